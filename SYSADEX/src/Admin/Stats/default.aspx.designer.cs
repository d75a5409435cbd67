namespace SYSADEX.Admin.Stats
{
    public partial class _default
    {
        protected global::System.Web.UI.DataVisualization.Charting.Chart Chart1;
    }
}
