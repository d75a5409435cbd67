namespace SYSADEX.Enterprises
{
    public partial class searchEmployees
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Label lblParClau;
        protected global::System.Web.UI.WebControls.Label lblTitulacio;
        protected global::System.Web.UI.WebControls.Label lblProvincia2;
        protected global::System.Web.UI.WebControls.TextBox txtParClau;
        protected global::System.Web.UI.WebControls.DropDownList ddlTitulacio;
        protected global::System.Web.UI.WebControls.DropDownList ddlProvincia;
        protected global::System.Web.UI.WebControls.Button btnCercar;
        protected global::System.Web.UI.WebControls.GridView gdvCercaTreballadors;
    }
}
