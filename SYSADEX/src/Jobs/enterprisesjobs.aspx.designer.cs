namespace SYSADEX.Jobs
{
    public partial class enterprisesjobs
    {
        protected global::System.Web.UI.WebControls.Label lblEmpresaID;
        protected global::System.Web.UI.WebControls.Label lbAnyCreacio;
        protected global::System.Web.UI.WebControls.Label lblAnyCreacio;
        protected global::System.Web.UI.WebControls.Label lbNumTreb;
        protected global::System.Web.UI.WebControls.Label lblNumTreb;
        protected global::System.Web.UI.WebControls.Label lbDescripcio;
        protected global::System.Web.UI.WebControls.Label lblDescripcio;
        protected global::System.Web.UI.WebControls.Label lbOfertes;
        protected global::System.Web.UI.WebControls.GridView dgvOfertes;
    }
}
