/*
 * Shows and edits one enterprise for an administrator. The enterprise id comes from the Id query
 * string, and checkSession checks it against the admin session before anything else runs.
 * Page_Load stores that id in ViewState. On the first request only, it fills the enterprise form,
 * the province and municipality combos, the contacts grid, the active and past bid grids and the
 * employee search filters. A MultiView, switched by the menu or by the IdAction query value, shows
 * one panel at a time. Contacts are added or edited through a modal popup whose mode is kept in
 * ViewState, and bid row commands pass the chosen bid id to other pages through Session or the
 * query string.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security;
using AjaxControlToolkit;
using SYSADEXDataLayer;
using SYSADEXLinkLayer;
using SYSADEXLinkLayer.Bids;
using SYSADEXLinkLayer.Enterprises;
using SYSADEXLinkLayer.Security;


namespace SYSADEX.Admin.Enterprise
{
    public partial class enterprise : System.Web.UI.Page
    {

        /// <summary>
        /// Backing field for Valor. The page object is rebuilt on every request, so a value set
        /// here lasts only until the redirect that follows it in the bid row commands.
        /// </summary>
        private Guid valor;


        protected void Page_Load(object sender, EventArgs e)
        {

            // checkSession returns only for an administrator session with a parseable Id query
            // value, and otherwise ends the request with a redirect. The id is written to
            // ViewState on every request, postbacks included, because ActualitzarTaulaContactes
            // and the contact insert read it from there.
            Guid enterpriseId = checkSession();

            //Guardar l'id de l'empresa al viewstate
            ViewState["EnterpriseID"] = enterpriseId;

            // Everything below binds only on the first request; rebinding on a postback would
            // discard typed values and combo selections.
            if (!Page.IsPostBack && !Page.IsCallback)
            {

                //Emplenar el combo de provincies
                var provincies = Provincies.getProvincies();
                cmbProvincia.DataSource = provincies;
                cmbProvincia.DataTextField = "nom";
                cmbProvincia.DataValueField = "codi";
                cmbProvincia.DataBind();


                Empresa emp = SYSADEXLinkLayer.Enterprises.Enterprise.getEnterpriseById(enterpriseId);
                //DADES DE L'USUARI
                txtNom.Text = emp.Nom;
                txtNif.Text = emp.Nif;
                txtAdreca.Text = emp.Adreca;
                txtEmail.Text = emp.Email;
                txtCP.Text = emp.CP;
                txtMobil.Text = emp.Mobil;
                txtTelefon.Text = emp.Telefon;
                txtFax.Text = emp.Fax;
                txtMobil.Text = emp.Mobil;
                txtNumTreballadors.Text = emp.NumTreballadors.ToString();
                txtDescripcio.Text = emp.Descripcio;
                // Only the year of DataCreacio is shown, and btnActualitzar_Click stores it back
                // as 1 January of the typed year.
                txtAnyCreacio.Text = emp.DataCreacio.ToString("yyyy");
                chkActiva.Checked = emp.Actiu;
                // The province is selected before the municipality list is loaded, because that
                // list is fetched for this province code.
                cmbProvincia.SelectedValue = emp.CodiProvincia.ToString();

                //Emplenar el municipi:
                if (emp.CodiProvincia > 0)
                {

                    // A province code of 0 or below means none is set, so the municipality combo
                    // stays unbound and disabled.
                    var municipis = Municipis.geMunicipisbyIdProvince(emp.CodiProvincia);
                    cmbMunicipi.DataSource = municipis;
                    cmbMunicipi.DataValueField = "Codi";
                    cmbMunicipi.DataTextField = "nom";
                    cmbMunicipi.DataBind();
                    cmbMunicipi.Enabled = true;
                    cmbMunicipi.SelectedValue = emp.CodiMunicipi.ToString();

                }
                else
                    cmbMunicipi.Enabled = false;

                //Carregar contactes
                ActualitzarTaulaContactes();                              

                //Carregar ofertes
                //Carregar ofertes actives
                var ofertesActives = Bids.getActiveBidsByEnterprise2(enterpriseId);
                gdvActiveBids.DataSource = ofertesActives;
                gdvActiveBids.DataBind();
                // The label shows how many rows were bound into the grid, and when that is 0 the
                // divpnl03NO panel is shown instead of an empty grid.
                lblNumOfertesActives.Text = gdvActiveBids.Rows.Count.ToString();
                if (gdvActiveBids.Rows.Count > 0)
                    divpnl03NO.Visible = false;
                else
                    divpnl03NO.Visible = true;

                //Carregar ofertes passades
                var ofertesPassades = Bids.getOldBidsByEnterprise(enterpriseId);
                gdvOldBids.DataSource = ofertesPassades;
                gdvOldBids.DataBind();
                // divpnl04NO is the matching empty-state panel for past bids.
                if (gdvOldBids.Rows.Count > 0)
                    divpnl04NO.Visible = false;
                else
                    divpnl04NO.Visible = true;


                //Mirar si cal anar a una vista especifica o no
                if (Request.QueryString["IdAction"] == null)
                    MultiView1.SetActiveView(view01);
                else
                {
                    // IdAction is read as a zero-based view index, so IdAction=2 opens the third
                    // view; a non-numeric value makes int.Parse throw.
                    int viewIndex = int.Parse(Request.QueryString["IdAction"].ToString());
                    MultiView1.ActiveViewIndex = viewIndex;
   
                }


                //Pner les titulacions
                var degrees = Titulacions.getDegrees();
                // The degree and province combos feed btnCercar_Click; the provinces result
                // fetched above is bound here a second time.
                ddlTitulacio.DataSource = degrees;
                ddlTitulacio.DataTextField = "Nom";
                ddlTitulacio.DataValueField = "IdTitulacio";
                ddlTitulacio.DataBind();

                //Pencar les provincies
                ddlProvincia.DataSource = provincies;
                ddlProvincia.DataTextField = "Nom";
                ddlProvincia.DataValueField = "Codi";
                ddlProvincia.DataBind(); 

            }

        }


        


        protected void btnActualitzar_Click(object sender, EventArgs e)
        {

            try
            {
                // The id is read again from the query string; Page_Load has already run
                // checkSession on the same value in this request, so the parse succeeds.
                Guid enterpriseId = Guid.Parse(Request.QueryString["Id"].ToString());
                Empresa emp = SYSADEXLinkLayer.Enterprises.Enterprise.getEnterpriseById(enterpriseId);

                emp.Nom = txtNom.Text;
                emp.Nif = txtNif.Text;
                emp.Email = txtEmail.Text;
                emp.Adreca = txtAdreca.Text;
                emp.CP = txtCP.Text;
                emp.Descripcio = txtDescripcio.Text;
                // After a province change the municipality combo starts on the placeholder with
                // value 0, so saving without picking a municipality stores CodiMunicipi 0.
                emp.CodiMunicipi = int.Parse(cmbMunicipi.SelectedValue);
                emp.CodiProvincia = int.Parse(cmbProvincia.SelectedValue);
                emp.Telefon = txtTelefon.Text;
                emp.Fax = txtFax.Text;
                emp.Mobil = txtMobil.Text;
                // Only the year is kept: typing 1998 stores 1 January 1998. A non-numeric year,
                // like any other parse failure here, lands in the catch and shows the error
                // message.
                emp.DataCreacio = new DateTime(int.Parse(txtAnyCreacio.Text), 1, 1);
                emp.NumTreballadors = int.Parse(txtNumTreballadors.Text);
                emp.Actiu = chkActiva.Checked;

                SYSADEXLinkLayer.Enterprises.Enterprise.updateEnterprise(emp);
                lblPnl1Resposta.Text = "El registre s'ha actualitzat correctament";
                ModalPopupExtender01.Show();

            }
            catch
            {
                lblPnl1Resposta.Text = "S'ha produit un error intentant actualitzar el registre";
                ModalPopupExtender01.Show();

            }

        }



        protected void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The list is emptied and given a placeholder with value 0; that item remains after
            // DataBind only if the combo appends bound items in its markup.
            cmbMunicipi.Items.Clear();
            cmbMunicipi.Items.Add(new ListItem("Seleccioni un municipi", "0"));
            cmbMunicipi.SelectedIndex = 0;


            var municipis = Municipis.geMunicipisbyIdProvince(int.Parse(cmbProvincia.SelectedValue));
            cmbMunicipi.DataSource = municipis;
            cmbMunicipi.DataTextField = "Nom";
            cmbMunicipi.DataValueField = "Codi";
            cmbMunicipi.DataBind(); 

        }

        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {

            string valor = e.Item.Value;
            // Menu values 1 to 5 select view01 to view05; any other value keeps the current view.
            switch (valor)
            {
                case "1":
                    MultiView1.SetActiveView(view01);
                    break;

                case "2":
                    MultiView1.SetActiveView(view02);


                    break;

                case "3":
                    MultiView1.SetActiveView(view03);
                    break;

                case "4":
                    MultiView1.SetActiveView(view04);
                    break;

                case "5":
                    MultiView1.SetActiveView(view05);
                    break;
            }

        }



        protected void btnAfegirContacte_Click(object sender, EventArgs e)
        {

            // Clearing IdContact and setting Editar to false sends the next accept to the insert
            // branch and makes cuvEmail_ServerValidate pass a null contact id.
            ViewState["IdContact"] = null;
            ViewState["Editar"] = false;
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
            // The password section is shown only for a new contact; the edit path in
            // gdvUsuaris_RowCommand hides it.
            divPnlContactsPassword.Visible = true;

            ModalPopupExtender02.Show();

        }

        protected void gdvUsuaris_RowCreated(object sender, GridViewRowEventArgs e)
        {

            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {

                // Cell 0 carries the contact Guid; it is hidden from view but its text is still
                // read by gdvUsuaris_RowCommand.
                e.Row.Cells[0].Visible = false;
            }

        }

        protected void gdvUsuaris_RowDataBound(object sender, GridViewRowEventArgs e)
        {

        }

        protected void gdvUsuaris_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // CommandArgument holds the row index, and the contact Guid is parsed from hidden cell
            // 0 of that row.
            int index = int.Parse(e.CommandArgument.ToString());
            Guid id = Guid.Parse(gdvUsuaris.Rows[index].Cells[0].Text);

            if (e.CommandName == "Detall")
            {
                //Guardar a la sessio l'id del contacte sobre el que anem a treballar:

                ViewState["IdContact"] = id;
                // IdContact plus Editar set to true send the next accept to the update branch and
                // tell the email check which contact is being edited.
                ViewState["Editar"] = true;

                EmpresaContacte ec = Contacts.getContactById(id);
                txtPnl2Nom.Text = ec.Nom;
                txtPnl2Cognom1.Text = ec.Cognom1;
                txtPnl2Cognom2.Text = ec.Cognom2;
                txtPnl2Email.Text = ec.Email;
                txtPnl2Telefon.Text = ec.Telefon;


                divPnlContactsNormal.Visible = true;
                divPnlContactsMessage.Visible = false;
                // Passwords are not edited from this popup, so the password section is hidden for
                // an existing contact.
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

                Contacts.deleteContact(id);
                // The grid is rebound right after the delete so that the removed row disappears.
                ActualitzarTaulaContactes();



            }

        }

        protected void gdvActiveBids_RowCreated(object sender, GridViewRowEventArgs e)
        {

            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {

                // Cell 0 holds the bid Guid read by gdvActiveBids_RowCommand.
                e.Row.Cells[0].Visible = false;
            }

        }

        protected void ActualitzarTaulaContactes()
        {
            // The enterprise id comes from ViewState, which Page_Load writes on every request, so
            // this works both on postbacks and during the first bind.
            Guid enterpriseId = Guid.Parse(ViewState["EnterpriseID"].ToString());

            var query = Contacts.getEnterpriseContacts(enterpriseId);
            gdvUsuaris.DataSource = query;
            gdvUsuaris.DataBind();
        }

        protected void gdvActiveBids_RowCommand(object sender, GridViewCommandEventArgs e)
        {

            int index = int.Parse(e.CommandArgument.ToString());            
            Valor = Guid.Parse(gdvActiveBids.Rows[index].Cells[0].Text.ToString());

            // The chosen bid id is put in Session under EditBid before either redirect. It is
            // therefore set for the Inscriptions command too, which also passes the id as the Id
            // query value.
            Session["EditBid"] = Valor;

            if (e.CommandName == "Editar")
            {
                Response.Redirect("~/Enterprises/createBid.aspx");
            }
            else if (e.CommandName == "Inscriptions")           
                Response.Redirect("~/Enterprises/userInscriptions.aspx?Id=" + Valor);
            
        }

        protected void gdvOldBids_RowCreated(object sender, GridViewRowEventArgs e)
        {

            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                // Cells 0 to 3 are hidden but keep their text: cell 0 is read by
                // gdvOldBids_RowCommand, and cells 1 to 3 by gdvOldBids_RowDataBound.
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;

            }

        }

        protected void btnCercar_Click(object sender, EventArgs e)
        {
            Guid? titulacio = null;
            // The value 0 means no degree filter and is passed as null; the province value is
            // passed as parsed, 0 included.
            if (ddlTitulacio.SelectedValue != "0")
                titulacio = Guid.Parse(ddlTitulacio.SelectedValue);
            gdvCercaTreballadors.DataSource = SYSADEXLinkLayer.Employees.Employee.getEmployees(txtParClau.Text, titulacio, int.Parse(ddlProvincia.SelectedValue));
            gdvCercaTreballadors.DataBind();
        }

        protected void gdvCercaTreballadors_RowCreated(object sender, GridViewRowEventArgs e)
        {
            


        }

        protected void gdvCercaTreballadors_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // The employee id in cell 0 of the chosen row goes to the detail page as the Id query
            // value.
            if (e.CommandName == "Detall")
                Response.Redirect("~/Enterprises/employeeDetail.aspx?Id=" + gdvCercaTreballadors.Rows[int.Parse(e.CommandArgument.ToString())].Cells[0].Text);
        }

        protected void gdvActiveBids_RowDataBound(object sender, GridViewRowEventArgs e)
        {

            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                LinkButton lnkCandidats = (LinkButton)e.Row.FindControl("lnkCandidats");
                LinkButton lnkDescartats = (LinkButton)e.Row.FindControl("lnkDescartats");
                LinkButton lnkConfirmats = (LinkButton)e.Row.FindControl("lnkConfirmats");

                // Cells 1 to 3 hold counts compared as text: a row whose candidate count renders
                // as 0 gets a disabled lnkCandidats, and likewise for the discarded and confirmed
                // links.
                if (e.Row.Cells[1].Text == "0")
                    lnkCandidats.Enabled = false;

                if (e.Row.Cells[2].Text == "0")
                    lnkDescartats.Enabled = false;

                if (e.Row.Cells[3].Text == "0")
                    lnkConfirmats.Enabled = false;

            }

        }

        protected void gdvOldBids_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            int index = int.Parse(e.CommandArgument.ToString());
            // This follows the same flow as gdvActiveBids_RowCommand, reading the bid Guid from
            // hidden cell 0 of the past-bids grid.
            Valor = Guid.Parse(gdvOldBids.Rows[index].Cells[0].Text.ToString());

            Session["EditBid"] = Valor;

            if (e.CommandName == "Editar")
            {
                Response.Redirect("~/Enterprises/createBid.aspx");
            }
            else if (e.CommandName == "Inscriptions")
                Response.Redirect("~/Enterprises/userInscriptions.aspx?Id=" + Valor);
        }

        protected void gdvOldBids_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                LinkButton lnkCandidats = (LinkButton)e.Row.FindControl("lnkCandidats");
                LinkButton lnkDescartats = (LinkButton)e.Row.FindControl("lnkDescartats");
                LinkButton lnkConfirmats = (LinkButton)e.Row.FindControl("lnkConfirmats");

                if (e.Row.Cells[1].Text == "0")
                    lnkCandidats.Enabled = false;

                if (e.Row.Cells[2].Text == "0")
                    lnkDescartats.Enabled = false;

                if (e.Row.Cells[3].Text == "0")
                    lnkConfirmats.Enabled = false;

            }

        }

        /// <summary>
        /// Holds the bid id chosen in a bid row command for the rest of that request.
        /// </summary>
        public Guid Valor
        {
            get { return valor; }
            set { valor = value; }
        }


        protected void CustomValidator1_ServerValidate(object source, ServerValidateEventArgs args)
        {

        }

        protected void cuvEmail_ServerValidate(object source, ServerValidateEventArgs args)
        {

            // For a new contact IdContact is null, so validateEmail receives null; when editing,
            // it receives the Guid stored by gdvUsuaris_RowCommand.
            Guid? idcontact = null;

            if(ViewState["IdContact"]!=null)
                idcontact = (Guid) ViewState["IdContact"];
   
            bool res = Contacts.validateEmail(txtPnl2Email.Text,  idcontact);
            // A false result here makes Page.IsValid fail in btnPnl2Acceptar_Click.
            args.IsValid = res;

        }


        protected void btnPnl2Acceptar_Click(object sender, EventArgs e)
        {
            //Primer mirar si la pàgina es o no vàlida
            try
            {

            

            // Page.IsValid includes cuvEmail. On failure the popup is reopened with the typed
            // values and nothing is saved.
            if (!Page.IsValid)
            {
                ModalPopupExtender02.Show();
                return;
            }



            lblResposta.Text = "";



            // Editar is true only after the Detall row command; null or false inserts a new
            // contact.
            if (ViewState["Editar"] != null && (bool)ViewState["Editar"])
            {
             //Editant el contacte

                Guid id = (Guid)ViewState["IdContact"];
                EmpresaContacte c = Contacts.getContactById(id);
                c.Nom = txtPnl2Nom.Text;
                c.Cognom1 = txtPnl2Cognom1.Text;
                c.Cognom2 = txtPnl2Cognom2.Text;
                c.Telefon = txtPnl2Telefon.Text;                
                c.Email = txtPnl2Email.Text;
                c.Actiu = chkPnl2Actiu.Checked;

                ContactsResponse cr;
                Contacts.updateContact(c, out cr);

                // Any response other than Correct is thrown so that the shared catch below shows
                // the generic error message.
                if (cr == ContactsResponse.Correct)
                {
                    lblResposta.Text = "El registre s'ha actualitzat correctament";
                }
                else
                    throw new Exception(cr.ToString());


            }
            else
            {

                // A new contact gets a fresh Guid, is marked Activat and is linked to the
                // enterprise id kept in ViewState.
                EmpresaContacte ec = Contacts.getInstance();

                ec.IdEmpleat = Guid.NewGuid();
                ec.Nom = txtPnl2Nom.Text;
                ec.Cognom1 = txtPnl2Cognom1.Text;
                ec.Cognom2 = txtPnl2Cognom2.Text;
                ec.Telefon = txtPnl2Telefon.Text;
                ec.Email = txtPnl2Email.Text;
                ec.Actiu = chkPnl2Actiu.Checked;
                ec.Activat = true;
                ec.IdEmpresa = Guid.Parse(ViewState["EnterpriseID"].ToString());                
                // The password is stored through HashCipher.cipherText, the same call the admin
                // login applies before validating.
                ec.Password = HashCipher.cipherText(txtPnl2Password1.Text);

                ContactsResponse cr = ContactsResponse.Correct;
            

                    
                Contacts.addContact(ec);

                if (cr == ContactsResponse.Correct)
                {
                    lblResposta.Text = "El registre s'ha inserit correctament";
                }
            }

                // On success the contacts grid is rebound and the popup reopens in message mode,
                // with the check icon and no accept button. Opening the popup again from the add
                // button or a Detall row restores the form.
                ActualitzarTaulaContactes();

                divPnlContactsNormal.Visible = false;
                divPnlContactsMessage.Visible = true;
                btnPnl2Acceptar.Visible = false;
                imgPnlContacts.ImageUrl = "~/images/check.png";
                ModalPopupExtender02.Show();
            





            }
            catch
            {

                // Any exception ends here, whether a rejected update response or a parse error,
                // and the generic message is shown in the popup.
                divPnlContactsNormal.Visible = false;
                divPnlContactsMessage.Visible = true;
                btnPnl2Acceptar.Visible = false;
                lblResposta.Text = "S'ha produit un error intentant actualitzar les dades";
                ModalPopupExtender02.Show();
            }

        }



        private Guid checkSession()
        {

            Guid enterpriseId;

            // AdministratorID is set by the admin login page. A missing admin session or an Id
            // that is not a Guid signs the user out and redirects.
            if (Session["AdministratorID"] == null || !Guid.TryParse(Request.QueryString["Id"], out enterpriseId))
            {
                FormsAuthentication.SignOut();
                FormsAuthentication.RedirectToLoginPage(ClientQueryString);
                // Response.Redirect with true ends the request, so the return below is not reached
                // in practice.
                Response.Redirect("~/Account/login.aspx", true);
                return Guid.Empty;
            }
            else
                return enterpriseId;

        }

    }
}
