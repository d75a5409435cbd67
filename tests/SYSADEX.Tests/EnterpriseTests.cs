/*
 * Drives the company side of the site through a scripted browser against a live site and database:
 * registering and activating a company, editing its data and contacts, its offer lists and its CV
 * search. Each test builds its own rows with the parameterized helpers at the end, where @p0, @p1…
 * bind to the extra arguments in order. Each test also uses fresh GUIDs for e-mails, NIFs and
 * keywords, so tests never see each other's data. Pages are then driven with Get, PostBack and
 * Click, and the outcome is checked both in the returned HTML and with direct SQL queries.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;

namespace SYSADEX.Tests
{
    /// <summary>Company registration (addenterprise), the company area (enterprise) and the stand-alone contact page (contactes).</summary>
    [Collection("Site")]
    public class EnterpriseTests : SiteData
    {
        /// <summary>
        /// Prefix that ASP.NET gives to every posted field inside the master page's MainContent
        /// placeholder; the matching element ids use underscores instead, as in
        /// ctl00_MainContent_lblResposta.
        /// </summary>
        const string M = "ctl00$MainContent$";

        [Fact]
        public void CompanyRegistersIsActivatedByMailAndLogsIn()
        {
            // The NIF is the first nine hex digits of the GUID, upper-cased, so it is unique per
            // run; the contact mail gets an "r" prefix so it differs from the company mail passed
            // to Register.
            string u = Guid.NewGuid().ToString("N"), nif = u.Substring(0, 9).ToUpper(), contact = "r" + u + "@prova.cat";
            var b = Register(nif, "e" + u + "@prova.cat", contact);
            Assert.Contains("registrat correctament", b.Text("ctl00_MainContent_lblResposta"));
            // Registration alone leaves the company inactive until the mailed link is followed.
            Assert.Equal(false, Scalar("SELECT Activat FROM Empreses WHERE Nif=@p0", nif));

            // The mailed body must hold an activation link whose Id is a 36-character GUID and
            // whose Codi is 2; a missing mail becomes "" so the match is empty and the next assert
            // fails.
            string link = Regex.Match(SiteFixture.MailTo(contact) ?? "", @"/activate\.aspx\?Id=[0-9a-f-]{36}&Codi=2").Value;
            Assert.NotEqual("", link);
            // A second registration with the same NIF but new e-mails is refused even before
            // activation.
            Assert.Equal("La empresa ja està donada d'alta al sistema.", Register(nif, "f" + u + "@prova.cat", "s" + u + "@prova.cat").Text("ctl00_MainContent_lblResposta"));

            // A new Browser has no session, so activation works from the link alone.
            new Browser().Get(link);
            Assert.Equal(true, Scalar("SELECT Activat FROM Empreses WHERE Nif=@p0", nif));
            // Register names the company "Empresa " + NIF, so the name field of the company area
            // proves the login reached this company.
            Assert.Equal("Empresa " + nif, Value(Login(contact, "secret1").Get("/Enterprises/enterprise.aspx"), M + "txtNom"));
        }

        [Fact]
        public void CompanyEditsItsDataWithProvinceAndMunicipality()
        {
            Guid company = NewCompany();
            var b = Login(company + "@prova.cat", "secret1").Get("/Enterprises/enterprise.aspx");
            // Posting back the province list, with itself as event target, reloads the
            // municipality list; province 4 is expected to list Reus but not Badalona.
            b.PostBack(M + "cmbProvincia", "", M + "cmbProvincia", "4");
            Assert.Contains(">Reus</option>", b.Html);
            Assert.DoesNotContain(">Badalona</option>", b.Html);
            // Municipality 14 is only offered after the province postback above; the expected
            // option at the end of the test shows that 14 is Reus.
            b.Click(M + "btnUpdateData", M + "txtNom", "Nom nou", M + "cmbMunicipi", "14", M + "txtNumTreb", "33", M + "txtCP", "43201");
            Assert.Equal("Les dades de l'empresa s'han actualitzat correctament", b.Text("ctl00_MainContent_lblPnl06"));

            // Reloading the page shows the values come from the database and not from posted view
            // state.
            b.Get("/Enterprises/enterprise.aspx");
            Assert.Equal("Nom nou", Value(b, M + "txtNom"));
            Assert.Equal("33", Value(b, M + "txtNumTreb"));
            Assert.Equal("43201", Value(b, M + "txtCP"));
            Assert.Matches(@"<option selected=""selected"" value=""14"">Reus</option>", b.Html);
        }

        [Fact]
        public void CompanyAddsEditsAndDeletesContacts()
        {
            Guid company = NewCompany();
            string mail = "b" + Guid.NewGuid().ToString("N") + "@prova.cat";
            // IdAction=1 opens the company area on the contacts grid gdvUsuaris.
            var b = Login(company + "@prova.cat", "secret1").Get("/Enterprises/enterprise.aspx?IdAction=1");
            // Name/value pairs reused for both the first insert and the duplicate attempt.
            string[] berta = { M + "txtPnl2Nom", "Berta", M + "txtPnl2Cognom1", "Vila", M + "txtPnl2Email", mail, M + "txtPnl2Password1", "secret2", M + "txtPnl2Password2", "secret2" };
            // The add button opens the contact popup and the accept button submits it.
            b.Click(M + "btnAfegirContacte").Click(M + "btnPnl2Acceptar", berta);
            Assert.Equal("El registre s'ha inserit correctament", b.Text("ctl00_MainContent_lblResposta"));
            Assert.Contains(">Berta<", b.Html);
            // The same e-mail a second time is rejected, and the count check below proves no
            // second row was written.
            b.Click(M + "btnAfegirContacte").Click(M + "btnPnl2Acceptar", berta);
            Assert.Contains("Ja hi ha un usuari amb aquest correu electrònic", b.Html);
            Assert.Equal(1L, Scalar("SELECT count(*) FROM EmpresaContactes WHERE Email=@p0", mail));
            // One boolean query checks that the new contact is activated and that its stored
            // password equals HashCipher.cipherText of the typed password.
            Assert.Equal(true, Scalar("SELECT Activat AND Password=@p1 FROM EmpresaContactes WHERE Email=@p0", mail, SYSADEXLinkLayer.Security.HashCipher.cipherText("secret2")));

            // "Detall$" plus the grid row index opens that row's detail popup; Row gives -1 when
            // the text is not found.
            b.PostBack(M + "gdvUsuaris", "Detall$" + Row(b, "gdvUsuaris", "Berta"));
            Assert.Equal("Berta", Value(b, M + "txtPnl2Nom"));
            b.Click(M + "btnPnl2Acceptar", M + "txtPnl2Nom", "Berta Maria");
            Assert.Equal("El registre s'ha actualitzat correctament", b.Text("ctl00_MainContent_lblResposta"));
            Assert.Equal("Berta Maria", Scalar("SELECT Nom FROM EmpresaContactes WHERE Email=@p0", mail));

            // Reads the posted name of the row's delete image button.
            string delete = Regex.Match(Rows(b, "gdvUsuaris")[Row(b, "gdvUsuaris", "Berta Maria")], @"name=""([^""]*imgBtnDelete)""").Groups[1].Value;
            // An image button click posts name.x and name.y coordinates, so sending both with no
            // event target acts like clicking it.
            b.PostBack("", "", delete + ".x", "1", delete + ".y", "1");
            Assert.Equal(0L, Scalar("SELECT count(*) FROM EmpresaContactes WHERE Email=@p0", mail));
            Assert.Equal(-1, Row(b, "gdvUsuaris", "Berta Maria"));

            // Saving a contact that was deleted meanwhile shows the error in the popup.
            b.Click(M + "btnAfegirContacte").Click(M + "btnPnl2Acceptar", berta).PostBack(M + "gdvUsuaris", "Detall$" + Row(b, "gdvUsuaris", "Berta"));
            Exec("DELETE FROM EmpresaContactes WHERE Email=@p0", mail);
            b.Click(M + "btnPnl2Acceptar", M + "txtPnl2Nom", "Berta");
            Assert.Equal("S'ha produit un error intentant actualitzar les dades", b.Text("ctl00_MainContent_lblResposta"));
            // After the failed save the contacts panel is still rendered with display:block, so
            // the error stays visible in the popup.
            Assert.Matches(@"id=""ctl00_MainContent_pnlContacts""[^>]*display:block", b.Html);
        }

        [Fact]
        public void ActiveOffersAndHistoryShowCountsAndLeadToApplicantsAndEditor()
        {
            // State 1 is the offer the test calls open and state 3 the one it calls cancelled.
            Guid company = NewCompany(), open = NewOffer(company, 1), cancelled = NewOffer(company, 3);
            // Four inscriptions with states 1, 2, 4 and 4, each by a new seeker with a non-public
            // CV in province 1.
            foreach (int state in new[] { 1, 2, 4, 4 })
                Exec("INSERT INTO Inscripcions VALUES (@p0,now(),@p1,NULL,@p2,@p3)", Guid.NewGuid(), state, open, NewSeeker("Inscrit", false, 1));

            // IdAction=2 shows the active offers grid.
            var b = Login(company + "@prova.cat", "secret1").Get("/Enterprises/enterprise.aspx?IdAction=2");
            // Only the state 1 offer counts as active.
            Assert.Equal("1", b.Text("ctl00_MainContent_lblNumOfertesActives"));
            // Links returns the row's numeric link texts in page order; with the inscriptions
            // above they are expected as 4, 1, 2.
            Assert.Equal(new[] { "4", "1", "2" }, Links(Rows(b, "gdvActiveBids")[0]));
            // The candidates link posts back through __doPostBack with HTML-encoded quotes
            // (&#39;), so the event target is cut out of that script.
            b.PostBack(Regex.Match(Rows(b, "gdvActiveBids")[0], @"__doPostBack\(&#39;([^&]*lnkCandidats)").Groups[1].Value, "");
            Assert.Equal("/Enterprises/userInscriptions.aspx?Id=" + open, b.Url.PathAndQuery);

            // IdAction=3 shows the history grid, which must hold exactly one row, the cancelled
            // offer.
            b.Get("/Enterprises/enterprise.aspx?IdAction=3");
            string row = Rows(b, "gdvOldBids").Single();
            Assert.Contains("Oferta " + cancelled, row);
            // The cancelled offer has no inscriptions, and a count of 0 is expected as plain text
            // rather than a link.
            Assert.DoesNotMatch(@"<a[^>]*href[^>]*>0</a>", row);
            b.PostBack(M + "gdvOldBids", "Editar$0");
            Assert.EndsWith("/Enterprises/createBid.aspx", b.Url.AbsolutePath);
            Assert.Equal("Oferta " + cancelled, Value(b, M + "txtNom"));
        }

        [Fact]
        public void CompanySearchesPublicCvsFromItsArea()
        {
            // Unique keyword so only this test's seekers match the search.
            string kw = "Kw" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Laia is public in province 2, Pere is not public in province 2 and Marc is public in
            // province 3.
            Guid shown = NewSeeker("Laia", true, 2), hidden = NewSeeker("Pere", false, 2), other = NewSeeker("Marc", true, 3);
            // Each seeker gets a previous job whose title holds the keyword, which is what the
            // search matches.
            foreach (var seeker in new[] { shown, hidden, other })
                Exec("INSERT INTO TreballsAnteriors VALUES (@p0,@p1,'2010-01-01','2012-01-01','Magatzem',0,@p2)", Guid.NewGuid(), "Mosso " + kw, seeker);

            var b = Login(NewCompany() + "@prova.cat", "secret1").Get("/Enterprises/enterprise.aspx?IdAction=4");
            // Without a province filter only the public CVs match; Names sorts them, so grid order
            // does not matter.
            Assert.Equal(new[] { "Laia", "Marc" }, Names(b.Click(M + "btnCercar", M + "txtParClau", kw)));
            // Adding province 2 leaves only Laia.
            Assert.Equal(new[] { "Laia" }, Names(b.Click(M + "btnCercar", M + "txtParClau", kw, M + "ddlProvincia", "2")));
            b.PostBack(M + "gdvCercaTreballadors", "Detall$0");
            Assert.Equal("/Enterprises/employeeDetail.aspx?Id=" + shown, b.Url.PathAndQuery);
        }

        // ---- rules the jobs rest on ----

        [Fact]
        public void StandaloneContactPageAddsAContactWhoCanLogInAndEditsIt()
        {
            Guid company = NewCompany();
            string mail = "c" + Guid.NewGuid().ToString("N") + "@prova.cat";
            var b = Login(company + "@prova.cat", "secret1").Get("/Enterprises/contactes.aspx");
            // The stand-alone page creates a contact for the logged-in company.
            b.Click(M + "btnAcceptar", M + "txtNom", "Carla", M + "txtCognom1", "Soler", M + "txtEmail", mail, M + "txtPassword1", "secret3", M + "txtPassword2", "secret3");
            // The query also filters on the company, so it proves the contact was tied to the
            // session's company.
            object id = Scalar("SELECT IdEmpleat FROM EmpresaContactes WHERE Email=@p0 AND IdEmpresa=@p1", mail, company);
            Assert.NotNull(id);
            // A logged-in response no longer shows the login button, so this shows the new contact
            // can sign in.
            Assert.DoesNotContain("LoginButton", Login(mail, "secret3").Html);

            b.Get("/Enterprises/contactes.aspx?IdContact=" + id);
            Assert.Equal("Carla", Value(b, M + "txtNom"));
            // In edit mode the password fields are not rendered.
            Assert.DoesNotContain(M + "txtPassword1", b.Html);
            b.Click(M + "btnAcceptar", M + "txtNom", "Carla Maria");
            Assert.Equal("Carla Maria", Scalar("SELECT Nom FROM EmpresaContactes WHERE IdEmpleat=@p0", id));

            // Another company cannot open it.
            var other = Login(NewCompany() + "@prova.cat", "secret1").Get("/Enterprises/contactes.aspx?IdContact=" + id);
            // Opening another company's contact sends the user back to the company area without
            // showing the contact's data.
            Assert.EndsWith("/Enterprises/enterprise.aspx", other.Url.AbsolutePath);
            Assert.DoesNotContain("Carla", other.Html);
        }

        [Fact]
        public void SignedInContactCannotDeleteOrDeactivateItself()
        {
            Guid company = NewCompany();
            var b = Login(company + "@prova.cat", "secret1").Get("/Enterprises/enterprise.aspx?IdAction=1");
            // A new company has exactly one contact, the one signed in, and its row is the only
            // one in the grid.
            string own = Rows(b, "gdvUsuaris").Single(), delete = Regex.Match(own, @"name=""([^""]*imgBtnDelete)""").Groups[1].Value;
            Assert.Contains("deletes.png", own);
            // Clicking the delete button of one's own row leaves the contact in place, as the
            // count check below shows.
            b.PostBack("", "", delete + ".x", "1", delete + ".y", "1");
            Assert.Equal(1L, Scalar("SELECT count(*) FROM EmpresaContactes WHERE IdEmpresa=@p0", company));
            b.PostBack(M + "gdvUsuaris", "Detall$0");
            // The active checkbox is disabled for the signed-in contact.
            Assert.Matches(@"<input[^>]*id=""ctl00_MainContent_chkPnl2Actiu""[^>]*disabled", b.Html);
            b.Click(M + "btnPnl2Acceptar", M + "txtPnl2Telefon", "931111111");
            // Saving a new phone keeps the contact active.
            Assert.Equal(true, Scalar("SELECT Actiu FROM EmpresaContactes WHERE IdEmpresa=@p0 AND Telefon='931111111'", company));
        }

        [Fact]
        public void CompanyAreaWithoutSessionGoesToLoginAndRegistrationRefusesAUsedCompanyEmail()
        {
            // Both company pages send visitors without a session to the login page.
            foreach (var url in new[] { "/Enterprises/enterprise.aspx", "/Enterprises/contactes.aspx" })
                Assert.EndsWith("/Account/login.aspx", new Browser().Get(url).Url.AbsolutePath);

            Guid company = NewCompany();
            string u = Guid.NewGuid().ToString("N");
            // The NIF is new but the company e-mail belongs to an existing company, and that is
            // refused with the same message as a duplicate NIF.
            Assert.Equal("La empresa ja està donada d'alta al sistema.", Register(u.Substring(0, 9), company + "@prova.cat", u + "@prova.cat").Text("ctl00_MainContent_lblResposta"));

            // A worker count that is not a number is reported in the popup and nothing is saved.
            var b = Register("N" + u.Substring(1, 8), "n" + u + "@prova.cat", "m" + u + "@prova.cat", "dotze");
            Assert.Equal(System.Net.HttpStatusCode.OK, b.Status);
            Assert.NotEqual("", b.Text("ctl00_MainContent_lblResposta"));
            Assert.Equal(0L, Scalar("SELECT count(*) FROM Empreses WHERE Email=@p0", "n" + u + "@prova.cat"));
        }

        // ---- test data (parameterized SQL) and page helpers ----

        static Browser Register(string nif, string companyMail, string contactMail, string workers = "12")
        {
            // The province is posted back first, as in the edit test, so the municipality list is
            // filled before municipality 5 is submitted; the default workers value is "12".
            var b = new Browser().Get("/Enterprises/addenterprise.aspx").PostBack(M + "cmbProvincia", "", M + "cmbProvincia", "2");
            return b.Click(M + "btnRegistrar", M + "txtNom", "Empresa " + nif, M + "txtNif", nif, M + "txtAnyCreacio", "2001", M + "txtNumTreb", workers,
                M + "txtDescripcio", "Fusteria", M + "txtTelefon", "972000000", M + "txtEmail", companyMail, M + "txtCP", "17001", M + "txtAdreca", "Carrer 1",
                M + "cmbMunicipi", "5", M + "txtNomTreb", "Pau", M + "txtCognom1Treb", "Puig", M + "txtEmailTreb", contactMail,
                M + "txtPassword1", "secret1", M + "txtPassword2", "secret1");
        }

        /// <summary>
        /// The rbtEmpresa radio button makes the login check company contacts.
        /// </summary>
        static Browser Login(string mail, string password)
        {
            return new Browser().Get("/Account/login.aspx").Click(M + "LoginUser$LoginButton", M + "TipusUsuari", "rbtEmpresa",
                M + "LoginUser$UserName", mail, M + "LoginUser$Password", password);
        }


        /// <summary>An activated company in Barcelona whose contact user is {id}@prova.cat with password "secret1".</summary>
        static Guid NewCompany()
        {
            // The company e-mail, its NIF (first nine hex digits) and its one contact's login all
            // derive from this GUID; the contact is created activated and active.
            Guid id = Guid.NewGuid();
            Exec("INSERT INTO Empreses VALUES (@p0,'Empresa de prova',@p1,'Carrer Major 1',1,1,@p2,'930000000','','','2000-01-01',10,'Prova',now(),true,true,'08001')",
                id, id.ToString("N").Substring(0, 9), id + "@prova.cat");
            Exec("INSERT INTO EmpresaContactes VALUES (@p0,'Contacte','Prova','Prova','930000000',@p1,@p2,@p3,true,true)",
                Guid.NewGuid(), id + "@prova.cat", SYSADEXLinkLayer.Security.HashCipher.cipherText("secret1"), id);
            return id;
        }

        /// <summary>
        /// The category is the lowest code in Categories, so any seeded category table works; state
        /// is stored in the last column.
        /// </summary>
        static Guid NewOffer(Guid company, int state)
        {
            Guid id = Guid.NewGuid();
            Exec("INSERT INTO Ofertes VALUES (@p0,@p1,'Descripció','Req','','','',now(),(SELECT min(Codi) FROM Categories),@p2,1,1,1,@p3)", id, "Oferta " + id, company, state);
            return id;
        }

        /// <summary>
        /// province * 4 - 3 is stored as the municipality: province 1 gives 1, 2 gives 5 and 3
        /// gives 9, and Register likewise pairs province 2 with municipality 5.
        /// </summary>
        static Guid NewSeeker(string name, bool publicCv, int province)
        {
            Guid id = Guid.NewGuid();
            Exec("INSERT INTO Treballadors VALUES (@p0,@p1,'Cognom','Segon',@p2,@p3,'','','Carrer 2',@p4,@p5,'08001',true,true,'x','1990-05-05',now(),@p6)",
                id, name, id.ToString("N").Substring(0, 9), id + "@prova.cat", province * 4 - 3, province, publicCv);
            return id;
        }



        /// <summary>
        /// Matching "&gt;text&lt;" requires the whole cell text, so "Berta" does not match the row
        /// of "Berta Maria"; -1 means no row has it.
        /// </summary>
        static int Row(Browser b, string grid, string text) { return Array.FindIndex(Rows(b, grid), r => r.Contains(">" + text + "<")); }

        /// <summary>
        /// Only anchors whose whole text is a number are taken, in page order.
        /// </summary>
        static string[] Links(string row) { return Regex.Matches(row, @"<a[^>]*>(\d+)</a>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray(); }

        static string[] Names(Browser b)
        {
            // The first plain <td> of each row holds the seeker's name, and the names are sorted
            // for order-free comparison.
            return Rows(b, "gdvCercaTreballadors").Select(r => Regex.Match(r, @"<td>([^<]*)</td>").Groups[1].Value).OrderBy(n => n).ToArray();
        }
    }
}
