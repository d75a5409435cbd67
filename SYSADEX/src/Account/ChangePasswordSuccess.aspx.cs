/*
 * Code-behind whose load handler is empty, so the page shows only its markup.
 */
using System;

namespace SYSADEX.Account
{
    public partial class ChangePasswordSuccess : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
