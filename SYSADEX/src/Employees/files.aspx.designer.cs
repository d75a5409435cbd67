namespace SYSADEX.Employees
{
    public partial class files
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.WebControls.Label lblNomFitxer;
        protected global::System.Web.UI.WebControls.TextBox txtNomFitxer;
        protected global::System.Web.UI.WebControls.Label lblContingut;
        protected global::System.Web.UI.WebControls.TextBox txtContingut;
        protected global::System.Web.UI.WebControls.Label lblUbicacio;
        protected global::System.Web.UI.WebControls.FileUpload fudUbicacio;
        protected global::System.Web.UI.WebControls.Label lblUpload;
        protected global::System.Web.UI.WebControls.Button btnUpload;
        protected global::System.Web.UI.WebControls.GridView gdvFiles;
    }
}
