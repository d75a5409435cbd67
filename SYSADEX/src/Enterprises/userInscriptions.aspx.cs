/*
 * Lists the inscriptions to one job offer, chosen by the Id query parameter, for the owning
 * enterprise or an administrator. Each grid row has two hidden leading cells. A selected row
 * passes the first cell's text on to the employee detail page, and the second holds a code that
 * colours the row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using SYSADEXLinkLayer.Bids;
using SYSADEXDataLayer;
using System.Drawing;


namespace SYSADEX.Enterprises
{
    public partial class userInscriptions : System.Web.UI.Page
    {

        #region "Events Controls"

        protected void Page_Load(object sender, EventArgs e)
        {
            // A request without an Id, or with neither session, goes to the login page.
            if (Request.QueryString["Id"] == null || (Session["EnterpriseID"] == null && Session["AdministratorID"] == null))
            {
                FormsAuthentication.RedirectToLoginPage(this.ClientQueryString);
                Response.Redirect("~/Account/login.aspx");
            }
            if (!this.Page.IsPostBack)
            {
                // Guid.Parse throws FormatException on a malformed Id; the id is kept in ViewState
                // as a string for gdvUsers_RowCommand.
                Guid _iDOfertaLaboral = Guid.Parse(Request.QueryString["Id"].ToString());
                this.ViewState["IdOferta"] = _iDOfertaLaboral.ToString();            
                var _inscripcions = inscriptions.getInscriptionsByBidID(_iDOfertaLaboral);
                Oferta _oferta = SYSADEXLinkLayer.Bids.Bids.getBidByIdBid(_iDOfertaLaboral);
                // An enterprise user may only see offers of its own enterprise; administrators
                // skip this check.
                if (Session["AdministratorID"] == null && _oferta.IdEmpresa.ToString() != Session["EnterpriseID"].ToString())
                    Response.Redirect("~/Account/login.aspx");
                lblNomOferta.Text = Server.HtmlEncode(_oferta.Nom);
                // Shows the weekday name in the thread's culture followed by dd/MM/yyyy.
                lblDataInsercio.Text = _oferta.DataInsercio.ToString("dddd, dd/MM/yyyy");
                this.gdvUsers.DataSource = _inscripcions;
                this.gdvUsers.DataBind();
            }
        }

        protected void gdvUsers_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            string _idOferta = this.ViewState["IdOferta"].ToString();
            // CommandArgument holds the index of the clicked row within the grid's current rows.
            int rowIndex = int.Parse(e.CommandArgument.ToString());

            if (e.CommandName == "Select")            
                Response.Redirect("~/Enterprises/employeeDetail.aspx?Id=" + gdvUsers.Rows[rowIndex].Cells[0].Text + "&IdOferta="
                   + _idOferta);
            
        }

        protected void gdvUsers_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            Label _lblInscripcio;
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                _lblInscripcio = e.Row.FindControl("Label7") as Label;
                // Codes 2 and 3 in the hidden second cell give a red row, and code 4 a green one;
                // any other code keeps the default colours. Label7 must exist in the row or the
                // ForeColor lines throw.
                if (e.Row.Cells[1].Text == "2" || e.Row.Cells[1].Text == "3")
                {
                    e.Row.BackColor = Color.FromArgb(252,214,214);
                    _lblInscripcio.ForeColor = Color.Red;
                }
                else if (e.Row.Cells[1].Text == "4")
                {
                    e.Row.BackColor = Color.FromArgb(222,250,230);
                    _lblInscripcio.ForeColor = Color.Green;    
                }

            }
        }    
    

        protected void gdvUsers_RowCreated(object sender, GridViewRowEventArgs e)
        {            
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                // Hides the two leading cells in header and data rows, while the handlers above
                // still read their Text.
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
            }
        }

        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            Response.Redirect("~/Enterprises/enterprise.aspx?IdAction=" + e.Item.Value);
        }


        #endregion

        
    }
}
