namespace SYSADEX.Admin
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.Login LoginUser;
    }
}
