/*
 * Exercises the public side of the site and login through a scripted browser against the live
 * site, its database and the membership database in SQLite. The pages tested are offer search,
 * offer page, company page, mail activation, error page and images, login and logout, the
 * stored-file handler and the account template pages. Each test creates its own companies, offers
 * and seekers through the parameterized helpers at the end. Every generated user shares the
 * password "secret1" and an e-mail built from its GUID, so LogIn only needs the e-mail and the
 * user type. The results are checked in the HTML, the response headers and direct SQL queries.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;

namespace SYSADEX.Tests
{
    /// <summary>Public pages (offer search, offer, company page, activation, error page, images), login/logout, the file handler and the template account pages.</summary>
    [Collection("Site")]
    public class PublicTests : SiteData
    {
        /// <summary>
        /// Login is the field prefix of the login control nested in MainContent; the LogIn method
        /// builds on it.
        /// </summary>
        const string M = "ctl00$MainContent$", Login = M + "LoginUser$";

        [Fact]
        public void SearchListsRecentOpenOffersFiltersAndOpensThem()
        {
            // A unique keyword keeps other tests' offers out of the search results.
            string kw = "Kw" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Lowest and highest category codes, used as two different filters.
            int cat1 = (int)Scalar("SELECT min(Codi) FROM Categories"), cat2 = (int)Scalar("SELECT max(Codi) FROM Categories");
            Guid company = NewCompany(true, true, true, true);
            // The offer names carry the keyword plus a label; the numbers are state, province and
            // category.
            Guid girona = NewOffer(company, kw + " Girona", 1, 2, cat1), lleida = NewOffer(company, kw + " Lleida", 2, 3, cat2);
            // State 3 is the cancelled state according to the next test's messages, and it must
            // not be listed.
            NewOffer(company, kw + " Cancel·lada", 3, 2, cat1);
            // An open offer back-dated by three months drops out of the recent list.
            Exec("UPDATE Ofertes SET DataInsercio = now() - interval '3 months' WHERE IdOferta=@p0", NewOffer(company, kw + " Antiga", 1, 2, cat1));

            var b = new Browser().Get("/jobBids.aspx");
            Assert.Contains(kw + " Girona", b.Html);
            Assert.Contains(kw + " Lleida", b.Html);
            Assert.DoesNotContain(kw + " Antiga", b.Html);
            Assert.DoesNotContain(kw + " Cancel", b.Html);
            // The keyword alone finds the two open, recent offers.
            Assert.Equal("2", b.Click(M + "btnCercar", M + "txtParaulesClau", kw).Text("ctl00_MainContent_lblNumLlocsTreball"));
            Assert.Equal(new[] { kw + " Girona" }, Offers(b.Click(M + "btnCercar", M + "txtParaulesClau", kw, M + "ddlProvincies", "2")));
            // Province "0" removes the province filter, so only the category narrows the result to
            // the Lleida offer.
            Assert.Equal(new[] { kw + " Lleida" }, Offers(b.Click(M + "btnCercar", M + "txtParaulesClau", kw, M + "ddlProvincies", "0", M + "ddlCategories", cat2.ToString())));
            // After the last search the first row is the Lleida offer, so Sel$0 opens it.
            b.PostBack(M + "dgvOfertes", "Sel$0");
            Assert.Equal("/Jobs/bid.aspx?idBid=" + lleida, b.Url.PathAndQuery);
            b.Get("/jobBids.aspx").Click(M + "btnCercar", M + "txtParaulesClau", kw + " Girona").PostBack(M + "dgvOfertes", "Emp$0");
            Assert.Equal("/Jobs/enterprisesjobs.aspx?id=" + company, b.Url.PathAndQuery);
            Assert.NotEqual(girona, lleida);
        }

        [Fact]
        public void OfferPageShowsDataApplicantsCompanyDetailsAndNoApplyForCompanies()
        {
            // A null category makes NewOffer use the lowest category code.
            Guid company = NewCompany(true, true, true, true), bid = NewOffer(company, "Oferta de lectura", 1, 1, null);
            Exec("INSERT INTO Inscripcions VALUES (@p0,now(),1,NULL,@p1,@p2)", Guid.NewGuid(), bid, NewSeeker(true, true));
            var b = new Browser().Get("/Jobs/bid.aspx?idBid=" + bid);
            Assert.Equal("Oferta de lectura", b.Text("ctl00_MainContent_lblNom"));
            // 3 is the fixed vacancy count that NewOffer stores.
            Assert.Equal("3", b.Text("ctl00_MainContent_lblNumVacants"));
            Assert.Equal("1", b.Text("ctl00_MainContent_lblPersonesInscrites"));
            Assert.Contains(M + "btnInscripcio", b.Html);
            // The company details block is not rendered until the link posts back, and a second
            // postback hides it again.
            Assert.DoesNotContain("ctl00_MainContent_divDadesEmpresa", b.Html);
            b.PostBack(M + "lnkDadesEmpresa", "");
            // 12 workers and the year 2001 are the values NewCompany stores.
            Assert.Equal("12", b.Text("ctl00_MainContent_lblNumTreballadors"));
            Assert.Equal("2001", b.Text("ctl00_MainContent_lblAnyConstitucio"));
            Assert.Equal("Ocultar dades empresa", b.Text("ctl00_MainContent_lnkDadesEmpresa"));
            Assert.DoesNotContain("ctl00_MainContent_divDadesEmpresa", b.PostBack(M + "lnkDadesEmpresa", "").Html);

            // A logged-in company sees the offer without the apply button.
            Assert.DoesNotContain(M + "btnInscripcio", LogIn(company + "@prova.cat", false).Get("/Jobs/bid.aspx?idBid=" + bid).Html);

            // The company's texts are shown as text, not as markup.
            Assert.Equal("<b>Fuster</b>", new Browser().Get("/Jobs/bid.aspx?idBid=" + NewOffer(company, "<b>Fuster</b>", 1, 1, null)).Text("ctl00_MainContent_lblNom"));
        }

        [Fact]
        public void JobSeekerAppliesOnceAfterConfirming()
        {
            Guid seeker = NewSeeker(true, true), bid = NewOffer(NewCompany(true, true, true, true), "Oferta per inscriure's", 1, 1, null);
            string url = "/Jobs/bid.aspx?idBid=" + bid;
            // Clicking apply without a session leads to the login page.
            var anonymous = new Browser().Get(url).Click(M + "btnInscripcio");
            Assert.EndsWith("/Account/login.aspx", anonymous.Url.AbsolutePath);

            var b = LogIn(seeker + "@prova.cat", true).Get(url).Click(M + "btnInscripcio");
            Assert.Equal("Segur que es vol inscriure a la oferta laboral?", b.Text("ctl00_MainContent_lblResultatQuadre"));
            // The first click only asks for confirmation and writes nothing yet.
            Assert.Equal(0L, Scalar("SELECT count(*) FROM Inscripcions WHERE IdOferta=@p0", bid));
            b.Click(M + "btnSi");
            Assert.Equal("S'ha inscrit satisfactòriament a l'oferta de feina.", b.Text("ctl00_MainContent_lblResultatQuadre"));
            // Estat comes back as an int, so it is compared with the int 1.
            Assert.Equal(1, Scalar("SELECT Estat FROM Inscripcions WHERE IdOferta=@p0 AND IdTreballador=@p1", bid, seeker));
            b.Get(url).Click(M + "btnInscripcio");
            // A second attempt is refused and no confirm button is offered.
            Assert.Equal("El treballador ja està inscrit a l'oferta laboral", b.Text("ctl00_MainContent_lblResultatQuadre"));
            Assert.DoesNotContain(M + "btnSi", b.Html);
        }

        [Fact]
        public void ClosedCancelledAndOutOfTermOffersTellWhyThereIsNoApply()
        {
            Guid company = NewCompany(true, true, true, true);
            // States 2, 3 and 4, each paired with the reason the page must give for having no
            // apply button.
            foreach (var state in new[] { Tuple.Create(2, "Aquesta oferta ja no adment més inscripcions"), Tuple.Create(3, "Aquesta oferta ha estat cancel·lada"), Tuple.Create(4, "Aquesta oferta ja està tancada") })
            {
                var b = new Browser().Get("/Jobs/bid.aspx?idBid=" + NewOffer(company, "Oferta " + state.Item1, state.Item1, 1, null));
                Assert.Equal(state.Item2, b.Text("ctl00_MainContent_lblMotiuNoInscripcio"));
                Assert.DoesNotContain(M + "btnInscripcio", b.Html);
            }
        }

        [Fact]
        public void CompanyPageShowsItsOffersLinkedToEachOffer()
        {
            Guid company = NewCompany(true, true, true, true), bid = NewOffer(company, "Oferta de l'empresa", 1, 1, null);
            var b = new Browser().Get("/Jobs/enterprisesjobs.aspx?Id=" + company);
            // NewCompany names the company "Empresa " plus the first eight hex digits of its id.
            Assert.Equal("Empresa " + company.ToString("N").Substring(0, 8), b.Text("ctl00_MainContent_lblEmpresaID"));
            Assert.Equal("12", b.Text("ctl00_MainContent_lblNumTreb"));
            // Link$0 follows the first offer in the company's grid.
            b.PostBack(M + "dgvOfertes", "Link$0");
            Assert.Equal("/Jobs/bid.aspx?idBid=" + bid, b.Url.PathAndQuery);
            Assert.Equal("Oferta de l'empresa", b.Text("ctl00_MainContent_lblNom"));
        }

        [Fact]
        public void MailLinkActivatesJobSeekerAndCompanyOnce()
        {
            // The seeker is active but not yet activated.
            Guid seeker = NewSeeker(false, true);
            var b = new Browser().Get("/activate.aspx?Id=" + seeker);
            Assert.StartsWith("L'usuari s'ha activat satisfactòriament. Ara ja pot accedir a la zona privada del treballador.", b.Text("ctl00_MainContent_lblResultat"));
            Assert.Contains("Account/login.aspx", b.Html);
            Assert.Equal(true, Scalar("SELECT Activat FROM Treballadors WHERE IdTreballador=@p0", seeker));
            // A second use of the same link only reports that the account is already activated.
            Assert.Equal("El compte ja està activat", b.Get("/activate.aspx?Id=" + seeker).Text("ctl00_MainContent_lblResultat"));
            Assert.Equal("No es troba el compte a activar", b.Get("/activate.aspx?Id=" + Guid.NewGuid()).Text("ctl00_MainContent_lblResultat"));

            // The company is active but not activated, and its contact is active but not
            // activated.
            Guid company = NewCompany(true, false, true, false);
            Guid contact = (Guid)Scalar("SELECT IdEmpleat FROM EmpresaContactes WHERE IdEmpresa=@p0", company);
            // Company links carry the contact's id with Codi=2.
            Assert.StartsWith("L'usuari s'ha activat satisfactòriament. Ara ja pot accedir a la zona privada de l'empresa.",
                b.Get("/activate.aspx?Id=" + contact + "&Codi=2").Text("ctl00_MainContent_lblResultat"));
            // A single link activates both the contact and its company.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM EmpresaContactes c JOIN Empreses e USING (IdEmpresa) WHERE e.IdEmpresa=@p0 AND c.Activat AND e.Activat", company));
        }

        [Fact]
        public void JobSeekerAndCompanyLogInAndOut()
        {
            Guid seeker = NewSeeker(true, true);
            var b = LogIn(seeker + "@prova.cat", true);
            Assert.EndsWith("/default.aspx", b.Url.AbsolutePath);
            Assert.Contains(seeker + "@prova.cat", b.Text("ctl00_HeadLoginView_HeadLoginName"));
            Assert.Contains("Zona treballador", b.Html);
            // After a postback the job seeker menu entry appears exactly once.
            Assert.Single(Regex.Matches(b.Get("/jobBids.aspx").Click(M + "btnCercar").Html, "Zona treballador").Cast<Match>());
            // A successful login is logged once with operation 1 and result 1.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM RegistreTreballadors WHERE IdTreballador=@p0 AND CodiOperacio=1 AND Resultat=1", seeker));
            // Login also puts the user in the Employees role of the SQLite membership store.
            Assert.Equal("1", Sqlite("SELECT count(*) FROM UsersInRoles WHERE Username='" + seeker + "@prova.cat' AND Rolename='Employees'"));
            b.PostBack("ctl00$HeadLoginView$lnkTancarSessio", "");
            Assert.Contains("Registrar Treballador", b.Html);
            Assert.DoesNotContain("Zona treballador", b.Get("/jobBids.aspx").Html);

            Guid company = NewCompany(true, true, true, true);
            // Company credentials are refused when the job seeker type is chosen.
            Assert.Equal("El nom d'usuari o la contrasenya no són correctes", Failure(LogIn(company + "@prova.cat", true)));
            b = LogIn(company + "@prova.cat", false);
            Assert.Contains("Zona Empresa", b.Html);
            Assert.Contains("Crear Oferta", b.Html);
            Assert.Equal("1", Sqlite("SELECT count(*) FROM UsersInRoles WHERE Username='" + company + "@prova.cat' AND Rolename='Enterprises'"));
            Assert.DoesNotContain("Zona Empresa", b.PostBack("ctl00$HeadLoginView$lnkTancarSessio", "").Html);
        }

        [Fact]
        public void LoginFailuresShowTheirReasonOnThePage()
        {
            Guid seeker = NewSeeker(true, true);
            var b = new Browser().Get("/Account/login.aspx").Click(Login + "LoginButton", Login + "UserName", seeker + "@prova.cat", Login + "Password", "dolenta");
            Assert.Equal("El nom d'usuari o la contrasenya no són correctes", Failure(b));
            // NewSeeker takes activated first and active second, so "inactive" is activated but
            // not active.
            Guid inactive = NewSeeker(true, false), notActivated = NewSeeker(false, true);
            Assert.Equal("L'usuari no està actiu, si us plau contacti amb l'administrador a l'adreça admin@borsatreball.local per a resoldre la incidència.", Failure(LogIn(inactive + "@prova.cat", true)));
            Assert.StartsWith("L'usuari no està activat", Failure(LogIn(notActivated + "@prova.cat", true)));
            // The refused login of the not-activated seeker is logged with result 2.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM RegistreTreballadors WHERE IdTreballador=@p0 AND Resultat=2", notActivated));
            // A company that is not active is refused even though its contact is.
            Assert.StartsWith("L'empresa no està activa", Failure(LogIn(NewCompany(false, true, true, true) + "@prova.cat", false)));
            Assert.StartsWith("L'usuari no està activat", Failure(LogIn(NewCompany(true, true, true, false) + "@prova.cat", false)));
        }

        [Fact]
        public void LoggedInUsersDownloadOrViewAStoredFile()
        {
            Guid seeker = NewSeeker(true, true), file = Guid.NewGuid();
            // Stores an eight-byte text file for the seeker, with a display name containing
            // spaces.
            Exec("INSERT INTO FitxersAdjunts VALUES (@p0,'cv.txt','CV',@p1,now(),@p2,'text/plain',8,'el meu cv.txt')", file, seeker, Encoding.ASCII.GetBytes("CONTINGUT"));
            // Without a session the handler answers with an empty body.
            Assert.Equal("", new Browser().Raw("/Files/file.ashx?Idfile=" + file).Content.ReadAsStringAsync().Result);

            var b = LogIn(seeker + "@prova.cat", true);
            var download = b.Raw("/Files/file.ashx?Idfile=" + file);
            Assert.Equal("CONTINGUT", download.Content.ReadAsStringAsync().Result);
            // The display name is sent percent-encoded in the attachment header.
            Assert.Equal("attachment; filename=el%20meu%20cv.txt", download.Content.Headers.GetValues("Content-Disposition").Single());
            // idtype=2, with the parameter in lower case, serves the file inline under a sandbox
            // Content-Security-Policy.
            var view = b.Raw("/Files/file.ashx?idfile=" + file + "&idtype=2");
            Assert.StartsWith("inline", view.Content.Headers.GetValues("Content-Disposition").Single());
            Assert.Equal("sandbox", view.Headers.GetValues("Content-Security-Policy").Single());
            Assert.Equal("CONTINGUT", b.Raw("/files.aspx?Idfile=" + file).Content.ReadAsStringAsync().Result);

            // Another job seeker gets nothing; files.aspx answers "not found".
            var other = LogIn(NewSeeker(true, true) + "@prova.cat", true);
            // Another job seeker gets an empty body from the handler and a 404 from files.aspx.
            Assert.Equal("", other.Raw("/Files/file.ashx?Idfile=" + file).Content.ReadAsStringAsync().Result);
            Assert.Equal(System.Net.HttpStatusCode.NotFound, other.Raw("/files.aspx?Idfile=" + file).StatusCode);

            // A company reads the files of a CV it may see: this one (not public) once the seeker applies to its offer.
            Guid companyId = NewCompany(true, true, true, true);
            var company = LogIn(companyId + "@prova.cat", false);
            Assert.Equal("", company.Raw("/Files/file.ashx?Idfile=" + file).Content.ReadAsStringAsync().Result);
            Exec("INSERT INTO Inscripcions VALUES (@p0,now(),1,NULL,@p1,@p2)", Guid.NewGuid(), NewOffer(companyId, "Oferta amb fitxer", 1, 1, null), seeker);
            Assert.Equal("CONTINGUT", company.Raw("/Files/file.ashx?Idfile=" + file).Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void MembershipUserRegistersAndChangesPassword()
        {
            string user = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var b = new Browser().Get("/Account/Register.aspx");
            // The wizard's field names are found by suffix, since their container names come from
            // the generated page.
            b.Click(Field(b, "StepNextButtonButton"), Field(b, "$UserName"), user, Field(b, "$Password"), "secret1",
                Field(b, "$ConfirmPassword"), "secret1", Field(b, "$Email"), user + "@prova.cat");
            // Registration signs the new user in right away.
            Assert.Equal(user, b.Text("ctl00_HeadLoginView_HeadLoginName"));

            b.Get("/Account/ChangePassword.aspx");
            string c = M + "ChangeUserPassword$ChangePasswordContainerID$";
            // A wrong current password leaves the change form on the page.
            b.Click(c + "ChangePasswordPushButton", c + "CurrentPassword", "dolenta", c + "NewPassword", "secret2", c + "ConfirmNewPassword", "secret2");
            Assert.Contains(c + "CurrentPassword", b.Html);
            b.Click(c + "ChangePasswordPushButton", c + "CurrentPassword", "secret1", c + "NewPassword", "secret2", c + "ConfirmNewPassword", "secret2");
            // The success step needs its continue button before the success page is reached.
            b.Click(Field(b, "ContinuePushButton"));
            Assert.EndsWith("/Account/ChangePasswordSuccess.aspx", b.Url.AbsolutePath);
            Assert.Contains("La contrasenya s'ha canviat correctament.", b.Html);
            Assert.Contains("<h2>Quant a</h2>", new Browser().Get("/About.aspx").Html);
        }

        [Fact]
        public void ErrorPageAndImagesOfBothFolderSpellingsAreServed()
        {
            var b = new Browser();
            Assert.Contains("S'ha produït un error", b.Get("/Error/generic.htm").Html);
            // Paths under both "images" and "Images" must be served as PNG.
            foreach (var image in new[] { "/images/check.png", "/Images/check.png", "/Images/help.png", "/images/Warning.png", "/images/plus.png", "/images/minus.png",
                "/images/check24.png", "/images/delete24.png", "/images/deletes.png", "/images/businessman.png" })
                Assert.Equal("image/png", b.Raw(image).Content.Headers.ContentType.MediaType);
        }

        // ---- test data (parameterized SQL) and page helpers ----


        static string Hash { get { return SYSADEXLinkLayer.Security.HashCipher.cipherText("secret1"); } }

        /// <summary>A company and one contact user, both with e-mail {id}@prova.cat and password "secret1".</summary>
        static Guid NewCompany(bool active, bool activated, bool userActive, bool userActivated)
        {
            // The four flags set company active, company activated, contact active and contact
            // activated; the name uses eight hex digits and the NIF nine.
            Guid id = Guid.NewGuid();
            Exec("INSERT INTO Empreses VALUES (@p0,@p1,@p2,'Carrer Major 1',1,1,@p3,'930000000','','','2001-06-01',12,'Prova',now(),@p4,@p5,'08001')",
                id, "Empresa " + id.ToString("N").Substring(0, 8), id.ToString("N").Substring(0, 9), id + "@prova.cat", active, activated);
            Exec("INSERT INTO EmpresaContactes VALUES (@p0,'Contacte','Prova','Prova','930000000',@p1,@p2,@p3,@p4,@p5)",
                Guid.NewGuid(), id + "@prova.cat", Hash, id, userActive, userActivated);
            return id;
        }

        static Guid NewOffer(Guid company, string name, int state, int province, int? category)
        {
            // Salaries 1000 and 2000 and 3 vacancies are fixed; the municipality is province * 4 -
            // 3, so province 2 gives 5.
            Guid id = Guid.NewGuid();
            Exec("INSERT INTO Ofertes VALUES (@p0,@p1,'Descripció','Req','','1000','2000',now(),@p2,@p3,@p4,@p5,3,@p6)",
                id, name, category ?? (int)Scalar("SELECT min(Codi) FROM Categories"), company, province, province * 4 - 3, state);
            return id;
        }

        /// <summary>A job seeker with e-mail {id}@prova.cat and password "secret1".</summary>
        static Guid NewSeeker(bool activated, bool active)
        {
            // The last column stores a non-public CV; active is bound before activated.
            Guid id = Guid.NewGuid();
            Exec("INSERT INTO Treballadors VALUES (@p0,'Treballador','Cognom','Segon',@p1,@p2,'','','Carrer 2',1,1,'08001',@p3,@p4,@p5,'1990-05-05',now(),false)",
                id, id.ToString("N").Substring(0, 9), id + "@prova.cat", active, activated, Hash);
            return id;
        }

        /// <summary>
        /// Every generated user has the password "secret1", and the radio button chooses between
        /// the job seeker and company logins.
        /// </summary>
        static Browser LogIn(string email, bool jobSeeker)
        {
            return new Browser().Get("/Account/login.aspx").Click(Login + "LoginButton", M + "TipusUsuari", jobSeeker ? "rbtTreballador" : "rbtEmpresa",
                Login + "UserName", email, Login + "Password", "secret1");
        }

        static string Failure(Browser b)
        {
            // Returns the decoded, trimmed text of the failureNotification div, or "" when the
            // page has none.
            return System.Net.WebUtility.HtmlDecode(Regex.Match(b.Html, @"class=""failureNotification"">(.*?)</div>", RegexOptions.Singleline).Groups[1].Value).Trim();
        }

        static string[] Offers(Browser b)
        {
            // Only links inside the offers grid are read, so other links on the page using "Sel$"
            // do not count.
            var table = Regex.Match(b.Html, @"<table[^>]*id=""ctl00_MainContent_dgvOfertes"".*?</table>", RegexOptions.Singleline).Value;
            return Regex.Matches(table, @"Sel\$\d+&#39;\)"">([^<]*)</a>").Cast<Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray();
        }

        /// <summary>The name of the form field whose name ends with the given text (Mono names the wizard's containers itself).</summary>
        static string Field(Browser b, string end)
        {
            // First throws if no field name ends with the given text.
            return Regex.Matches(b.Html, @"name=""([^""]*)""").Cast<Match>().Select(m => m.Groups[1].Value).First(n => n.EndsWith(end));
        }

        static string Sqlite(string sql)
        {
            // Runs the sqlite3 command-line tool on the site's membership database; the SQL is
            // wrapped in double quotes, so it may only use single quotes inside.
            var psi = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(SiteFixture.SiteDir, "App_Data", "aspnetdb.sqlite") + "\" \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            // Output is read before waiting for exit, and it is trimmed, so a count comes back as
            // e.g. "1".
            using (var p = Process.Start(psi)) { string o = p.StandardOutput.ReadToEnd(); p.WaitForExit(); return o.Trim(); }
        }
    }
}
