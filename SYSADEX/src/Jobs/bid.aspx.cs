/*
 * Detail page for a single job offer, chosen by the idBid query parameter, which also lets a
 * logged-in employee sign up. Page_Load fills the labels once, HTML-encoding the text fields. It
 * then decides whether the sign-up button shows, from the Id parameter, the session type and the
 * offer's state. Signing up takes two postbacks: btnInscripcio_Click checks whether the employee
 * can still apply and opens a modal popup, and btnSi_Click, the popup's Yes button, records the
 * inscription.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SYSADEXLinkLayer.Bids;
using SYSADEXDataLayer;

namespace SYSADEX.Jobs
{
    public partial class bid : System.Web.UI.Page
    {

        #region"Events"

        protected void Page_Load(object sender, EventArgs e)
        {
            //Variables
            Guid _idOferta;
            // Any idBid that is not a Guid sends the visitor to the site root; the one-argument
            // Redirect ends the response, so the code below never sees an invalid id.
            if (!Guid.TryParse(Request.QueryString["idBid"], out _idOferta))
                Response.Redirect("~/");

            if (!this.Page.IsPostBack)
            {
                var _bid = SYSADEXLinkLayer.Bids.Bids.getBidByIdBid(_idOferta);

                lblNom.Text = Server.HtmlEncode(_bid.Nom);
                lblDescripcio.Text = Server.HtmlEncode(_bid.Descripcio);
                lblNumVacants.Text = _bid.Vacants.ToString();
                lblNumTreballadors.Text = _bid.Empresa.NumTreballadors.ToString();                
                // Only the year of the company's DataCreacio is shown.
                lblAnyConstitucio.Text = _bid.Empresa.DataCreacio.Year.ToString();                
                lblDescripcioEmp.Text = Server.HtmlEncode(_bid.Empresa.Descripcio);
                lblReqMinims.Text = Server.HtmlEncode(_bid.RequisitsMinims);
                lblReqDesitj.Text = Server.HtmlEncode(_bid.RequisitsDesitjats);
                lblSalariMinim.Text = Server.HtmlEncode(_bid.SalariMinim);
                lblSalariMaxim.Text = Server.HtmlEncode(_bid.SalariMaxim);
                lblPersonesInscrites.Text = SYSADEXLinkLayer.Bids.Bids.getRegistersFromBid(_idOferta).ToString();

                //1 ve de retorn, 0 de jobBids
                if (Request.QueryString["Id"] != null && Request.QueryString["Id"] == "1")
                {
                    divRetorn.Visible = true;
                    btnInscripcio.Visible = false;
                    lblMotiuNoInscripcio.Visible = false;
                }
                else
                {                   
                    // Enterprise sessions never see the sign-up button. For other visitors, states
                    // 2, 3 and 4 hide it and give a reason, while state 1 or any other code leaves
                    // the button as the markup sets it.
                    if (Session["EnterpriseUserID"] != null || Session["EnterpriseID"] != null)
                        btnInscripcio.Visible = false;
                    //1=Oberta, 2=Tancada, 3=Cancelada, 4=Fora Termini
                    else if (_bid.EstatOferta.Codi == 2///Tancada
                         )
                    {
                        btnInscripcio.Visible = false;
                        lblMotiuNoInscripcio.Visible = true;
                        // The reason is appended, so any text the label already has stays in front
                        // of it.
                        lblMotiuNoInscripcio.Text += "<b>Aquesta oferta ja no adment més inscripcions</b>";

                    }
                    else if (_bid.EstatOferta.Codi == 3 //Cancelada
                        )
                    {
                        lblMotiuNoInscripcio.Visible = true;
                        btnInscripcio.Visible = false;
                        lblMotiuNoInscripcio.Text += "<b>Aquesta oferta ha estat cancel·lada</b>";
                    }
                    else if (_bid.EstatOferta.Codi == 4)//Fora de termini
                    {
                        btnInscripcio.Visible = false;
                        lblMotiuNoInscripcio.Visible = true;
                        lblMotiuNoInscripcio.Text += "<b>Aquesta oferta ja està tancada</b>";
                    }
                        
                    

                }

            }
        }

        protected void lnkDadesEmpresa_Click(object sender, EventArgs e)
        {
            // Toggles the company details block and swaps the link text and icon to match its new
            // visibility.
            divDadesEmpresa.Visible = !(divDadesEmpresa.Visible);
            if (divDadesEmpresa.Visible)
            {
                lnkDadesEmpresa.Text = "Ocultar dades empresa";
                imgDades2.ImageUrl = "~/images/minus.png";
            }
            else
            {
                lnkDadesEmpresa.Text = "Mostrar dades empresa";
                imgDades2.ImageUrl = "~/images/plus.png";
            }
        }

        protected void btnInscripcio_Click(object sender, EventArgs e)
        {
            try
            {
                // Guid.Parse sits inside the try, so a malformed idBid ends in the catch and shows
                // the exception message in the popup.
                Guid _idBid = Guid.Parse(Request.QueryString["idBid"]);
                Guid _idTreballador;
                // Only a session with a Guid-parsable EmployeeID may apply; any other visitor is
                // sent to the login page with the current query string added.
                if (Session["EmployeeID"] != null && Guid.TryParse(Session["EmployeeID"].ToString(), out _idTreballador))
                {
                    // When checkBidEmployee returns false, the page reports the employee as
                    // already registered and offers only the exit button.
                    if (SYSADEXLinkLayer.register.checkBidEmployee(_idTreballador, _idBid))
                    {
                        lblResultatQuadre.Text = "Segur que es vol inscriure a la oferta laboral?";                        
                        imgPnl.ImageUrl = "~/Images/help.png";
                        btnSi.Visible = true;
                    }
                    else
                    {                        
                        imgPnl.ImageUrl = "~/images/Warning.png";
                        lblResultatQuadre.Text = "El treballador ja està inscrit a l'oferta laboral";
                        btnSi.Visible = false;
                        btnNo.Text = "Sortir";
                    }
                    ModalPopupExtender01.Show();
                }
                else
                    FormsAuthentication.RedirectToLoginPage(this.ClientQueryString);
            }
            catch (Exception ex)
            {
                lblError.Text = ex.Message;
                lblResultatQuadre.Text = ex.Message;
                ModalPopupExtender01.Show();
            }
        }

        protected void btnSi_Click(object sender, EventArgs e)
        {
            // Unlike in btnInscripcio_Click, this Guid.Parse is outside the try, so a malformed
            // idBid here is not caught.
            Guid _idBid = Guid.Parse(Request.QueryString["idBid"]);
            try
            {
                Guid _idTreballador;
                // Without a valid EmployeeID the click does nothing, and no popup is shown.
                if (Session["EmployeeID"] != null && Guid.TryParse(Session["EmployeeID"].ToString(), out _idTreballador))
                {
                    var _result = SYSADEXLinkLayer.register.registerToBid(_idTreballador, _idBid, 1);
                    lblResultatQuadre.Text = "S'ha inscrit satisfactòriament a l'oferta de feina.";
                    imgPnl.ImageUrl = "~/Images/check.png";
                    btnSi.Visible = false;
                    btnNo.Visible = true;
                    btnNo.Text = "Sortir";
                    ModalPopupExtender01.Show();
                }
            }
            catch (Exception _errorStack)
            {
                // Any failure in registerToBid shows a generic message with the warning icon in
                // the same popup.
                lblResultatQuadre.Text = "S'ha produit un error intentant inscriure's a la feina.";
                imgPnl.ImageUrl = "~/images/Warning.png";
                ModalPopupExtender01.Show();
            }

        }
        #endregion

        #region "Funcions"
        protected void btnNo_Click(object sender, EventArgs e)
        {

        }       

        #endregion        
        
        protected void imgRetorn_Click(object sender, ImageClickEventArgs e)
        {
                Response.Redirect("~/Employees/employee.aspx?Id=6");
        }
    }
}
