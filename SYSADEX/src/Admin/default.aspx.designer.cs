namespace SYSADEX.Admin
{
    public partial class _default
    {
        protected global::System.Web.UI.WebControls.Label lblTitol;
        protected global::System.Web.UI.WebControls.ImageButton ibTreballadors;
        protected global::System.Web.UI.WebControls.ImageButton ibEmpreses;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
        protected global::System.Web.UI.WebControls.ImageButton imbParametres;
        protected global::System.Web.UI.WebControls.ImageButton imbAdmins;
    }
}
