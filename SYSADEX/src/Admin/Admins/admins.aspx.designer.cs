namespace SYSADEX.Admin.Admins
{
    public partial class admins
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Button btnAfegirAdmin;
        protected global::System.Web.UI.WebControls.GridView gdvAdmins;
    }
}
