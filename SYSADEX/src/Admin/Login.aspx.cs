/*
 * Authenticates an administrator and sets up the session keys that other admin pages check. When
 * no administrator exists yet, it accepts only the user name and password configured as
 * FirstAdminUser and FirstAdminPassword, and a new Guid becomes the session's administrator id.
 * Otherwise the password is hashed and passed to validateAdmin, and any exception message becomes
 * the login failure text. Both success paths clear the employee and enterprise keys, optionally
 * write a log entry, set a non-persistent auth cookie and redirect to the admin home page.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using SYSADEXLinkLayer.Admins;
using SYSADEXLinkLayer.Logs;
using SYSADEXDataLayer;

namespace SYSADEX.Admin
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        protected void LoginButton_Click(object sender, EventArgs e)
        {
            int countAdmins;

            countAdmins = security.countAdmin();

            if (countAdmins == 0)
            {
                if (LoginUser.UserName == ConfigurationManager.AppSettings["FirstAdminUser"] && LoginUser.Password == ConfigurationManager.AppSettings["FirstAdminPassword"])
                {
                    var adminId = Guid.NewGuid();

                    // EspecialSession is set only on this first-administrator path.
                    Session["EspecialSession"] = true;
                    Session["Administrator"] = true;
                    Session["AdministratorID"] = adminId;

                    // The other role ids are cleared so that the session carries only the
                    // administrator identity.
                    Session["EmployeeID"] = null;
                    Session["EnterpriseID"] = null;
                    Session["EnterpriseUserID"] = null;

                    // Logging runs only when the logEntry setting is exactly the string True.
                    if(ConfigurationManager.AppSettings["logEntry"] == "True")
                        administrator.addAdministratorLog(adminId, 1, 1, "");

                    FormsAuthentication.SetAuthCookie("administrador", false);
                    Response.Redirect("~/Admin/default.aspx");
                }
            }
            else
            {
                // validateAdmin receives the hashed password, not the typed one.
                var pass = SYSADEXLinkLayer.Security.HashCipher.cipherText(LoginUser.Password);

                try
                {
                    var newAdmin = security.validateAdmin(LoginUser.UserName, pass);

                    Session["Administrator"] = true;
                    Session["AdministratorID"] = newAdmin.IdAdministrador;

                    Session["EmployeeID"] = null;
                    Session["EnterpriseID"] = null;
                    Session["EnterpriseUserID"] = null;

                    if (ConfigurationManager.AppSettings["logEntry"] == "True")
                        administrator.addAdministratorLog(newAdmin.IdAdministrador, 1, 1, "");

                    FormsAuthentication.SetAuthCookie(newAdmin.Email, false);

                    Response.Redirect("~/Admin/default.aspx");
                }
                catch (Exception exe) 
                {
                    // Any exception from validation is shown unchanged as the failure text.
                    LoginUser.FailureText = exe.Message;
                }
            }
        }
    }
}
