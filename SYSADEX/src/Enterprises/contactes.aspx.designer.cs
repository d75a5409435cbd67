namespace SYSADEX.Enterprises
{
    public partial class contacts
    {
        protected global::System.Web.UI.WebControls.Menu Menu1;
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
        protected global::System.Web.UI.WebControls.Label lblEmail;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEmail;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revEmail;
        protected global::System.Web.UI.WebControls.Label lblActiu;
        protected global::System.Web.UI.WebControls.CheckBox chkActiu;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPassword;
        protected global::System.Web.UI.WebControls.Label lblPassword1;
        protected global::System.Web.UI.WebControls.TextBox txtPassword1;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPassword1;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
        protected global::System.Web.UI.WebControls.Label lblPassword2;
        protected global::System.Web.UI.WebControls.TextBox txtPassword2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPassword2;
        protected global::System.Web.UI.WebControls.CompareValidator cpvPassword2;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
        protected global::System.Web.UI.WebControls.Button btnAcceptar;
    }
}
