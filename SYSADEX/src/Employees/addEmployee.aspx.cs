/*
 * Registers a new employee through a form and shows each outcome in a modal popup. On the first
 * load it fills the province list and makes the phone, mobile and postcode boxes accept only
 * digits as the user types. Choosing a province reloads the municipality list, and a server
 * validator rejects a NIF that is already stored. Saving builds a Treballador from the form,
 * stores it, sends an email to the new address and shows either a confirmation or the error
 * message. A link loads the use-conditions text, fills in values from app settings and shows it in
 * a second popup.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Web.UI.WebControls;

using SYSADEXLinkLayer.Employees;
using SYSADEXLinkLayer;
using SYSADEXDataLayer;
using System.Web;

namespace SYSADEX.Employees
{
    public partial class addEmployee : System.Web.UI.Page
    {
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding happens only on the first request, so a postback keeps the user's chosen
            // province instead of rebuilding the list.
            if (!Page.IsPostBack)
            {
                //carreguem el combobox de provincies
                var qProvincies = Provincies.getProvincies();

                cmbProvincies.DataSource = qProvincies;
                cmbProvincies.DataTextField = "nom";
                cmbProvincies.DataValueField = "Codi"; //clau primaria
                cmbProvincies.DataBind();

                //apliquem al onkeypress per a tots aquells controls del tipus textbox que vulgem que nomes acceptin numeros
                this.txtTelefon.Attributes.Add("onkeypress", "CheckNumeric(event)");
                this.txtMobil.Attributes.Add("onkeypress", "CheckNumeric(event)");
                this.txtCP.Attributes.Add("onkeypress", "CheckNumeric(event)");
            }
        }

        protected void btnDesar_Click(object sender, EventArgs e)
        {
            // IsValid includes the cuvNif result, so a NIF that is already stored stops the save
            // here.
            if (!Page.IsValid) return;

            //afegim al contingut de l'apartat l'usuari
            Treballador emp = Employee.getInstance();
            // A new Guid is made on each save and is also passed to the mail sender with the email
            // address.
            emp.IdTreballador = Guid.NewGuid();
            emp.Nom = txtNom.Text.Trim();
            emp.Cognom1 = txtCognom1.Text.Trim();
            emp.Cognom2 = txtCognom2.Text.Trim();
            emp.Nif = txtNIF.Text.Trim().ToUpper();
            emp.Email = txtEmail.Text.Trim();
            emp.DataNaixement = DateTime.Parse(this.txtDataNaixement.Text);
            emp.Telefon = txtTelefon.Text.Trim();
            emp.Mobil = txtMobil.Text.Trim();
            emp.Adreca = txtAdreca.Text.Trim();
            emp.CodiMunicipi = int.Parse(cmbMunicipis.SelectedValue);
            emp.CodiProvincia = int.Parse(cmbProvincies.SelectedValue);
            emp.CP = txtCP.Text.Trim();
            emp.Actiu = true;
            emp.Activat = false; //fins que no active el seu compte el compte es troba inactiu
            // Only the result of cipherText is stored, not the password as typed.
            emp.Password = SYSADEXLinkLayer.Security.HashCipher.cipherText(this.txtPassword1.Text);
            emp.DataAlta = DateTime.UtcNow;
            emp.DirectoriPublic = this.chkConsultaEmpreses.Checked;

            try
            {
                // If addEmployee throws, no email is sent and the popup shows the exception
                // message. If only the email fails, the employee is already stored but the error
                // text is still shown.
                Employee.addEmployee(emp);
                SYSADEXLinkLayer.Link.Mail.sendEmailTo(Context, emp.IdTreballador, emp.Email, 1);

                imgPnlModal.ImageUrl = "~/images/check.png";
                lblTextPanel.Text = "L'usuari s'ha creat satisfactoriament. Revisi el correu electronic de l'adreça <b>"
                                    + emp.Email + "</b> per activar el compte i començar a inserir les dades.";
            }
            catch (Exception ex) 
            {
                lblTextPanel.Text = ex.Message;
            }

            // The popup opens after both success and failure.
            ModalPopupExtender1.Show();
        }

        protected void btnOKPanel_Click(object sender, EventArgs e)
        {
            // The save button stays disabled once the popup is closed, whatever the result was.
            btnDesar.Enabled = false;
            ModalPopupExtender1.Hide();
        }

        protected void cmbProvincies_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idprovincia = 0;

            // Text that is not a number, or the "0" placeholder, disables the municipality list. A
            // value such as "8" loads that province's municipalities.
            if ((int.TryParse(cmbProvincies.SelectedValue, out idprovincia)) && (idprovincia > 0))
            {
                var qMunicipis = Municipis.geMunicipisbyIdProvince(idprovincia);
                // The list is cleared first so that towns from the previous province do not stay
                // in it.
                cmbMunicipis.Items.Clear();
                cmbMunicipis.Items.Add(new ListItem("Seleccioni un municipi", "0"));
                cmbMunicipis.SelectedValue = "0";

                cmbMunicipis.DataSource = qMunicipis;
                cmbMunicipis.DataValueField = "codi";
                cmbMunicipis.DataTextField = "nom";
                cmbMunicipis.DataBind();
                cmbMunicipis.Enabled = true;
            }
            else
            {
                cmbMunicipis.SelectedIndex = 0;
                cmbMunicipis.Enabled = false;
            }
        }

        protected void cuvNif_ServerValidate(object sender, ServerValidateEventArgs args)
        {
            var qEmployee = Employee.getEmployeeByNif(txtNIF.Text);

            if (qEmployee == null) // no existeix l'usuari amb aquest nif
                args.IsValid = true;
            else
                args.IsValid = false; // existeix, invalidem el control i no seguim
        }
        
        protected void lnkCondicionsUS_Click(object sender, EventArgs e)
        {
            // Encoding.Default reads the file in the system's default code page.
            StreamReader sr = new StreamReader(Server.MapPath("~/Files/Data/useConditions.txt"), Encoding.Default);
            string html = sr.ReadToEnd();
            sr.Close();

            // If an app setting is missing, Replace gets null and removes the placeholder.
            html = html.Replace("{%NomLlocWeb%}", ConfigurationManager.AppSettings["NomLlocWeb"]);
            html = html.Replace("{%AdminEmail%}", ConfigurationManager.AppSettings["AdminEmail"]);

            // The text is assigned to the label as is, so any markup in the file is rendered as
            // HTML.
            this.lbluseConditions.Text = html;
            ModalPopupExtender2.Show();
        }
    }
}
