/*
 * Handles self-registration: each load keeps the ReturnUrl query value as the wizard's continue
 * destination only when it is local. After the wizard creates a user, the page signs them in with
 * a session-only forms cookie and redirects to that destination, or to the site root when none is
 * set.
 */
namespace SYSADEX.Account {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class Register : System.Web.UI.Page {

        protected global::System.Web.UI.WebControls.CreateUserWizard RegisterUser;
        protected global::System.Web.UI.WebControls.CreateUserWizardStep RegisterUserWizardStep;

        protected void Page_Load(object sender, EventArgs e) {
            string returnUrl = Request.QueryString["ReturnUrl"];
            RegisterUser.ContinueDestinationPageUrl = IsLocalUrl(returnUrl) ? returnUrl : null;
        }

        private static bool IsLocalUrl(string url) {
            if (String.IsNullOrEmpty(url)) {
                return false;
            }
            return (url[0] == '/' && (url.Length == 1 || (url[1] != '/' && url[1] != '\\')))
                || (url.Length > 1 && url[0] == '~' && url[1] == '/');
        }

        protected void RegisterUser_CreatedUser(object sender, EventArgs e) {
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, false /* createPersistentCookie */);

            string continueUrl = RegisterUser.ContinueDestinationPageUrl;
            if (!IsLocalUrl(continueUrl)) {
                continueUrl = "~/";
            }
            Response.Redirect(continueUrl);
        }
    }
}
