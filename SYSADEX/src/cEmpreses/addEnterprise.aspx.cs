/*
 * Registers a new enterprise and its first contact person from a web form. On first load the
 * province list is filled, and choosing a province refills and enables the municipality list or
 * disables it. The register button builds an enterprise and a contact linked to it, saves both
 * through addEnterpriseContact, emails the contact and shows the outcome in a modal popup. The
 * outcome is kept in ViewState so that the exit button leaves the page only after a successful
 * registration.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SYSADEXLinkLayer;
using SYSADEXLinkLayer.Enterprises;
using SYSADEXDataLayer;

namespace SYSADEX.cEmpreses
{
    public partial class addEnterprise : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the user's chosen province across postbacks,
            // since rebinding would reset the selection.
            if (!Page.IsPostBack)
            {
                var p = Provincies.getProvincies();

                cmbProvincia.DataSource = p;
                cmbProvincia.DataTextField = "Nom";
                cmbProvincia.DataValueField = "Codi";
                cmbProvincia.DataBind();
            }
        }

        protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
        {

        }
        protected void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            int id;

            // The placeholder value "0" and any non-numeric value fail this test, so the
            // municipality list is disabled instead of being queried.
            if (int.TryParse(cmbProvincia.SelectedValue, out id) && id > 0)
            {
                var m = Municipis.geMunicipisbyIdProvince(id);

                // Clearing drops the municipalities of a previously chosen province before the new
                // ones are bound.
                cmbMunicipi.Items.Clear();

                cmbMunicipi.Items.Add(new ListItem("Seleccioni un municipi", "0"));

                cmbMunicipi.DataSource = m;

                cmbMunicipi.DataTextField = "nom";
                cmbMunicipi.DataValueField = "Codi";
                cmbMunicipi.DataBind();

                cmbMunicipi.Enabled = true;
            }
            else
            {
                cmbMunicipi.SelectedIndex = 0;
                cmbMunicipi.Enabled = false;
            }            
        }

        protected void imgtest_Click(object sender, ImageClickEventArgs e)
        {

        }

        protected void btnRegistrar_Click(object sender, EventArgs e)
        {
            var _enterprise = Enterprise.getInstance();

            _enterprise.IdEmpresa = Guid.NewGuid();

            _enterprise.Nom = txtNom.Text;
            _enterprise.Nif = txtNif.Text.ToUpper();

            _enterprise.Descripcio = txtDescripcio.Text;
            _enterprise.Adreca = txtAdreca.Text;

            // These parses run before the try block, so a value that is not an integer throws here
            // and no popup is shown.
            _enterprise.CodiProvincia = int.Parse(cmbProvincia.SelectedValue);
            _enterprise.CodiMunicipi = int.Parse(cmbMunicipi.SelectedValue);

            _enterprise.Email = txtEmail.Text;
            _enterprise.Telefon = txtTelefon.Text;
            _enterprise.Fax = txtFax.Text;
            _enterprise.Mobil = txtMobil.Text;
            _enterprise.DataCreacio = DateTime.Now;
            _enterprise.CP = txtCP.Text;
            _enterprise.DataAlta = DateTime.Now;
            _enterprise.Actiu = true;
            // The enterprise is stored as active but not yet activated; the popup text tells the
            // user that activation comes by email.
            _enterprise.Activat = false;

            var _enterpriseContact = Contacts.getInstance();
            _enterpriseContact.IdEmpleat = Guid.NewGuid();

            _enterpriseContact.Nom = txtNomTreb.Text;
            _enterpriseContact.Cognom1 = txtCognom1Treb.Text;
            _enterpriseContact.Cognom2 = txtCognom2Treb.Text;
            _enterpriseContact.Telefon = txtTelefonTreb.Text;
            _enterpriseContact.Email = txtEmailTreb.Text;
            _enterpriseContact.Password = SYSADEXLinkLayer.Security.HashCipher.cipherText(txtPassword1.Text);
            // Linking the contact to the enterprise object lets addEnterpriseContact save both
            // records together.
            _enterpriseContact.Empresa = _enterprise;
            _enterpriseContact.Actiu = true;
            _enterpriseContact.Activat = false;
            
            try
            {
                // Because this parse is inside the try block, a worker count such as "abc" ends in
                // the error popup, and nothing is saved.
                _enterprise.NumTreballadors = int.Parse(txtNumTreb.Text);

                Enterprise.addEnterpriseContact(_enterprise, _enterpriseContact);

                // This runs only after the save succeeds, so a failed save sends no email.
                SYSADEXLinkLayer.Link.Mail.sendEmailTo(this.Context, _enterpriseContact.IdEmpleat, _enterpriseContact.Email, 2);

                imgPnl1.ImageUrl = "~/images/check.png";

                // btnSortir_Click reads this flag to decide whether to redirect.
                ViewState["Resultat"] = "OK";

                // The address is HTML-encoded because the label text also carries markup such as
                // the bold tag.
                lblResposta.Text = "La empresa s'ha registrat correctament. Ara rebreu un correu electrònic a l'adreça <b>" + HttpUtility.HtmlEncode(_enterpriseContact.Email) + "</b>. Un cop activeu l'empresa ja podreu publicar les ofertes a la web.";

                ModalPopupExtender.Show();
            }
            catch (Exception ex)
            {
                ViewState["Resultat"] = "KO";

                lblResposta.Text = ex.Message;

                ModalPopupExtender.Show();
            }
        }
        protected void btnSortir_Click(object sender, EventArgs e)
        {
            // For "KO" or a missing result nothing happens here, so the user stays on the form to
            // correct it.
            if (ViewState["Resultat"] != null && ViewState["Resultat"].ToString() == "OK")
                Response.Redirect("~/");
        }
    }
}
