namespace SYSADEX
{
    public partial class jobBids
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Label lblParaulesClau;
        protected global::System.Web.UI.WebControls.Label lblProvincia;
        protected global::System.Web.UI.WebControls.Label lblCategoria;
        protected global::System.Web.UI.WebControls.TextBox txtParaulesClau;
        protected global::System.Web.UI.WebControls.DropDownList ddlProvincies;
        protected global::System.Web.UI.WebControls.DropDownList ddlCategories;
        protected global::System.Web.UI.WebControls.Button btnCercar;
        protected global::System.Web.UI.WebControls.Label lblnumlltr;
        protected global::System.Web.UI.WebControls.Label lblNumLlocsTreball;
        protected global::System.Web.UI.WebControls.GridView dgvOfertes;
    }
}
