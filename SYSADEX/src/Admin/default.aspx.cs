/*
 * Admin start page: Page_Load does nothing, and each image-button click handler sends the browser
 * to one admin section through an app-relative URL (employees, enterprises, data, configuration,
 * admins).
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace SYSADEX.Admin
{
    public partial class _default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void ibTreballadors_Click(object sender, ImageClickEventArgs e)
        {
            // Response.Redirect with one argument ends the current response, so nothing runs after
            // it; the same holds in every handler below.
            Response.Redirect("~/Admin/Employee/employees.aspx");
        }
        protected void ibEmpreses_Click(object sender, ImageClickEventArgs e)
        {
            Response.Redirect("~/Admin/Enterprise/enterprises.aspx");
        }
        protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
        {
            Response.Redirect("~/Admin/Data/default.aspx");
        }
        protected void imbParametres_Click(object sender, ImageClickEventArgs e)
        {
            Response.Redirect("~/Admin/Configuration/default.aspx");
        }
        protected void imbAdmins_Click(object sender, ImageClickEventArgs e)
        {
            Response.Redirect("~/Admin/Admins/admins.aspx");
        }
    }
}
