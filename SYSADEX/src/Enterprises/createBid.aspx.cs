/*
 * Form for creating or editing a job offer. On first load it checks the session and fills the
 * province and category combos. When Session["EditBid"] holds an offer id, it also loads that
 * offer into the fields, its municipality list and a list of allowed states. btnInsertJob_Click
 * copies the fields back and inserts a new offer or updates the loaded one; a changed state is
 * parked in ViewState and only saved when btnPnlConfSi_Click confirms it from a second modal
 * popup. ViewState["Estat"] records the last outcome so btnSortir_Click knows whether to leave.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using SYSADEXLinkLayer.Bids;
using SYSADEXDataLayer;

namespace SYSADEX.Enterprises
{
    public partial class createBid : System.Web.UI.Page
    {
        #region "Controls Event's"

        #region "Page Event's"

        /// <summary>
        /// Hides Page.PreviousPage with a typed version; the direct cast throws
        /// InvalidCastException if the posting page is another page type, and gives null when there
        /// is no previous page.
        /// </summary>
        public new enterprise PreviousPage //modifies the PreviousPage property and the return type to match the page
        {
            get { return (enterprise)base.PreviousPage; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, so a request without a valid enterprise
            // or administrator session is redirected before any data is read.
            validateSession();
            // Attaches the client-side CheckNumeric script to key presses in the vacancies box;
            // the server still calls int.Parse on that text when saving.
            txtVacants.Attributes.Add("onKeypress", "CheckNumeric(event)");
            
            //Inicialitzem els controls
            if (!this.Page.IsPostBack && !this.IsCallback)
            {
                //Inicialitzem el menu
                if (Session["AdministratorID"] != null && Session["EditBid"] != null)
                {
                    // Administrators editing an offer get menu links to the admin enterprise page
                    // for the offer's own enterprise, IdAction 1 to 4 for items 0 to 3; Menu1
                    // needs at least four items or the indexer throws.
                    var _idEmpresa = SYSADEXLinkLayer.Bids.Bids.getBidByIdBid((Guid)Session["EditBid"]).IdEmpresa;
                    Menu1.Items[0].NavigateUrl = "~/Admin/Enterprise/enterprise.aspx?IdAction=1&Id=" + _idEmpresa;
                    Menu1.Items[1].NavigateUrl = "~/Admin/Enterprise/enterprise.aspx?IdAction=2&Id=" + _idEmpresa;
                    Menu1.Items[2].NavigateUrl = "~/Admin/Enterprise/enterprise.aspx?IdAction=3&Id=" + _idEmpresa;
                    Menu1.Items[3].NavigateUrl = "~/Admin/Enterprise/enterprise.aspx?IdAction=4&Id=" + _idEmpresa;
                }

                //Inicialitzem el combobox amb les provincies                
                var _provincies = SYSADEXLinkLayer.Provincies.getProvincies();
                // The combos bind Codi as value and Nom as text, so SelectedValue is the numeric
                // code that the later int.Parse calls and SelectedValue assignments rely on.
                cmbProvincia.DataSource = _provincies;
                cmbProvincia.DataTextField = "Nom";
                cmbProvincia.DataValueField = "Codi";
                cmbProvincia.DataBind();

                //Inicialitzem el combobox amb les Categories corresponents
                var _categories = SYSADEXLinkLayer.Categories.getCategories();
                cmbCategories.DataSource = _categories;
                cmbCategories.DataTextField = "Nom";
                cmbCategories.DataValueField = "Codi";
                cmbCategories.DataBind();

                //Esbrinem si l'acció es crear o editar una oferta
                if (Session["EditBid"] != null)
                {
                    // Direct unboxing cast: Session["EditBid"] must hold a Guid here, whereas
                    // btnInsertJob_Click also accepts any value whose ToString parses as one.
                    var _idBid = (Guid)Session["EditBid"];

                    //Mostrem el menu superior
                    divMenuSuperior.Visible = true;
                    var _bid = SYSADEXLinkLayer.Bids.Bids.getBidByIdBid(_idBid);

                    //Omplim les dades
                    txtNom.Text = _bid.Nom;
                    txtVacants.Text = _bid.Vacants.ToString();
                    txtDescripcio.Text = _bid.Descripcio;
                    txtReqMinims.Text = _bid.RequisitsMinims;
                    txtReqDesitjats.Text = _bid.RequisitsDesitjats;
                    txtSalariMinim.Text = _bid.SalariMinim;
                    txtSalariMaxim.Text = _bid.SalariMaxim;

                    //Omplim les llistes desplegables
                    cmbCategories.SelectedValue = _bid.CodiCategoria.ToString();
                    cmbProvincia.SelectedValue = _bid.CodiProvincia.ToString();

                    //Omplim el combo del municipi omplert la provincia
                    var _municipis = SYSADEXLinkLayer.Municipis.geMunicipisbyIdProvince(_bid.CodiProvincia);
                    // The municipality list of the offer's province is bound first, so that the
                    // offer's municipality code is among the items when it is selected.
                    cmbMunicipi.DataSource = _municipis;
                    cmbMunicipi.DataTextField = "Nom";
                    cmbMunicipi.DataValueField = "Codi";
                    cmbMunicipi.DataBind();
                    cmbMunicipi.SelectedValue = _bid.CodiMunicipi.ToString();

                    //Mostrem el div amb als estats de les ofertes laborals
                    divEstatOferta.Visible = true;                    

                    //Agafem els estats de l'oferta disponibles
                    var _lEstats = SYSADEXLinkLayer.Bids.Bids.getGoodBisStates(_bid.CodiEstat);
                    // Only the states returned by getGoodBisStates for the current state are
                    // offered, and the current code is then preselected.
                    ddlEstat.DataSource = _lEstats;
                    ddlEstat.DataValueField="Codi";
                    ddlEstat.DataTextField = "Nom";
                    ddlEstat.DataBind();
                    ddlEstat.SelectedValue = _bid.CodiEstat.ToString();

                    //Canviem el boto d'inserció per actualització
                    btnInsertJob.Text = "Actualitzar l'oferta";

                    //Guardem el codi actual de l'oferta
                    this.ViewState["CodiEstat"] = _bid.CodiEstat;

                }
                else
                {
                    // In create mode the municipality combo stays disabled until
                    // cmbProvincia_SelectedIndexChanged enables it.
                    cmbMunicipi.Enabled = false;
                }
            }
        }

        protected void btnInsertJob_Click(object sender, EventArgs e)
        {
            validateSession();
            var _idEnterprise = getSession();
            // _bEditar becomes true only when Session["EditBid"] holds a value that parses as a
            // Guid; otherwise the click creates a new offer.
            var _idbid = Guid.Empty;
            bool _bEditar = false;
            if (Session["EditBid"] != null)
                if (Guid.TryParse(Session["EditBid"].ToString(), out _idbid))
                    _bEditar = true;
                         
            // An administrator has no EnterpriseID, so getSession returns null; such a user can
            // only save in edit mode, where the enterprise comes from the loaded offer.
            if (_idEnterprise != null || _bEditar)
            {
                var oferta= SYSADEXLinkLayer.Bids.Bids.getInstance();
                // New offers get a fresh id and the current server time; edited offers are
                // reloaded, so fields not on the form keep their stored values.
                if (!_bEditar)
                {
                    //Insertem id i data
                    oferta.IdOferta = Guid.NewGuid();
                    oferta.DataInsercio = System.DateTime.Now;                    
                }
                else
                    oferta = SYSADEXLinkLayer.Bids.Bids.getBidByIdBid(_idbid);
                    
                try
                {
                    // Any parse failure below, such as non-numeric vacancies text or an empty
                    // combo, throws inside the try and ends in the generic error popup with Estat
                    // KO.
                    oferta.Nom = txtNom.Text;
                    oferta.Descripcio = txtDescripcio.Text;
                    oferta.RequisitsMinims = txtReqMinims.Text;
                    oferta.RequisitsDesitjats = txtReqDesitjats.Text;
                    oferta.SalariMinim = txtSalariMinim.Text;
                    oferta.SalariMaxim = txtSalariMaxim.Text;
                    oferta.CodiCategoria = int.Parse(cmbCategories.SelectedValue);
                    // Keeps the offer's existing enterprise when the user has no enterprise
                    // session, as in the administrator case.
                    oferta.IdEmpresa = _idEnterprise ?? oferta.IdEmpresa;
                    oferta.CodiProvincia = int.Parse(cmbProvincia.SelectedValue);
                    oferta.CodiMunicipi = int.Parse(cmbMunicipi.SelectedValue);
                    oferta.Vacants = int.Parse(txtVacants.Text);
                    oferta.CodiEstat = 1;

                    if (!_bEditar)
                    {
                        oferta.CodiEstat = 1; //L'oferta a l'estat obert de forma predefinida
                        SYSADEXLinkLayer.Bids.Bids.addBid(oferta);
                        lblResposta.Text = "L'oferta laboral s'ha inserit correctament";
                        this.ViewState["Estat"] = "OK";
                        imgPnl1.ImageUrl = "~/Images/check.png";
                        this.ModalPopupExtender.Show();
                    }
                    else
                    {                        
                        // The state chosen in ddlEstat replaces the default of 1 set above and is
                        // compared with the code saved in ViewState on first load.
                        oferta.CodiEstat=int.Parse(ddlEstat.SelectedValue);
                        // Example: an offer loaded with state 1 and saved with 1 is updated at
                        // once; saved with 2, the confirmation popup names both states and nothing
                        // is written yet.
                        if (oferta.CodiEstat == (int)this.ViewState["CodiEstat"])
                        {
                            SYSADEXLinkLayer.Bids.Bids.updateBid(oferta);
                            lblResposta.Text = "L'oferta laboral s'ha actualitzat correctament";
                            imgPnl1.ImageUrl = "~/Images/check.png";
                            this.ViewState["Estat"] = "OK";
                            this.ModalPopupExtender.Show();
                        }
                        else
                        {
                            lblConfirmacio.Text = "Segur que vol actualitzar l'oferta i canviar l'estat actual de l'oferta \"<b>" + SYSADEXLinkLayer.Bids.Bids.getStateNameByCodi((int)this.ViewState["CodiEstat"]) +
                                "</b>\" per l'estat \"<b>" + SYSADEXLinkLayer.Bids.Bids.getStateNameByCodi(oferta.CodiEstat) + "</b>\"?";
                            // The pending offer waits in ViewState for btnPnlConfSi_Click; ASP.NET
                            // can store it there only if the Oferta type is serializable.
                            this.ViewState["Oferta"] = oferta;
                            this.ModalPopupExtender02.Show();
                        }
                    }                    
                }
                catch
                {
                    // This catch covers parse errors and failures in addBid or updateBid alike,
                    // and all of them give the same message.
                    lblResposta.Text = "S'ha produit un error intentant actualitzar les dades, si us plau, torni-ho a intentar en uns minuts.";
                    this.ViewState["Estat"] = "KO";
                    this.ModalPopupExtender.Show();
                }                


            }
        }

        protected void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbMunicipi.Enabled = true;
            int _indexProvincia = int.Parse(cmbProvincia.SelectedValue);
            var _municipis = SYSADEXLinkLayer.Municipis.geMunicipisbyIdProvince(_indexProvincia);
            // The list is rebuilt from scratch: a placeholder with value 0 is added before binding
            // and selected again afterwards, so no municipality is preselected after a province
            // change.
            cmbMunicipi.Items.Clear();
            cmbMunicipi.Items.Add(new ListItem("Seleccioni el municipi", "0"));
            cmbMunicipi.SelectedIndex = 0;
            cmbMunicipi.DataSource = _municipis;
            cmbMunicipi.DataTextField = "nom";
            cmbMunicipi.DataValueField = "Codi";
            cmbMunicipi.DataBind();
            cmbMunicipi.SelectedValue = "0";
        }

        #endregion

        #endregion

        #region "Private's Functions"

        private void validateSession()
        {
            Guid enterpriceID = Guid.Empty;
            // Lets the request through when EnterpriseID parses as a Guid or when AdministratorID
            // is set to anything; only when both fail does it redirect to the login page.
            if (Session["EnterpriseID"] == null || !Guid.TryParse(Session["EnterpriseID"].ToString(), out enterpriceID))
                if(Session["AdministratorID"] == null)
                { 
                FormsAuthentication.RedirectToLoginPage(this.ClientQueryString);
                Response.Redirect("~/Account/login.aspx");
                }
        }

        private Guid? getSession()
        {
            // TryParse overwrites this initial Guid; the method returns the parsed enterprise id,
            // or null when the session value is missing or is not a Guid.
            var _guid = Guid.NewGuid();
            if (Session["EnterpriseID"] != null && Guid.TryParse(Session["EnterpriseID"].ToString(), out _guid))
                return _guid;
            return null;
        }

        #endregion

       

        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            // The clicked item's Value becomes the IdAction query parameter of the enterprise
            // page.
            Response.Redirect("~/Enterprises/enterprise.aspx?IdAction=" + e.Item.Value);
        }
        protected void btnSortir_Click(object sender, EventArgs e)
        {
            // Leaves the page only after a successful save; after an error (Estat KO), or before
            // any save, the click has no server-side effect.
            if (this.ViewState["Estat"] != null && this.ViewState["Estat"].ToString() == "OK")
                Response.Redirect("~/Enterprises/enterprise.aspx");
        }
        protected void btnPnlConfSi_Click(object sender, EventArgs e)
        {
            //Tot correcte per actualitzar
            var _offer = (Oferta)this.ViewState["Oferta"];
            // Saves the offer that btnInsertJob_Click parked in ViewState on the previous
            // postback, so it only works after that confirmation popup was shown.
            SYSADEXLinkLayer.Bids.Bids.updateBid(_offer);
            lblResposta.Text = "L'oferta laboral s'ha actualitzat correctament";
            imgPnl1.ImageUrl = "~/Images/check.png";
            this.ViewState["Estat"] = "OK";
            this.ModalPopupExtender.Show();
        }
}
}
