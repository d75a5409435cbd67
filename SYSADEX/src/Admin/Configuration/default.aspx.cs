/*
 * Lets an administrator view and change the site, mail and logging values kept in appSettings. The
 * values are shown on four tabbed views. Page_Load fills the controls from ConfigurationManager on
 * the first request only, so the values typed before a postback are the ones btnDesar_Click copies
 * into web.config. The save result appears in a modal popup whose exit button returns to the admin
 * home page. The mail, audit and query tabs are added to the menu only when the session holds
 * "AdministratorID", so without it the menu offers only what the markup declares.
 */
namespace SYSADEX.Admin.Configuration {
    using System;
    using System.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;


    /// <summary>
    /// Settings page for the site, mail and logging values held in appSettings.
    /// </summary>
    public class _default : System.Web.UI.Page {

        /// <summary>
        /// These controls are matched by ID to the page markup. View01 holds the general site
        /// fields, View02 the SMTP fields, View03 the logging switches and View04 the expiry
        /// options, each as a label and input pair.
        /// </summary>
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.WebControls.Menu Menu1;
        protected global::System.Web.UI.WebControls.MultiView MultiView1;
        protected global::System.Web.UI.WebControls.View View01;
        protected global::System.Web.UI.WebControls.Label lblNomLlocWeb;
        protected global::System.Web.UI.WebControls.TextBox txtNomLLocWeb;
        protected global::System.Web.UI.WebControls.Label lblURLLlocWeb;
        protected global::System.Web.UI.WebControls.TextBox txtURLLlocWeb;
        protected global::System.Web.UI.WebControls.Label lblAdminEmail;
        protected global::System.Web.UI.WebControls.TextBox txtAdminEmail;
        protected global::System.Web.UI.WebControls.Label lblOFFLineService;
        protected global::System.Web.UI.WebControls.CheckBox chkOFFLineService;
        protected global::System.Web.UI.WebControls.Label lblEmailDebug;
        protected global::System.Web.UI.WebControls.TextBox txtEmailDebug;
        protected global::System.Web.UI.WebControls.Label lblEmailDebugExplain;
        protected global::System.Web.UI.WebControls.View View02;
        protected global::System.Web.UI.WebControls.Label lblSMTPServer;
        protected global::System.Web.UI.WebControls.TextBox txtSMTPServer;
        protected global::System.Web.UI.WebControls.Label lblSMTPUser;
        protected global::System.Web.UI.WebControls.TextBox txtSMTPUser;
        protected global::System.Web.UI.WebControls.Label lblSMTPPass;
        /// <summary>
        /// txtSMTPPass is the only SMTP value not loaded by Page_Load. btnDesar_Click writes it
        /// only when the box is not empty.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox txtSMTPPass;
        protected global::System.Web.UI.WebControls.Label lblSMTPPort;
        protected global::System.Web.UI.WebControls.TextBox txtSMTPPort;
        protected global::System.Web.UI.WebControls.Label lblSMTPAuth;
        protected global::System.Web.UI.WebControls.CheckBox chkReqAuth;
        protected global::System.Web.UI.WebControls.Label lblSMTPSSL;
        protected global::System.Web.UI.WebControls.CheckBox chkSMTPSSL;
        protected global::System.Web.UI.WebControls.View View03;
        protected global::System.Web.UI.WebControls.Label lblLogin;
        protected global::System.Web.UI.WebControls.CheckBox chkLogEntry;
        protected global::System.Web.UI.WebControls.Label lblChangePassword;
        protected global::System.Web.UI.WebControls.CheckBox chkLogChangePassword;
        protected global::System.Web.UI.WebControls.Label lblChangeData;
        protected global::System.Web.UI.WebControls.CheckBox chkLogModifyData;
        protected global::System.Web.UI.WebControls.Label lblRestorePass;
        protected global::System.Web.UI.WebControls.CheckBox chkRestorePass;
        protected global::System.Web.UI.WebControls.Label lblBinds;
        protected global::System.Web.UI.WebControls.CheckBox chkBinds;
        protected global::System.Web.UI.WebControls.View View04;
        protected global::System.Web.UI.WebControls.Label lblExpire;
        protected global::System.Web.UI.WebControls.CheckBox chkExpire;
        protected global::System.Web.UI.WebControls.Label lblExpireTime;
        protected global::System.Web.UI.WebControls.TextBox txtExpireTime;
        protected global::System.Web.UI.WebControls.Button btnDesar;
        protected global::System.Web.UI.WebControls.Button btnModal01;
        /// <summary>
        /// ModalPopupExtender01 is shown after every save attempt, whether it worked or not. Image1
        /// and lblPnl1Resposta carry the outcome, and btnPnl1Sortir leaves the page.
        /// </summary>
        protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender01;
        protected global::System.Web.UI.WebControls.Panel pnl01;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.Label lblPnl1Resposta;
        protected global::System.Web.UI.WebControls.Button btnPnl1Sortir;
       
        protected void Page_Load(object sender, EventArgs e) {
            // The load must stay inside this check. Filling the controls on a postback would
            // overwrite what the administrator typed before the click handler reads it, because
            // Page_Load runs before button events.
            if (!Page.IsPostBack) {
                // Only View01 is reachable without "AdministratorID"; the other three tabs are added
                // only when that key is present.
                if (Session["AdministratorID"] != null) { 
                    Menu1.Items.Add(new MenuItem("Configuració Correu","2"));
                    Menu1.Items.Add(new MenuItem("Auditoria de Registres", "3"));
                    Menu1.Items.Add(new MenuItem("Configuració de Consultes", "4"));
                }
                // The first view is forced on the first request so the general settings always
                // show first.
                MultiView1.SetActiveView(View01);
                // A missing key yields null, which a TextBox shows as an empty box. That empty
                // value is written back as an empty string on the next save.
                txtNomLLocWeb.Text = ConfigurationManager.AppSettings["NomLlocWeb"];
                txtURLLlocWeb.Text = ConfigurationManager.AppSettings["URLLlocWeb"];
                txtAdminEmail.Text = ConfigurationManager.AppSettings["AdminEmail"];
                // booTmp is reused for every boolean setting. Each TryParse overwrites it, so no
                // earlier value can carry over.
                bool booTmp;
                // A missing or unparsable boolean setting is shown as unticked. TryParse accepts
                // "True" or "true" regardless of case.
                if (Boolean.TryParse(ConfigurationManager.AppSettings["WebOFFLine"], out booTmp)) { chkOFFLineService.Checked = booTmp; }
                else { chkOFFLineService.Checked = false; }
                txtSMTPServer.Text = ConfigurationManager.AppSettings["SMTPServer"];
                txtSMTPUser.Text = ConfigurationManager.AppSettings["SMTPLogin"];
                txtSMTPPort.Text = ConfigurationManager.AppSettings["SMTPPort"];
                // The SMTP authentication and SSL switches use the same rule as the offline
                // switch: only a text that parses as a boolean can tick them.
                if (Boolean.TryParse(ConfigurationManager.AppSettings["SMTPReqAuth"], out booTmp)) { chkReqAuth.Checked = booTmp; }
                else { chkReqAuth.Checked = false; }
                if (Boolean.TryParse(ConfigurationManager.AppSettings["SMTPReqSsl"], out booTmp)) { chkSMTPSSL.Checked = booTmp; }
                else { chkSMTPSSL.Checked = false; }
                txtEmailDebug.Text = ConfigurationManager.AppSettings["DebugEmail"];
                // A password TextBox does not render its Text, and the stored password is not
                // written into the page either; the field stays empty.
                if (Boolean.TryParse(ConfigurationManager.AppSettings["logEntry"], out booTmp)) { chkLogEntry.Checked = booTmp; }
                else { chkLogEntry.Checked = false; }
                if (Boolean.TryParse(ConfigurationManager.AppSettings["logChangePassword"], out booTmp)) { chkLogChangePassword.Checked = booTmp; }
                else { chkLogChangePassword.Checked = false; }
                if (Boolean.TryParse(ConfigurationManager.AppSettings["logModifyData"], out booTmp)) { chkLogModifyData.Checked = booTmp; }
                else { chkLogModifyData.Checked = false; }
            }
        }//Fi page Load


        protected void btnDesar_Click(object sender, EventArgs e) {
            try {
                // OpenWebConfiguration("~") opens the application's root web.config for writing.
                // Every key set below must already exist in its appSettings: the Settings indexer
                // returns null for a missing key, the .Value assignment then throws, and the catch
                // shows the generic error. Nothing is written in that case, because Save is
                // reached only after all the assignments.
                var config = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
                // Text boxes are copied exactly as typed, with no trimming or checks. For example,
                // a non-numeric SMTP port is stored as that text.
                config.AppSettings.Settings["NomLlocWeb"].Value = txtNomLLocWeb.Text;
                config.AppSettings.Settings["URLLlocWeb"].Value = txtURLLlocWeb.Text;
                config.AppSettings.Settings["AdminEmail"].Value = txtAdminEmail.Text;
                // bool.ToString writes "True" or "False", which matches the exact string
                // SiteMaster checks.
                config.AppSettings.Settings["WebOFFLine"].Value = chkOFFLineService.Checked.ToString();
                config.AppSettings.Settings["DebugEmail"].Value = txtEmailDebug.Text;
                config.AppSettings.Settings["SMTPServer"].Value = txtSMTPServer.Text;
                config.AppSettings.Settings["SMTPLogin"].Value = txtSMTPUser.Text;
                // A field posted back empty keeps the stored SMTP password.
                if (txtSMTPPass.Text != "") config.AppSettings.Settings["SMTPPassword"].Value = txtSMTPPass.Text;
                config.AppSettings.Settings["SMTPPort"].Value = txtSMTPPort.Text;
                config.AppSettings.Settings["SMTPReqAuth"].Value = chkReqAuth.Checked.ToString();
                config.AppSettings.Settings["SMTPReqSsl"].Value = chkSMTPSSL.Checked.ToString();
                config.AppSettings.Settings["logEntry"].Value = chkLogEntry.Checked.ToString();
                config.AppSettings.Settings["logChangePassword"].Value = chkLogChangePassword.Checked.ToString();
                // chkRestorePass, chkBinds, chkExpire and txtExpireTime are never loaded or saved
                // here.
                config.AppSettings.Settings["logModifyData"].Value = chkLogModifyData.Checked.ToString();
                // All changes are written in this single call. Before it, nothing on disk has
                // changed.
                config.Save();
                // Mono does not reload the application after saving its own web.config; restart it
                // as IIS does, once this request has released its session (Global.Application_EndRequest),
                // so the new values apply.
                Context.Items["UnloadAppDomain"] = true;
                // Only this success path sets the check image. The catch sets just the message
                // text before showing the same popup.
                lblPnl1Resposta.Text = "El canvis s'han realitzat correctament";
                Image1.ImageUrl = "~/images/check.png";
                ModalPopupExtender01.Show();
            }
            catch { lblPnl1Resposta.Text = "S'ha produït un error intentant actualitzar els canvis"; ModalPopupExtender01.Show(); }//Fi catch
        }//Fi

        protected void btnPnl1Sortir_Click(object sender, EventArgs e) {
            // Response.Redirect with one argument ends the current response, so nothing after it
            // in the request runs.
            Response.Redirect("~/Admin/default.aspx");
        }

        /// <summary>
        /// The item values "1" to "4" map to View01 to View04. Unknown values leave the current
        /// view as it is.
        /// </summary>
        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e){
                    // The value is the second argument given to MenuItem in Page_Load. For
                    // example, the audit tab is created with "3" and so selects View03.
                    switch (e.Item.Value){
                        case "1":
                            MultiView1.SetActiveView(View01);
                            break;
                        case "2":
                            MultiView1.SetActiveView(View02);
                            break;
                        case "3":
                            MultiView1.SetActiveView(View03);
                            break;
                        case "4":
                            MultiView1.SetActiveView(View04);
                            break;
                    }
        }


    }
}
