/*
 * Lets a signed-in enterprise create a contact or edit one of its own. Load sends anyone without
 * EnterpriseID in session to login. On first load, a parsable IdContact switches to edit mode,
 * checks that the contact belongs to the session enterprise and fills the form, keeping the mode
 * and id in ViewState. The accept click reads that ViewState: edit reloads the contact and saves
 * the form through updateContact; otherwise it builds a new contact with a fresh id, the session
 * enterprise and a ciphered password, and adds it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SYSADEX;
using SYSADEXLinkLayer.Employees;
using SYSADEXDataLayer;
using SYSADEXLinkLayer.Enterprises;

namespace SYSADEX.Enterprises
{
    public partial class contacts : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Redigeixo si en el querystring hi ha un Id d'empleat:
            // Asf també comprobo que tingui dereconixement a la pàgina
            if (Session["EnterpriseID"] == null)
            {
                // The current query string is passed to the login redirect, and Response.End stops
                // the rest of the page from running.
                System.Web.Security.FormsAuthentication.RedirectToLoginPage(this.ClientQueryString);
                Response.End();
            }

            if (!this.Page.IsPostBack)
            {
                if (Request.QueryString["IdContact"] != null)
                {
                    Guid contactId;
                    // When IdContact does not parse as a Guid, ViewState["Editar"] stays unset, so
                    // the accept click takes the add path.
                    if (Guid.TryParse(Request.QueryString["IdContact"].ToString(), out contactId))
                    {
                        ViewState["Editar"] = true;
                        ViewState["IdContact"] = contactId;
                        // Response.Redirect ends the response, so the form is filled only for an
                        // existing contact whose IdEmpresa matches the session enterprise when
                        // both are compared as strings.
                        EmpresaContacte contacte = SYSADEXLinkLayer.Enterprises.Contacts.getContactById(contactId);
                        // Només els contactes de la pròpia empresa
                        if (contacte == null || contacte.IdEmpresa.ToString() != Session["EnterpriseID"].ToString())
                            Response.Redirect("~/Enterprises/enterprise.aspx");
                        txtNom.Text = contacte.Nom;
                        txtCognom1.Text = contacte.Cognom1;
                        txtCognom2.Text = contacte.Cognom2;
                        txtTelefon.Text = contacte.Telefon;
                        txtEmail.Text = contacte.Email;
                        chkActiu.Checked = contacte.Actiu;
                        // The password fields are hidden when editing, because the update path
                        // never reads them.
                        divPassword.Visible = false;
                    }
                    
                }
                else
                {
                    ViewState["Editar"] = false;
                    ViewState["IdContact"] = null;
                }

            }


            
        }

        protected void btnAcceptar_Click(object sender, EventArgs e)
        {
            // The null check covers first loads where no mode was stored, which fall through to
            // creating a new contact.
            if (ViewState["Editar"] != null && (bool)ViewState["Editar"])
            {
                Guid contactId = (Guid)ViewState["IdContact"];
                EmpresaContacte contacte = SYSADEXLinkLayer.Enterprises.Contacts.getContactById(contactId);
                contacte.Nom = txtNom.Text;
                contacte.Cognom1 = txtCognom1.Text;
                contacte.Cognom2 = txtCognom2.Text;
                contacte.Telefon = txtTelefon.Text;
                contacte.Email = txtEmail.Text;
                contacte.Actiu = chkActiu.Checked;

                SYSADEXLinkLayer.Enterprises.ContactsResponse result;

                SYSADEXLinkLayer.Enterprises.Contacts.updateContact(contacte, out result);
            }
            else
            {
                EmpresaContacte contacte = SYSADEXLinkLayer.Enterprises.Contacts.getInstance();

                contacte.IdEmpleat = Guid.NewGuid();
                contacte.Nom = txtNom.Text;
                contacte.Cognom1 = txtCognom1.Text;
                contacte.Cognom2 = txtCognom2.Text;
                contacte.Telefon = txtTelefon.Text;
                contacte.Email = txtEmail.Text;
                contacte.Actiu = chkActiu.Checked;
                contacte.IdEmpresa = Guid.Parse(Session["EnterpriseID"].ToString());
                contacte.Activat = true;
                // The stored password is the output of HashCipher.cipherText, not the typed text;
                // the page validators handle matching the two entries.
                contacte.Password = SYSADEXLinkLayer.Security.HashCipher.cipherText(txtPassword1.Text);

                SYSADEXLinkLayer.Enterprises.Contacts.addContact(contacte);
            }
        }


        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            // The menu item value is passed on as IdAction so the enterprise page can pick the
            // section.
            Response.Redirect("~/Enterprises/enterprise.aspx?IdAction=" + e.Item.Value);
        }
    }
}
