namespace SYSADEX {
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Master page for the public site; it sets the title from configuration, sends every request
    /// to the maintenance page while the offline flag is set, and builds the menu from whichever
    /// session key is present.
    /// </summary>
    public class SiteMaster : System.Web.UI.MasterPage {
        
        /// <summary>
        /// HeadContent control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder HeadContent;
        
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
            // The "NomLlocWeb" setting must exist, because ToString on a missing key throws a
            // NullReferenceException and every page using this master fails.
            this.lblTitle.Text = ConfigurationManager.AppSettings["NomLlocWeb"].ToString();
            // The comparison is case-sensitive against "True", the exact text that bool.ToString
            // writes when the configuration page saves the flag. A hand-edited "true" would leave
            // the site online.
            if ((ConfigurationManager.AppSettings["WebOFFLine"].ToString() == "True"))  Response.Redirect("~/maintenance.aspx");
            // A worker session takes precedence, so if both session keys are set only the worker
            // menu appears.
            if (Session["EmployeeID"] != null)  NavigationMenu.Items.Add(new MenuItem("Zona treballador","ZT",null,"~/Employees/employee.aspx"));
            else {
                if (Session["EnterpriseID"] != null) {
                    NavigationMenu.Items.Add(new MenuItem("Zona Empresa","ZE",null,"~/Enterprises/enterprise.aspx"));
                    // This item has no navigate URL, so clicking it raises MenuItemClick on the
                    // server instead of following a link; the value "CO" ties it to
                    // NavigationMenu_MenuItemClick.
                    NavigationMenu.Items.Add(new MenuItem("Crear Oferta","CO"));
                }
                else {
                    // With neither session key set, the visitor is anonymous and is offered the
                    // two registration pages.
                    NavigationMenu.Items.Add(new MenuItem("Registrar Empresa","CE",null,"~/Enterprises/addenterprise.aspx"));
                    NavigationMenu.Items.Add(new MenuItem("Registrar Treballador","CT",null,"~/Employees/addEmployee.aspx"));
                }
            }
        }

        /// <summary>
        /// Sign-out clears the forms ticket and then abandons the session, so the session keys that
        /// drive the menu are gone on the next request. Passing true ends the response at the
        /// redirect.
        /// </summary>
        protected void lnkTancarSessio_Click(object sender, EventArgs e) {
            FormsAuthentication.SignOut();
            Session.Abandon();
            Response.Redirect("~/", true);
        }
        
        protected void NavigationMenu_MenuItemClick(object sender, MenuEventArgs e) {
            if (e.Item.Value == "CO") {
                // Clearing "EditBid" makes createBid.aspx start a new offer instead of reopening
                // one that was being edited earlier in this session.
                Session["EditBid"] = null;
                Response.Redirect("~/Enterprises/createBid.aspx");
            }
        }

    }
    /// <summary>
    /// Master page without a menu or offline check. Only the title is set, so pages using it stay
    /// reachable while "WebOFFLine" is "True".
    /// </summary>
    public class MiscMaster : System.Web.UI.MasterPage {
        
        /// <summary>
        /// HeadContent control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder HeadContent;
        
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
        /// MainContent control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;
        
        protected void Page_Load(object sender, EventArgs e) {
            this.lblTitle.Text = ConfigurationManager.AppSettings["NomLlocWeb"].ToString();
        }
        
        protected void lnkTancarSessio_Click(object sender, EventArgs e) {
            FormsAuthentication.SignOut();
            Session.Abandon();
            Response.Redirect("~/", true);
        }
    }
    
    /// <summary>
    /// Target of the offline redirect. It must not use SiteMaster, or the redirect would repeat on
    /// every request.
    /// </summary>
    public class maintenance : System.Web.UI.Page {

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
