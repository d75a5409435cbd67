namespace SYSADEX.Account
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.RadioButton rbtTreballador;
        protected global::System.Web.UI.WebControls.RadioButton rbtEmpresa;
        protected global::System.Web.UI.WebControls.Login LoginUser;
    }
}
