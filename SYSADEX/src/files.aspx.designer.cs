namespace SYSADEX
{
    public partial class files
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
