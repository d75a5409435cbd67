using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SYSADEX
{
    /// <summary>
    /// Clase page per el control de l'página default.
    /// </summary>
    public partial class _Default : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack && !this.Page.IsCallback)
            {

                // The title comes from the URLLlocWeb app setting. If the key is missing, ToString
                // throws.
                Page.Title = System.Configuration.ConfigurationManager.AppSettings["URLLlocWeb"].ToString();
            }
        }
    }
}
