namespace SYSADEX.Admin {
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Security;

    /// <summary>
    /// Master for the administration area. Every page except the login page requires
    /// Session["Administrator"] to be true.
    /// </summary>
    public class Admin : System.Web.UI.MasterPage {
        
        /// <summary>
        /// HeadContent control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder HeadContent;
        
        /// <summary>
        /// Form1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        
        /// <summary>
        /// lblTitle control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblTitle;
        
        /// <summary>
        /// HeadLoginView control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.LoginView HeadLoginView;
        
        /// <summary>
        /// NavigationMenu control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Menu NavigationMenu;
        
        /// <summary>
        /// MainContent control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;
        
        protected void Page_Load(object sender, EventArgs e) {
            // Request.Path is compared literally and case-sensitively. A differently cased URL, or
            // an app not hosted at the site root, would make the login page redirect to itself in
            // a loop.
            if (Request.Path != "/Admin/login.aspx") {
                // The cast assumes the key holds a bool. If it holds anything else, this throws
                // instead of redirecting.
                if (Session["Administrator"] == null || (Boolean)Session["Administrator"] == false) {
                    Response.Redirect("~/Admin/login.aspx", true);
                }
                else {
                    NavigationMenu.Items.Add(new MenuItem("Treballadors","1","","~/Admin/Employee/employees.aspx"));
                    NavigationMenu.Items.Add(new MenuItem("Empreses","2","","~/Admin/Enterprise/enterprises.aspx"));
                    NavigationMenu.Items.Add(new MenuItem("Taules del Sistema","3","","~/Admin/Data/default.aspx"));
                    NavigationMenu.Items.Add(new MenuItem("Configuració Global","4","","~/Admin/Configuration/default.aspx"));
                    NavigationMenu.Items.Add(new MenuItem("Administradors","5","","~/Admin/Admins/admins.aspx"));
                }
            }
            // Runs for the login page too, so the "NomLlocWeb" setting is required even before
            // sign-in.
            lblTitle.Text = ConfigurationManager.AppSettings["NomLlocWeb"].ToString() + " - Pantalla d'administració";
        }//Fi Page_Load

        /// <summary>
        /// Only the session is cleared here; no forms-authentication sign-out happens, unlike in
        /// SiteMaster.
        /// </summary>
        protected void loggingOut(object sender, EventArgs e) {
            Session.Abandon();
            Session.Clear();
        }//Fi loggingOut
    }
}
