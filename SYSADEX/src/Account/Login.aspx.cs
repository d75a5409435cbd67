/*
 * Signs in either an employee or an enterprise contact. The radio choice picks which
 * authentication call receives the user name and the transformed password. On success it sets the
 * forms cookie, fills the session keys the rest of the site reads, ensures the matching role
 * exists and holds the user, and optionally logs the entry. On a blocked account it shows the
 * first failing status check. Any exception's message replaces the failure text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using SYSADEXDataLayer;
using SYSADEXLinkLayer;
using SYSADEXLinkLayer.Security;


namespace SYSADEX.Account
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        protected void LoginButton_Click(object sender, EventArgs e)
        {
            // The password is transformed once, before either branch, so both authentication calls
            // receive the same value and never the plain text.
            string CipherPassword = SYSADEXLinkLayer.Security.HashCipher.cipherText(LoginUser.Password);
            try
            {
                // Any state other than the employee button being checked falls through to the
                // enterprise path, including neither button being checked.
                if (rbtTreballador.Checked)
                {
                    Treballador employee = SYSADEXLinkLayer.Employees.Employee.autenticateEmployee(LoginUser.UserName, CipherPassword);
                    // A null result sets no FailureText here, so the Login control's own failure
                    // text is what gets shown.
                    if (employee != null)
                    {
                        // Both flags must be true. Activat is tested before Actiu below, so an
                        // account failing both gets the "not activated" message.
                        if (employee.Activat && employee.Actiu)
                        {
                            FormsAuthentication.SetAuthCookie(employee.Email, LoginUser.RememberMeSet);
                            Session["EmployeeID"] = employee.IdTreballador;
                            // The enterprise keys are cleared so a session left over from an
                            // earlier enterprise login cannot keep that identity.
                            Session["EnterpriseID"] = null;
                            Session["EnterpriseUserID"] = null;
                            // RedirectFromLoginPage does not end the request, so the role and log
                            // steps below still run before the response is sent.
                            FormsAuthentication.RedirectFromLoginPage(employee.Email, LoginUser.RememberMeSet);
                            // The role is created on demand. Membership is keyed by the email, the
                            // same name the auth cookie carries.
                            if (!Roles.RoleExists("Employees"))
                                Roles.CreateRole("Employees");
                            if (!Roles.IsUserInRole(employee.Email, "Employees"))
                                Roles.AddUserToRole(employee.Email, "Employees");
                            // If the logEntry setting is missing, ToString on null throws, and the
                            // catch shows that exception's message instead of a normal result.
                            if (Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings["logEntry"].ToString()))
                                SYSADEXLinkLayer.Logs.employee.addEmployeeLog(employee.IdTreballador, 1);
                        }
                        else
                        {
                            if (!employee.Activat)
                                LoginUser.FailureText = "L'usuari no està activat, si us plau segueixi les indicacions de l'email rebut per a validar a l'usuari.";
                            else if (!employee.Actiu)
                                LoginUser.FailureText = string.Format("L'usuari no està actiu, si us plau contacti amb l'administrador a l'adreça {0} per a resoldre la incidència.", System.Configuration.ConfigurationManager.AppSettings["AdminEmail"].ToString());
                            if (Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings["logEntry"].ToString()))
                                SYSADEXLinkLayer.Logs.employee.addEmployeeLog(employee.IdTreballador, 1, 2);
                        }
                    }
                }
                else
                {
                    // Enterprise logins ignore RememberMeSet: the cookie is always non-persistent
                    // on this path.
                    EmpresaContacte enterpriseUser = SYSADEXLinkLayer.Enterprises.Enterprise.autenthicateEnterpriseUser(LoginUser.UserName, CipherPassword);
                    if (enterpriseUser != null)
                    {
                        // Four flags must all hold: the company's two, then the contact's own two.
                        if (enterpriseUser.Empresa.Actiu && enterpriseUser.Empresa.Activat && enterpriseUser.Actiu && enterpriseUser.Activat)
                        {
                            FormsAuthentication.SetAuthCookie(enterpriseUser.Email, false);
                            // The EnterpriseID and EnterpriseUserID keys are set, and EmployeeID
                            // and Administrator are cleared, so enterprise pages see only this
                            // identity.
                            Session["EnterpriseID"] = enterpriseUser.Empresa.IdEmpresa;
                            Session["EnterpriseUserID"] = enterpriseUser.IdEmpleat;
                            Session["EmployeeID"] = null;
                            Session["Administrator"] = null;
                            FormsAuthentication.RedirectFromLoginPage(enterpriseUser.Email, false);
                            if (!Roles.RoleExists("Enterprises"))
                                Roles.CreateRole("Enterprises");
                            if (!Roles.IsUserInRole(enterpriseUser.Email, "Enterprises"))
                                Roles.AddUserToRole(enterpriseUser.Email, "Enterprises");
                            if (Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings["logEntry"].ToString()))
                                SYSADEXLinkLayer.Logs.enterprise.addEnterpriseLog(enterpriseUser.IdEmpleat, 1, 1);
                        }
                        else
                        {
                            // Only the first failing check sets the message. For example, a
                            // contact whose company is inactive and who is also not activated sees
                            // only the company message.
                            if (!enterpriseUser.Empresa.Actiu)
                                LoginUser.FailureText = string.Format("L'empresa no està activa, si us plau contacti amb l'administrador a l'adreça {0} per a resoldre la incidència.", System.Configuration.ConfigurationManager.AppSettings["AdminEmail"].ToString());
                            else if (!enterpriseUser.Empresa.Activat)
                                LoginUser.FailureText = "L'empresa no està activada, si us plau segueixi les indicacions de l'email rebut per a validar a l'empresa i a la persona de contacte.";
                            else if (!enterpriseUser.Actiu)
                                LoginUser.FailureText = string.Format("L'usuari no està actiu, si us plau contacti amb l'administrador a l'adreça {0} per a resoldre la incidència.", System.Configuration.ConfigurationManager.AppSettings["AdminEmail"].ToString());
                            else if (!enterpriseUser.Activat)
                                LoginUser.FailureText = "L'usuari no està activat, si us plau segueixi les indicacions de l'email rebut per a validar a l'usuari.";
                            if (Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings["logEntry"].ToString()))
                                SYSADEXLinkLayer.Logs.enterprise.addEnterpriseLog(enterpriseUser.IdEmpleat, 1, 2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, from authentication, configuration, roles or logging, surfaces as
                // its raw message in the login control.
                LoginUser.FailureText = ex.Message;
            }
        }
    }
}
