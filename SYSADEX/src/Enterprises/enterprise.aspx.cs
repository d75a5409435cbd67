/*
 * Runs the enterprise account page. Every request first gets the enterprise Guid from session
 * through checkSession, which signs out and redirects when it is missing. The first non-postback
 * load fills the company form, the cmbProvincia/cmbMunicipi pair, the contacts grid, the active
 * and old bid grids and the worker search dropdowns. Later postbacks go to handlers that switch
 * MultiView1 views, save the company form, rebuild the municipality list, search workers, and
 * insert or update contacts through ModalPopupExtender02. Contact add/edit mode is carried across
 * postbacks in ViewState keys IdContact and Editar. Bid row commands pass the chosen bid Guid on
 * through Session["EditBid"] or the query string.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using SYSADEXDataLayer;
using SYSADEXLinkLayer;
using SYSADEXLinkLayer.Enterprises;
using SYSADEXLinkLayer.Employees;
using System.Data.SqlClient;
using SYSADEXLinkLayer.Security;

namespace SYSADEX.Enterprises
{
    public partial class enterprise : System.Web.UI.Page
    {
        /// <summary>
        /// Backing field for Valor, written by the two bid grid row commands; as a page field it
        /// lasts only for the current request.
        /// </summary>
        private Guid valor;

        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs on postbacks too, so a missing or unparsable session ends the request in
            // checkSession before any control is filled or read.
            Guid idEnterprise = checkSession();

            //es validen els següents camps per tal d'acceptar només informació numèrica
            this.txtTelefon.Attributes.Add("onKeypress", "CheckNumeric(event)");
            // The numeric filter only acts in the browser; btnUpdateData_Click still parses
            // txtNumTreb with int.Parse and relies on its catch when that fails.
            this.txtFax.Attributes.Add("onKeypress", "CheckNumeric(event)");
            this.txtMobil.Attributes.Add("onKeypress", "CheckNumeric(event)");
            this.txtCP.Attributes.Add("onKeypress", "CheckNumeric(event)");
            this.txtNumTreb.Attributes.Add("onKeypress", "CheckNumeric(event)");
            this.txtPnl2Telefon.Attributes.Add("onKeypress", "CheckNumeric(event)");

            // Binding only on the first load keeps values the user typed from being overwritten on
            // postbacks; callbacks are excluded as well.
            if (!Page.IsPostBack && !Page.IsCallback)
            {
                //es carreguen la dada de la empresa
                var provincies = Provincies.getProvincies();
                // The same provincies result is bound again to ddlProvincia further down, so it is
                // fetched only once per first load.
                cmbProvincia.DataSource = provincies;
                cmbProvincia.DataTextField = "nom";
                cmbProvincia.DataValueField = "codi";
                cmbProvincia.DataBind();

                Empresa empresa = Enterprise.getEnterpriseById(idEnterprise);

                txtNom.Text = empresa.Nom;
                txtNif.Text = empresa.Nif;
                txtAdreca.Text = empresa.Adreca;
                txtEmail.Text = empresa.Email;
                txtCP.Text = empresa.CP;
                txtMobil.Text = empresa.Mobil;
                txtTelefon.Text = empresa.Telefon;
                txtFax.Text = empresa.Fax;
                txtMobil.Text = empresa.Mobil;
                txtNumTreb.Text = empresa.NumTreballadors.ToString();
                txtDescripcio.Text = empresa.Descripcio;

                // This must come after DataBind: a CodiProvincia with no matching item in the
                // bound list makes the SelectedValue setter throw.
                cmbProvincia.SelectedValue = empresa.CodiProvincia.ToString();

                // A province code of 0 or less counts as no province, so cmbMunicipi stays
                // disabled and unbound; cmbProvincia_SelectedIndexChanged uses the same rule.
                if (empresa.CodiProvincia > 0)
                {
                    var municipis = Municipis.geMunicipisbyIdProvince(empresa.CodiProvincia);
                    cmbMunicipi.DataSource = municipis;
                    cmbMunicipi.DataValueField = "Codi";
                    cmbMunicipi.DataTextField = "nom";
                    cmbMunicipi.DataBind();
                    cmbMunicipi.Enabled = true;
                    cmbMunicipi.SelectedValue = empresa.CodiMunicipi.ToString();
                }
                else
                    cmbMunicipi.Enabled = false;

                ActualitzarTaulaContactes();

                var bidactive = SYSADEXLinkLayer.Bids.Bids.getActiveBidsByEnterprise2(idEnterprise);
                gdvActiveBids.DataSource = bidactive;
                gdvActiveBids.DataBind();
                // The count is taken from the rendered grid rows after binding, and divpnl03NO
                // (the empty-state block) is shown only when that count is zero.
                lblNumOfertesActives.Text = gdvActiveBids.Rows.Count.ToString();
                if (gdvActiveBids.Rows.Count > 0) divpnl03NO.Visible = false; else divpnl03NO.Visible = true;

                var bidOld = SYSADEXLinkLayer.Bids.Bids.getOldBidsByEnterprise(idEnterprise);
                gdvOldBids.DataSource = bidOld;
                gdvOldBids.DataBind();
                if (gdvOldBids.Rows.Count > 0) divpnl04NO.Visible = false; else divpnl04NO.Visible = true;

                int evtEncap;
                // IdAction is used as a raw index into MultiView1's views in markup order. A
                // non-numeric value makes int.Parse throw, and an index past the last view makes
                // the ActiveViewIndex setter throw.
                if (Request.QueryString["IdAction"] == null)
                {
                    MultiView1.SetActiveView(viewDades);
                }
                else
                {
                    evtEncap = int.Parse(Request.QueryString["IdAction"].ToString());
                    MultiView1.ActiveViewIndex = evtEncap;
                }

                //es carreguen les dades del controls per a cercar treballadors:
                var titulos = Titulacions.getDegrees();
                // btnCercar_Click treats a ddlTitulacio value of "0" as no degree filter and
                // parses any other value as a Guid.
                ddlTitulacio.DataSource = titulos;
                ddlTitulacio.DataTextField = "Nom";
                ddlTitulacio.DataValueField = "IdTitulacio";
                ddlTitulacio.DataBind();

                ddlProvincia.DataSource = provincies;
                ddlProvincia.DataTextField = "Nom";
                ddlProvincia.DataValueField = "Codi";
                ddlProvincia.DataBind();

            }
        }

        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            string id = e.Item.Value;
            // Menu values "0" to "4" select views by reference rather than by index, so reordering
            // views in markup keeps this mapping. Any other value leaves the current view active.
            switch (id)
            {
                case "0":
                    MultiView1.SetActiveView(viewDades);
                    break;
                case "1":
                    MultiView1.SetActiveView(viewUsuaris);
                    break;
                case "2":
                    MultiView1.SetActiveView(viewOfertes);
                    break;
                case "3":
                    MultiView1.SetActiveView(viewHistorial);
                    break;
                case "4":
                    MultiView1.SetActiveView(viewTreballadors);
                    break;
            }
        }
        protected void btnUpdateData_Click(object sender, EventArgs e)
        {
            Guid idEnterprise = checkSession();
            try
            {
                // The stored record is reloaded and only the form fields are overwritten, so
                // properties not on the form keep their stored values when updateEnterprise saves
                // it.
                Empresa empresa = Enterprise.getEnterpriseById(idEnterprise);
                empresa.Nom = txtNom.Text;
                empresa.Adreca = txtAdreca.Text;
                empresa.CP = txtCP.Text;
                empresa.Nif = txtNif.Text;
                // A parse failure here, such as an empty txtNumTreb or a cmbMunicipi with no items
                // (SelectedValue is then empty), goes to the catch and shows the error text in the
                // same popup.
                empresa.NumTreballadors = int.Parse(txtNumTreb.Text);
                empresa.CodiProvincia = int.Parse(cmbProvincia.SelectedValue);
                empresa.CodiMunicipi = int.Parse(cmbMunicipi.SelectedValue);
                empresa.Email = txtEmail.Text;
                empresa.Mobil = txtMobil.Text;
                empresa.Fax = txtFax.Text;
                empresa.Telefon = txtTelefon.Text;
                empresa.Descripcio = txtDescripcio.Text;

                Enterprise.updateEnterprise(empresa);
                lblPnl06.Text = "Les dades de l'empresa s'han actualitzat correctament";
                imgPnl6.ImageUrl = "~/images/check.png";
                ModalPopupExtender01.Show();
              
            }
            catch
            {
                // Any exception from parsing or from updateEnterprise ends up here; only the
                // generic message is shown and the exception detail is dropped.
                lblPnl06.Text = "S'ha produit un error intentant actualitzar les dades";
                ModalPopupExtender01.Show();
            }

        }
        protected void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idProv;
            // TryParse together with the > 0 check treats an empty value or "0" as no province.
            if (int.TryParse(cmbProvincia.SelectedValue, out idProv) && idProv > 0)
            {
                cmbMunicipi.Enabled = true;
                var municipis = Municipis.geMunicipisbyIdProvince(idProv);
                cmbMunicipi.Items.Clear();
                // The placeholder "0" item is added before binding. It survives DataBind only if
                // AppendDataBoundItems is set on cmbMunicipi; otherwise binding replaces the
                // items.
                cmbMunicipi.Items.Add(new ListItem("Seleccioni un municipi","0"));
                cmbMunicipi.SelectedIndex = 0;
                cmbMunicipi.DataSource = municipis;
                cmbMunicipi.DataTextField = "nom";
                cmbMunicipi.DataValueField = "Codi";

                cmbMunicipi.DataBind();
            }
            else
            {
                cmbMunicipi.SelectedValue = "0";
                cmbMunicipi.Enabled = false;
            }
        }
        /// <summary>
        /// Returns the Guid stored under Session["EnterpriseID"]. When it is missing or not a Guid,
        /// the user is signed out and redirected, and the final Response.Redirect passes true so
        /// the response ends there.
        /// </summary>
        private Guid checkSession()
        {
            Guid id;
            if (Session["EnterpriseID"] == null || !Guid.TryParse(Session["EnterpriseID"].ToString(), out id))
            {
                FormsAuthentication.SignOut();
                FormsAuthentication.RedirectToLoginPage(this.ClientQueryString);
                Response.Redirect("~/Account/login.aspx", true);
                return Guid.Empty;
            }
            return id;
        }

        protected void gdvUsuaris_RowCreated(object sender, GridViewRowEventArgs e)
        {
            // Column 0 holds the contact Guid that gdvUsuaris_RowCommand and
            // gdvUsuaris_RowDataBound read back. Hiding the cell rather than the column keeps that
            // text available to those handlers.
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                e.Row.Cells[0].Visible = false;

        }
        protected void gdvUsuaris_RowCommand(object sender, GridViewCommandEventArgs e)
        {
         
            // CommandArgument is taken as an index into gdvUsuaris.Rows, and the contact Guid is
            // read from that row's hidden first cell.
            int ren = int.Parse(e.CommandArgument.ToString());
            Guid id = Guid.Parse(gdvUsuaris.Rows[ren].Cells[0].Text);

            if (e.CommandName == "Detall")
            {
                // Setting IdContact and Editar = true puts btnPnl2Acceptar_Click into update mode
                // and makes cuvEmail_ServerValidate pass this contact's id to
                // Contacts.validateEmail.
                this.ViewState["IdContact"] = id;
                this.ViewState["Editar"] = true;

                // When the selected contact is the signed-in one (EnterpriseUserID), chkPnl2Actiu
                // is disabled, so that contact's active flag can't be changed from the form.
                if (Guid.Parse(Session["EnterpriseUserID"].ToString()) == id)
                    chkPnl2Actiu.Enabled = false;
                else
                    chkPnl2Actiu.Enabled = true;



                EmpresaContacte contacte = Contacts.getContactById(id);

                txtPnl2Nom.Text = contacte.Nom;
                txtPnl2Cognom1.Text = contacte.Cognom1;
                txtPnl2Cognom2.Text = contacte.Cognom2;
                txtPnl2Email.Text = contacte.Email;
                txtPnl2Telefon.Text = contacte.Telefon;

                divPnlContactsNormal.Visible = true;
                divPnlContactsMessage.Visible = false;
                // The edit flow hides divPnlContactsPassword, so password inputs appear only in
                // the add flow that btnAfegirContacte_Click opens.
                divPnlContactsPassword.Visible = false;
                lblResposta.Text = "";
                btnPnl2Acceptar.Visible = true;
                btnPnl2Acceptar.Text = "Actualitzar el contacte";
                imgPnlContacts.ImageUrl = "~/images/businessman.png";
                btnPnl2Acceptar.Enabled = true;

                ModalPopupExtender02.Show();
            }
            else if (e.CommandName == "Esborrar")
            {
                // The grid is rebound right after the delete so the removed row is gone in this
                // same response.
                Contacts.deleteContact(id);
                ActualitzarTaulaContactes();
            }

        }
        protected void gdvActiveBids_RowCommand(object sender, GridViewCommandEventArgs e)
        {

            int ren = int.Parse(e.CommandArgument.ToString());
            // Valor lasts only for this request. The chosen bid Guid reaches createBid.aspx
            // through Session["EditBid"], set here for either command, and reaches
            // userInscriptions.aspx through the Id query value.
            Valor = Guid.Parse(gdvActiveBids.Rows[ren].Cells[0].Text.ToString());
            Session["EditBid"] = Valor;
            

            if (e.CommandName == "Editar")
            {
                Response.Redirect("~/Enterprises/createBid.aspx");
            }
              
            else if (e.CommandName == "Inscriptions")
                Response.Redirect("~/Enterprises/userInscriptions.aspx?Id=" + Valor);

        }

        /// <summary>
        /// Public wrapper over valor, set by gdvActiveBids_RowCommand and gdvOldBids_RowCommand
        /// before they redirect.
        /// </summary>
        public Guid Valor
        {
            get { return valor; }
            set { valor = value; }
        }

        protected void gdvActiveBids_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                // Cell 0 carries the bid Guid read by gdvActiveBids_RowCommand, and cells 1 to 3
                // carry the counts that gdvActiveBids_RowDataBound compares with "0". All four are
                // hidden but still read on the server.
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
            }
        }

        //fa la cerca de la selecció o bucada de treballadors per part de les empreses
        protected void btnCercar_Click(object sender, EventArgs e)
        {
              Guid? titulacio;
           // The "0" item stands for any degree and becomes a null filter; any other selected
           // value must parse as a Guid or Guid.Parse throws.
           if (ddlTitulacio.SelectedValue == "0")
                titulacio = null;
           else
               titulacio = Guid.Parse(ddlTitulacio.SelectedValue);

            // The ddlProvincia value goes to Employee.getEmployees as an int with no placeholder
            // handling here, so any value that means no province filter is handled inside that
            // method.
            DataTable dt = Employee.getEmployees(txtParClau.Text, titulacio, int.Parse(ddlProvincia.SelectedValue));
            gdvCercaTreballadors.DataSource = dt;
            gdvCercaTreballadors.DataBind();
        }

        protected void gdvCercaTreballadors_RowCommand(object sender, GridViewCommandEventArgs e)
        {

            if (e.CommandName == "Detall")
            {
                int ren = int.Parse(e.CommandArgument.ToString());
                // The worker id comes from cell 0, which gdvCercaTreballadors_RowCreated hides,
                // and is appended to the employeeDetail.aspx query string.
                Response.Redirect("~/Enterprises/employeeDetail.aspx?Id=" + gdvCercaTreballadors.Rows[ren].Cells[0].Text);
            }
        }

        protected void gdvCercaTreballadors_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                e.Row.Cells[0].Visible = false;

        }

        protected void btnAfegirContacte_Click(object sender, EventArgs e)
        {


            // Clearing IdContact and setting Editar = false puts btnPnl2Acceptar_Click into insert
            // mode and makes cuvEmail_ServerValidate pass a null id.
            this.ViewState["IdContact"] = null;
            this.ViewState["Editar"] = false;

            txtPnl2Nom.Text = "";
            txtPnl2Cognom1.Text = "";
            txtPnl2Cognom2.Text = "";
            txtPnl2Telefon.Text = "";
            txtPnl2Email.Text = "";
            lblResposta.Text = "";
            btnPnl2Acceptar.Enabled = true;
            btnPnl2Acceptar.Visible = true;
            btnPnl2Acceptar.Text = "Inserir el contacte";
            chkPnl2Actiu.Checked = true;
            imgPnlContacts.ImageUrl = "~/images/businessman.png";

            divPnlContactsMessage.Visible = false;
            divPnlContactsNormal.Visible = true;
            // The password block is shown only here; the insert branch hashes txtPnl2Password1
            // with HashCipher.cipherText before addContact.
            divPnlContactsPassword.Visible = true;

            ModalPopupExtender02.Show();
        }

        protected void gdvOldBids_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
            }
        }

        protected void btnPnl2Acceptar_Click(object sender, EventArgs e)
        {
               
            try
            {

                // When a validator fails, including cuvEmail, the popup is reopened with the
                // user's input instead of closing on the postback.
                if (!Page.IsValid)
                {
                    ModalPopupExtender02.Show();
                    return;
                }

                lblResposta.Text = "";
                ContactsResponse Resposta;
                //Es comprova el model d'actualització és insert o update
                if (this.ViewState["Editar"] != null && (bool)this.ViewState["Editar"] == true)
                {

                    // Editar being true means the Detall row command set IdContact. If it is
                    // missing, the unboxing cast throws and the catch shows the generic error.
                    Guid Id = (Guid)this.ViewState["IdContact"];
                  
                    EmpresaContacte contacte = Contacts.getContactById(Id);
                    
                    contacte.Nom = txtPnl2Nom.Text;
                    contacte.Cognom1 = txtPnl2Cognom1.Text;
                    contacte.Cognom2 = txtPnl2Cognom2.Text;
                    contacte.Telefon = txtPnl2Telefon.Text;
                    contacte.Email = txtPnl2Email.Text;
                    contacte.Actiu = chkPnl2Actiu.Checked;

                    

                    // updateContact reports its outcome through Resposta. Any value other than
                    // Correct is thrown, so the shared catch shows the error view.
                    Contacts.updateContact(contacte, out Resposta);

                    if (Resposta == ContactsResponse.Correct)
                    {

                        lblResposta.Text = "El registre s'ha actualitzat correctament";
                    }
                    else
                        throw new Exception(Resposta.ToString());
                }
                else
                {
                    EmpresaContacte contacte = Contacts.getInstance();
                    // The new contact's key is generated here with Guid.NewGuid before addContact
                    // is called.
                    contacte.IdEmpleat = Guid.NewGuid();
                    contacte.Nom = txtPnl2Nom.Text;
                    contacte.Cognom1 = txtPnl2Cognom1.Text;
                    contacte.Cognom2 = txtPnl2Cognom2.Text;
                    contacte.Telefon = txtPnl2Telefon.Text;
                    contacte.Email = txtPnl2Email.Text;
                    contacte.Actiu = chkPnl2Actiu.Checked;
                    contacte.Activat = true;
                    // EnterpriseID is read directly from Session, relying on the checkSession call
                    // in Page_Load earlier in this request.
                    contacte.IdEmpresa = Guid.Parse(Session["EnterpriseID"].ToString());
                    contacte.Password = HashCipher.cipherText(txtPnl2Password1.Text);
                    Resposta = ContactsResponse.Correct;
                    Contacts.addContact(contacte);
                    if (Resposta == ContactsResponse.Correct)
                    {
                        lblResposta.Text = "El registre s'ha inserit correctament";
                    }
                }

                //i es carreguen les dades a la taula
                ActualitzarTaulaContactes();
                // On success only the message and check image stay visible. btnPnl2Acceptar stays
                // hidden until btnAfegirContacte_Click or the Detall command shows it again.
                divPnlContactsNormal.Visible = false;
                divPnlContactsMessage.Visible = true;
                btnPnl2Acceptar.Visible = false;
                imgPnlContacts.ImageUrl = "~/images/check.png";
                ModalPopupExtender02.Show();
            }
            catch 
            {
                
                // Every exception in the try ends here with the same generic message, including a
                // thrown non-Correct Resposta and a failed Guid parse.
                divPnlContactsNormal.Visible = false;
                divPnlContactsMessage.Visible = true;
                btnPnl2Acceptar.Visible = false;
                lblResposta.Text = "S'ha produit un error intentant actualitzar les dades";
                ModalPopupExtender02.Show();
            }
        }

        protected void ActualitzarTaulaContactes()
        {
            // Parses EnterpriseID without checking it. This is safe to call only after
            // checkSession has run in the same request, which Page_Load does before any handler.
            Guid idEnterprise = Guid.Parse(Session["EnterpriseID"].ToString());
            var contactes = Contacts.getEnterpriseContacts(idEnterprise);
            gdvUsuaris.DataSource = contactes;
            gdvUsuaris.DataBind();
        }
        protected void cuvEmail_ServerValidate(object source, ServerValidateEventArgs args)
        {
            // Add mode passes a null id and edit mode passes the edited contact's id. args.IsValid
            // takes the result as is, and btnPnl2Acceptar_Click sees it through Page.IsValid.
            Guid? idContacte;
            idContacte = null;
            if (this.ViewState["IdContact"]!= null)
                idContacte = (Guid)this.ViewState["IdContact"];
            
            bool valid = Contacts.validateEmail(txtPnl2Email.Text, idContacte);

            args.IsValid = valid;
        }
        protected void gdvUsuaris_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Compares the hidden Guid text with the signed-in contact's id. On that row the
                // delete button gets a different image and is disabled, so a contact can't delete
                // itself.
                if (e.Row.Cells[0].Text == Session["EnterpriseUserID"].ToString())
                {
                    ImageButton btnDelete = (ImageButton)e.Row.Cells[2].FindControl("imgBtnDelete");
                    btnDelete.ImageUrl = "~/images/deletes.png";
                    btnDelete.Enabled = false;

                }
            }
        }


        protected void gdvActiveBids_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton lnkSelect = (LinkButton)e.Row.FindControl("lnkCandidats");
                LinkButton lnkDesc = (LinkButton)e.Row.FindControl("lnkDescartats");
                LinkButton lnkConf = (LinkButton)e.Row.FindControl("lnkConfirmats");

                // Cells 1 to 3 hold counts rendered as text. For example, a cell 2 text of "0"
                // disables lnkDescartats, while non-zero counts leave the links as set in markup.
                if (e.Row.Cells[1].Text == "0") lnkSelect.Enabled = false;
                if (e.Row.Cells[2].Text == "0") lnkDesc.Enabled = false;
                if (e.Row.Cells[3].Text == "0") lnkConf.Enabled = false;
            }
        }

        protected void gdvOldBids_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                LinkButton lnkSelect = (LinkButton)e.Row.FindControl("lnkCandidats");
                LinkButton lnkDesc = (LinkButton)e.Row.FindControl("lnkDescartats");
                LinkButton lnkConf = (LinkButton)e.Row.FindControl("lnkConfirmats");

                // Same rule as gdvActiveBids_RowDataBound, applied to the old bids grid, whose
                // hidden cells 1 to 3 hold the counts.
                if (e.Row.Cells[1].Text == "0") lnkSelect.Enabled = false;
                if (e.Row.Cells[2].Text == "0") lnkDesc.Enabled = false;
                if (e.Row.Cells[3].Text == "0") lnkConf.Enabled = false;
            }
          
        }
        protected void gdvOldBids_RowCommand(object sender, GridViewCommandEventArgs e)
        {

            int ren = int.Parse(e.CommandArgument.ToString());
            // Mirrors gdvActiveBids_RowCommand, so createBid.aspx and userInscriptions.aspx
            // receive an old bid's Guid the same way as an active one.
            Valor = Guid.Parse(gdvOldBids.Rows[ren].Cells[0].Text.ToString());
            Session["EditBid"] = Valor;


            if (e.CommandName == "Editar")
            {
                Response.Redirect("~/Enterprises/createBid.aspx");
            }

            else if (e.CommandName == "Inscriptions")
                Response.Redirect("~/Enterprises/userInscriptions.aspx?Id=" + Valor);
        }

    }
}
