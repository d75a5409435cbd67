namespace SYSADEX
{
    public partial class _Default
    {
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.LinkButton lnkSearchBids;
        protected global::System.Web.UI.WebControls.Label lblUSu1;
        protected global::System.Web.UI.WebControls.LinkButton lnkAccesTreballadors;
        protected global::System.Web.UI.WebControls.Label lblUsu2;
        protected global::System.Web.UI.WebControls.LinkButton lnkRegistreTreballadors;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.LinkButton LinkButton3;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.LinkButton lnkRegistreEmpreses;
    }
}
