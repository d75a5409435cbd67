/*
 * Public job search page. The first load fills the province and category lists and shows the
 * offers that getBids returns for no keywords, province 0 and no category. btnCercar_Click repeats
 * the query with the chosen filters. Each grid row hides two id cells, which the row commands read
 * to open the offer or the page for the row's second id.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SYSADEXLinkLayer.Bids;

namespace SYSADEX
{
    public partial class jobBids : System.Web.UI.Page
    {

        #region "Events Controls"

        protected void Page_Load(object sender, EventArgs e)
        {

            //Actualitzem els combos només quan es cargui la pàgina, a la primera carrega no cal.            
            if (!this.Page.IsPostBack && !this.IsCallback)
            {
                //Carreguem les provincies corresponents
                var _provincies = SYSADEXLinkLayer.Provincies.getProvincies();
                ddlProvincies.DataSource = _provincies;
                ddlProvincies.DataValueField = "Codi";
                ddlProvincies.DataTextField = "Nom";
                ddlProvincies.DataBind();

                //Carreguem les categories de les ofertes laborals
                var _categories = SYSADEXLinkLayer.Categories.getCategories();
                ddlCategories.DataSource = _categories;
                ddlCategories.DataValueField = "Codi";
                ddlCategories.DataTextField = "Nom";
                ddlCategories.DataBind();

                //Carreguem les ofertes que compleixin els criteris de cerca requerits
                var _bids = SYSADEXLinkLayer.Bids.Bids.getBids(null,0,null);
                // The label shows the row count of the table that getBids returned.
                lblNumLlocsTreball.Text = _bids.Rows.Count.ToString();
                dgvOfertes.DataSource = _bids;
                dgvOfertes.DataBind();
            }
        }

        protected void btnCercar_Click(object sender, EventArgs e)
        {
            var strkey = txtParaulesClau.Text;
            int? idprovincia = null;
            int id = 0;
            int idCategoria;
            int? _cat = null;            
            #region "Validacio Controls"

            // int.Parse runs before TryParse, so a non-numeric province value throws; only values
            // above 0 are copied to idprovincia.
            if (ddlProvincies != null && ddlProvincies.SelectedValue != null)            
                if (int.Parse(ddlProvincies.SelectedValue) > 0)
                    if (int.TryParse(ddlProvincies.SelectedValue, out id))
                        idprovincia = id;                
           

            // Any integer category value, 0 included, becomes the filter; a non-numeric value
            // leaves _cat null.
            if (ddlCategories != null && ddlCategories.SelectedValue != null)    
                if (int.TryParse(ddlCategories.SelectedValue, out idCategoria))
                    _cat = idCategoria;

            #endregion            
            
            // The province argument is parsed from the list again here, and the keyword text is
            // passed as typed, even when empty.
            var ofertes = SYSADEXLinkLayer.Bids.Bids.getBids(txtParaulesClau.Text, int.Parse(ddlProvincies.SelectedValue),_cat);            
            lblNumLlocsTreball.Text = ofertes.Rows.Count.ToString();
            dgvOfertes.DataSource = ofertes;
            dgvOfertes.DataBind();

        }

        protected void dgvOfertes_RowCommand(object sender, GridViewCommandEventArgs e)
        {

            // CommandArgument is read as the row index within the grid's current rows.
            var rowIndex = int.Parse(e.CommandArgument.ToString());            
            if (e.CommandName == "Sel")
            {                 
                // The first hidden cell supplies the offer id for bid.aspx, and the second the id
                // passed to enterprisesjobs.aspx.
                Response.Redirect("~/Jobs/bid.aspx?idBid=" + dgvOfertes.Rows[rowIndex].Cells[0].Text);
            }
            else if (e.CommandName == "Emp")
            {
                Response.Redirect("~/Jobs/enterprisesjobs.aspx?id=" + dgvOfertes.Rows[rowIndex].Cells[1].Text);    
            }           
            
        }

        protected void dgvOfertes_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {                
                // Hides both id cells in header and data rows, so they stay off screen while
                // dgvOfertes_RowCommand still reads their Text.
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
            }                                       
        }

        #endregion
    }
}
