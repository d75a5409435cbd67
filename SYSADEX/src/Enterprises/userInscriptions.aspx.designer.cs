namespace SYSADEX.Enterprises
{
    public partial class userInscriptions
    {
        protected global::System.Web.UI.WebControls.Menu Menu1;
        protected global::System.Web.UI.WebControls.Label Label8;
        protected global::System.Web.UI.WebControls.Label lbNomOferta;
        protected global::System.Web.UI.WebControls.Label lblNomOferta;
        protected global::System.Web.UI.WebControls.Label lbDataInsercio;
        protected global::System.Web.UI.WebControls.Label lblDataInsercio;
        protected global::System.Web.UI.WebControls.GridView gdvUsers;
    }
}
