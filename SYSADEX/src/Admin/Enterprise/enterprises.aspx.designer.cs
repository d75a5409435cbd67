namespace SYSADEX.Admin.Enterprise
{
    public partial class enterprises
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.GridView dgvEmpreses;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divNOEMP;
        protected global::System.Web.UI.WebControls.Label lbldivNOEMP;
    }
}
