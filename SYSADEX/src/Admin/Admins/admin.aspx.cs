/*
 * Creates or edits one administrator record through the security data layer. The first GET picks
 * the mode from the IdAdmin query value: absent means create, present means edit. It stores that
 * mode in view state, where the update button reads it on postback. Create builds a new record
 * with a fresh GUID and a hashed password, while edit reloads the record and overwrites only the
 * contact fields and the active flag. Both paths report through a modal popup, and a view-state
 * flag tells the popup's exit button whether to return to the list.
 */
namespace SYSADEX.Admin.Admins {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;
    using SYSADEXDataLayer;
    using SYSADEXLinkLayer.Admins;
    using SYSADEXLinkLayer.Security;

    public class admin : System.Web.UI.Page {

        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Label lblNom;
        protected global::System.Web.UI.WebControls.TextBox txtNom;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvNom;
        protected global::System.Web.UI.WebControls.Label lblCognom1;
        protected global::System.Web.UI.WebControls.TextBox txtCognom1;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvCognom1;
        protected global::System.Web.UI.WebControls.Label lblCognom2;
        protected global::System.Web.UI.WebControls.TextBox txtCognom2;
        protected global::System.Web.UI.WebControls.Label lblTelefon;
        protected global::System.Web.UI.WebControls.TextBox txtTelefon;
        protected global::System.Web.UI.WebControls.Label lblMobil;
        protected global::System.Web.UI.WebControls.TextBox txtMobil;
        protected global::System.Web.UI.WebControls.Label lblEmail;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEmail;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revEmail;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPassword;
        protected global::System.Web.UI.WebControls.Label lblPassword1;
        protected global::System.Web.UI.WebControls.TextBox txtPassword1;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPassword1;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revPassword1;
        protected global::System.Web.UI.WebControls.Label lblPassword2;
        protected global::System.Web.UI.WebControls.TextBox txtPassword2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPassword2;
        protected global::System.Web.UI.WebControls.CompareValidator cpvPassword2;
        protected global::System.Web.UI.WebControls.Label lblActiu;
        protected global::System.Web.UI.WebControls.CheckBox chkActiu;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Button btnActualitzar;
        protected global::System.Web.UI.WebControls.Button btn01;
        protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender01;
        protected global::System.Web.UI.WebControls.Panel pnl01;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.Label lblPnl1Resposta;
        protected global::System.Web.UI.WebControls.Button btnPnl1Sortir;

        protected void Page_Load(object sender, EventArgs e) {
            // Redirect without a second argument ends the response, so a request with no logged-in
            // administrator never reaches the form setup.
            if (Session["AdministratorID"] == null) Response.Redirect("~/Admin/login.aspx");
            if (!Page.IsPostBack) {
                if (Request.QueryString["IdAdmin"] == null) {
                    // Set only on the first GET; view state carries it to later postbacks, where
                    // btnActualitzar_Click unboxes it as an int.
                    ViewState["mode"] = 1;
                    divPassword.Visible = true;
                    chkActiu.Checked = true;
                    // When the EspecialSession flag is true the new administrator is created
                    // active, since the checkbox stays checked and cannot be changed.
                    if (Session["EspecialSession"] != null && (Boolean)Session["EspecialSession"] == true) chkActiu.Enabled = false;

                }
                else {
                    ViewState["mode"] = 2;
                    divPassword.Visible = false;
                    // Throws FormatException when IdAdmin is not a well-formed GUID.
                    Guid IdAdmin = Guid.Parse(Request.QueryString["IdAdmin"].ToString());
                    Administrador aAdmin = security.getAdminById(IdAdmin);
                    txtNom.Text = aAdmin.Nom;
                    txtCognom1.Text = aAdmin.Cognom1;
                    txtCognom2.Text = aAdmin.Cognom2;
                    txtTelefon.Text = aAdmin.Telefon;
                    txtMobil.Text = aAdmin.Mobil;
                    txtEmail.Text = aAdmin.Email;
                    // Compares the logged-in administrator's id with the edited one, so the
                    // checkbox is locked only on the administrator's own record.
                    if (Guid.Parse(Session["AdministratorID"].ToString()) == IdAdmin) chkActiu.Enabled = false; // No s'ha de poder desactivar
                    chkActiu.Checked = aAdmin.Actiu;
                }
            }
        }

        protected void btnActualitzar_Click(object sender, EventArgs e) {
            Administrador tmp;
            if ((int)ViewState["mode"] == 1) {
                try {
                    tmp = security.getInstance();
                    // The key is generated here, not by the data layer.
                    tmp.IdAdministrador = Guid.NewGuid();
                    tmp.Nom = txtNom.Text.Trim();
                    tmp.Cognom1 = txtCognom1.Text.Trim();
                    tmp.Cognom2 = txtCognom2.Text.Trim();
                    tmp.Email = txtEmail.Text.Trim();
                    tmp.Mobil = txtMobil.Text.Trim();
                    tmp.Telefon = txtTelefon.Text.Trim();
                    // Unlike the other fields, the password is not trimmed, so leading or trailing
                    // spaces become part of the hashed value.
                    tmp.Password = HashCipher.cipherText(txtPassword1.Text);
                    tmp.Actiu = chkActiu.Checked;
                    security.addAdmin(tmp);
                    // The value 1 tells btnPnl1Sortir_Click to go to the list once the user closes
                    // the popup.
                    ViewState["control"] = 1;
                    Image1.ImageUrl = "~/images/check.png";
                    lblPnl1Resposta.Text = "El registre s'ha inserit correctament";
                    ModalPopupExtender01.Show();
                }
                catch (Exception Ex) {
                    // The value 2 keeps the user on the form after closing the popup, with the
                    // exception message as the only feedback.
                    ViewState["control"] = 2;
                    lblPnl1Resposta.Text = Ex.Message;
                    ModalPopupExtender01.Show();
                }
            }
            else if ((int)ViewState["mode"] == 2) {
                try {
                    // The record is fetched again by the query-string id and Password is never
                    // assigned, so updateAdmin receives the stored hash unchanged.
                    tmp = security.getAdminById(Guid.Parse(Request.QueryString["IdAdmin"]));
                    tmp.Nom = txtNom.Text.Trim();
                    tmp.Cognom1 = txtCognom1.Text.Trim();
                    tmp.Cognom2 = txtCognom2.Text.Trim();
                    tmp.Email = txtEmail.Text.Trim();
                    tmp.Mobil = txtMobil.Text.Trim();
                    tmp.Telefon = txtTelefon.Text.Trim();
                    tmp.Actiu = chkActiu.Checked;
                    security.updateAdmin(tmp);
                    ViewState["control"] = 1;
                    Image1.ImageUrl = "~/images/check.png";
                    lblPnl1Resposta.Text = "El registre s'ha actualitzat correctament";
                    ModalPopupExtender01.Show();
                }
                catch (Exception Ex) {
                    ViewState["control"] = 2;
                    lblPnl1Resposta.Text = Ex.Message;
                    ModalPopupExtender01.Show();
                }
            }
        }
        protected void btnPnl1Sortir_Click(object sender, EventArgs e) {
            // Null, as when no save has happened yet, is treated like a failure and just hides the
            // popup.
            if (ViewState["control"] != null && (int)ViewState["control"] == 1) Response.Redirect("~/Admin/Admins/admins.aspx");
            else ModalPopupExtender01.Hide();
        }//Fi btnPnl1Sortir_Click
    }
}
