/*
 * Shows an enterprise's details and its bids from the Id query string, with each bid row linking
 * to the bid page. A missing Id redirects to the home page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SYSADEXDataLayer;
using SYSADEXLinkLayer;
using SYSADEXLinkLayer.Bids;
using SYSADEXLinkLayer.Enterprises;


namespace SYSADEX.Jobs
{
    public partial class enterprisesjobs : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.QueryString["Id"] == null) 
                Response.Redirect("~/default.aspx");

            Guid enterpriseKey;

            // An Id that is not a valid Guid leaves the labels and grid empty instead of throwing.
            if (Guid.TryParse(Request.QueryString["Id"].ToString(), out enterpriseKey))
            {
                Empresa enterprise = Enterprise.getEnterpriseById(enterpriseKey);
                // Name and description are HTML-encoded because they are free text written
                // straight into labels.
                lblEmpresaID.Text = Server.HtmlEncode(enterprise.Nom);
                lblAnyCreacio.Text = enterprise.DataCreacio.Year.ToString();
                lblDescripcio.Text = Server.HtmlEncode(enterprise.Descripcio);
                lblNumTreb.Text = enterprise.NumTreballadors.ToString();

                // The bids are bound on every load, postbacks included, so the rows are rebuilt
                // before the row command reads them.
                IQueryable bids = Bids.getBidsByEnterprise(enterpriseKey);
                dgvOfertes.DataSource = bids;
                dgvOfertes.DataBind();
            }
        }

        /// <summary>
        /// The bid id cell is hidden in header and data rows, so the columns stay aligned.
        /// </summary>
        protected void dgvOfertes_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
                e.Row.Cells[0].Visible = false;
        }

        protected void dgvOfertes_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            int index = Int32.Parse(e.CommandArgument.ToString());
            // Link opens the bid page using the id in the clicked row's hidden first cell.
            if (e.CommandName == "Link") Response.Redirect("~/Jobs/bid.aspx?idBid=" + dgvOfertes.Rows[index].Cells[0].Text);
        }
    }
}
