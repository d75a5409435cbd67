/*
 * Exercises the company side of the site: creating, editing and closing offers, reviewing
 * applicants and their CV, accepting or discarding them, and searching public CVs. Each test seeds
 * its own company, offers and job seekers with NewCompany, NewOffer and NewSeeker, using
 * GUID-based ids and e-mails so tests do not see each other's rows. Exec and Scalar, inherited
 * from SiteData, run SQL whose parameters are named @p0, @p1… in argument order. LoginCompany
 * signs in as a seeded company's contact. Row, RowHtml and Names then read grid markup through the
 * inherited Rows to pick rows for postbacks and to check results.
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
    /// <summary>Offers (createBid), applicants (userInscriptions), the candidate's CV (employeeDetail) and the CV search (searchEmployees).</summary>
    [Collection("Site")]
    public class BidTests : SiteData
    {
        /// <summary>
        /// Name prefix of every control in the page's main content area.
        /// </summary>
        const string M = "ctl00$MainContent$";
        /// <summary>
        /// Fixed degree ids used by the seeded regulated studies; the search test filters by
        /// Degree3.
        /// </summary>
        static readonly Guid Degree1 = new Guid("6f1c2a4e-0d3b-4c1e-9a57-1b2c3d4e5f01"), Degree3 = new Guid("6f1c2a4e-0d3b-4c1e-9a57-1b2c3d4e5f03");

        [Fact]
        public void CompanyCreatesEditsAndClosesAnOffer()
        {
            Guid company = NewCompany();
            var b = LoginCompany(company).Get("/");
            // The menu item's postback argument is scraped from its HTML-encoded link labelled
            // "Crear Oferta" and sent back as the NavigationMenu event.
            b.PostBack("ctl00$NavigationMenu", Regex.Match(b.Html, @"NavigationMenu&#39;,&#39;(\w+)&#39;\)""[^>]*>Crear Oferta<").Groups[1].Value);
            Assert.EndsWith("/Enterprises/createBid.aspx", b.Url.AbsolutePath);
            string name = "Oferta " + Guid.NewGuid().ToString("N");
            // Without a province (and so a municipality) the offer is refused with the page's error.
            b.Click(M + "btnInsertJob", M + "txtNom", name, M + "txtVacants", "2");
            Assert.StartsWith("S'ha produit un error", b.Text("ctl00_MainContent_lblResposta"));
            // Posting the province first reloads the page with that province's municipalities, so
            // municipality 5 can then be chosen.
            b.PostBack(M + "cmbProvincia", "", M + "cmbProvincia", "2");
            b.Click(M + "btnInsertJob", M + "txtNom", name, M + "txtVacants", "2", M + "txtDescripcio", "Programador", M + "txtReqMinims", "C#", M + "cmbMunicipi", "5");
            Assert.Equal("L'oferta laboral s'ha inserit correctament", b.Text("ctl00_MainContent_lblResposta"));
            // A new offer is stored with state 1.
            Assert.Equal(1, Scalar("SELECT CodiEstat FROM Ofertes WHERE Nom=@p0 AND IdEmpresa=@p1 AND CodiMunicipi=5", name, company));

            // Row 0 is this offer, since the company was created just above and has no other
            // active offers.
            b.Get("/Enterprises/enterprise.aspx?IdAction=2").PostBack(M + "gdvActiveBids", "Editar$0");
            Assert.EndsWith("/Enterprises/createBid.aspx", b.Url.AbsolutePath);
            Assert.Equal(name, Value(b, M + "txtNom"));
            b.Click(M + "btnInsertJob", M + "txtNom", name + " bis");
            Assert.Equal("L'oferta laboral s'ha actualitzat correctament", b.Text("ctl00_MainContent_lblResposta"));
            Assert.Equal(1L, Scalar("SELECT count(*) FROM Ofertes WHERE Nom=@p0 AND CodiEstat=1", name + " bis"));

            // Choosing state 2 first opens a confirmation naming the new state, and the database
            // keeps state 1 until it is confirmed.
            b.Click(M + "btnInsertJob", M + "ddlEstat", "2");
            Assert.Contains("\"Tancada\"", b.Text("ctl00_MainContent_lblConfirmacio"));
            Assert.Equal(1, Scalar("SELECT CodiEstat FROM Ofertes WHERE Nom=@p0", name + " bis"));
            b.Click(M + "btnPnlConfSi");
            Assert.Equal("L'oferta laboral s'ha actualitzat correctament", b.Text("ctl00_MainContent_lblResposta"));
            Assert.Equal(2, Scalar("SELECT CodiEstat FROM Ofertes WHERE Nom=@p0", name + " bis"));
        }

        [Fact]
        public void CompanyReadsApplicantsCvAndAcceptsOrDiscards()
        {
            Guid company = NewCompany(), bid = NewOffer(company);
            Guid anna = NewSeeker("Anna", false, 1), joan = NewSeeker("Joan", false, 1);
            Exec("INSERT INTO EstudisReglats VALUES (@p0,'UPC','2008-09-01','2012-06-30',true,@p1,@p2)", Guid.NewGuid(), anna, Degree1);
            Exec("INSERT INTO EstudisNOReglats VALUES (@p0,'Curs de SQL','2013-01-01',NULL,'Bases de dades',40,@p1,false)", Guid.NewGuid(), anna);
            Exec("INSERT INTO TreballsAnteriors VALUES (@p0,'Programadora a Acme','2013-02-01','2015-03-01','Web',0,@p1)", Guid.NewGuid(), anna);
            // The size column, 6, matches the six ASCII bytes of the stored content, which the
            // download below must return byte for byte.
            Exec("INSERT INTO FitxersAdjunts VALUES (@p0,'cv.txt','El meu CV',@p1,now(),@p2,'text/plain',6,'cv.txt')", Guid.NewGuid(), anna, Encoding.ASCII.GetBytes("CV-ANA"));
            foreach (var seeker in new[] { anna, joan })
                Exec("INSERT INTO Inscripcions VALUES (@p0,now(),1,NULL,@p1,@p2)", Guid.NewGuid(), bid, seeker);
            // The birth date 30 years and 200 days back gives an age of about 30.55. Rounding
            // would show 31, so the label ending "(30 anys)" checks that full years are shown.
            Exec("UPDATE Treballadors SET DataNaixement = now() - interval '30 years 200 days' WHERE IdTreballador=@p0", anna);

            string list = "/Enterprises/userInscriptions.aspx?Id=" + bid;
            var b = LoginCompany(company).Get(list);
            Assert.StartsWith("Oferta ", b.Text("ctl00_MainContent_lblNomOferta"));
            // Row returns the grid index that the Select$ command needs.
            b.PostBack(M + "gdvUsers", "Select$" + Row(b, "gdvUsers", "Anna"));
            Assert.Equal("/Enterprises/employeeDetail.aspx?Id=" + anna + "&IdOferta=" + bid, b.Url.PathAndQuery);
            string cv = b.Url.PathAndQuery;
            Assert.Equal("Anna Cognom Segon", b.Text("ctl00_MainContent_lblNom"));
            Assert.EndsWith("(30 anys)", b.Text("ctl00_MainContent_lblDataNaixement")); // full years, not rounded
            foreach (var text in new[] { "UPC", "Curs de SQL", "Programadora a Acme", "cv.txt" }) Assert.Contains(text, b.Html);
            b.PostBack(M + "gdvEstudisReglats", "Detall$0");
            Assert.Equal("Grau en Enginyeria Informàtica", Value(b, M + "txtPnl00Titulacio"));
            Assert.Equal("CV-ANA", b.PostBack(M + "gdvFitxers", "Download$0").Html);

            // Accepting goes through Button1 and then the confirmation panel's Button2; discarding
            // below uses btnDescartar and the same confirmation.
            b.Get(cv).Click(M + "Button1");
            Assert.Equal("Segur que vol confirmar la candidatura seleccionada?", b.Text("ctl00_MainContent_lblPnlText"));
            b.Click(M + "Button2");
            b.Get(list).PostBack(M + "gdvUsers", "Select$" + Row(b, "gdvUsers", "Joan")).Click(M + "btnDescartar").Click(M + "Button2");
            // State 4 is stored for the accepted application and 2 for the discarded one.
            Assert.Equal(4, Scalar("SELECT Estat FROM Inscripcions WHERE IdTreballador=@p0", anna));
            Assert.Equal(2, Scalar("SELECT Estat FROM Inscripcions WHERE IdTreballador=@p0", joan));
            b.Get(list);
            Assert.Contains("Acceptat", RowHtml(b, "gdvUsers", "Anna"));
            Assert.Contains("Descartat", RowHtml(b, "gdvUsers", "Joan"));

            // Another company, or a visitor, reaches neither the applicants nor their accept and discard buttons.
            var other = LoginCompany(NewCompany());
            Assert.EndsWith("/Account/login.aspx", other.Get(list).Url.AbsolutePath);
            Assert.EndsWith("/Account/login.aspx", new Browser().Get(list).Url.AbsolutePath);
            // Swapping the seeker id in the saved CV address checks that another company cannot
            // open a CV through this offer.
            Assert.EndsWith("/Account/login.aspx", other.Get(cv.Replace(anna.ToString(), joan.ToString())).Url.AbsolutePath);
        }

        [Fact]
        public void CompanySearchesThePublicCvDirectory()
        {
            string kw = "Kw" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The second seeker's CV is not public; the first and third differ only in province (3
            // and 4), and only the third gets Degree3 below.
            Guid lleida = NewSeeker("Laia", true, 3), hidden = NewSeeker("Pere", false, 3), tarragona = NewSeeker("Marc", true, 4);
            foreach (var seeker in new[] { lleida, hidden, tarragona })
                Exec("INSERT INTO EstudisNOReglats VALUES (@p0,@p1,'2013-01-01','2013-06-01','',10,@p2,true)", Guid.NewGuid(), "Curs " + kw, seeker);
            Exec("INSERT INTO EstudisReglats VALUES (@p0,'UdL','2008-09-01',NULL,false,@p1,@p2)", Guid.NewGuid(), tarragona, Degree3);

            var b = LoginCompany(NewCompany()).Get("/Enterprises/searchEmployees.aspx");
            // The keyword matches all three seekers' courses, but only the two public CVs are
            // listed.
            Assert.Equal(new[] { "Laia", "Marc" }, Names(b.Click(M + "btnCercar", M + "txtParClau", kw)));
            Assert.Equal(new[] { "Laia" }, Names(b.Click(M + "btnCercar", M + "txtParClau", kw, M + "ddlProvincia", "3")));
            // Province "0" clears the earlier province filter, so only the degree narrows the
            // result.
            Assert.Equal(new[] { "Marc" }, Names(b.Click(M + "btnCercar", M + "txtParClau", kw, M + "ddlProvincia", "0", M + "ddlTitulacio", Degree3.ToString())));
            b.PostBack(M + "gdvCercaTreballadors", "Detall$0");
            Assert.Equal("/Enterprises/employeeDetail.aspx?Id=" + tarragona, b.Url.PathAndQuery);
            Assert.Equal("Marc Cognom Segon", b.Text("ctl00_MainContent_lblNom"));
            // Opened from the search, with no offer id in the address, the CV shows no accept
            // button.
            Assert.DoesNotContain("ctl00_MainContent_Button1", b.Html);
        }

        [Fact]
        public void PagesWithoutCompanySessionOrOfferGoToLogin()
        {
            foreach (var url in new[] { "/Enterprises/createBid.aspx", "/Enterprises/searchEmployees.aspx", "/Enterprises/userInscriptions.aspx",
                "/Enterprises/employeeDetail.aspx?Id=" + Guid.NewGuid() })
                Assert.EndsWith("/Account/login.aspx", new Browser().Get(url).Url.AbsolutePath);
        }

        [Fact]
        public void AdministratorEditsAnOfferOfTheCompanyAndReadsACv()
        {
            Guid company = NewCompany(), bid = NewOffer(company), seeker = NewSeeker("Nuria", false, 2);
            string email = "adm" + Guid.NewGuid().ToString("N") + "@prova.cat";
            // When administrators exist, a temporary one is added for this test. Otherwise the
            // first-run default credentials are used.
            bool own = (long)Scalar("SELECT count(*) FROM Administradors") > 0;
            if (own) Exec("INSERT INTO Administradors VALUES (@p0,'Adm','A','B','','',@p1,@p2,true)", Guid.NewGuid(), email, SYSADEXLinkLayer.Security.HashCipher.cipherText("secret1"));
            try
            {
                var b = new Browser().Get("/Admin/login.aspx").Click(M + "LoginUser$LoginButton",
                    M + "LoginUser$UserName", own ? email : "admin", M + "LoginUser$Password", own ? "secret1" : "1234");
                b.Get("/Admin/Enterprise/enterprise.aspx?IdAction=2&Id=" + company).PostBack(M + "gdvActiveBids", "Editar$0");
                Assert.EndsWith("/Enterprises/createBid.aspx", b.Url.AbsolutePath);
                // Opened by an administrator, the offer form links back to the company's admin
                // page; "&amp;" is how the markup encodes the ampersand.
                Assert.Contains("/Admin/Enterprise/enterprise.aspx?IdAction=1&amp;Id=" + company, b.Html);
                b.Click(M + "btnInsertJob", M + "txtNom", "Editada per l'administrador");
                Assert.Equal("L'oferta laboral s'ha actualitzat correctament", b.Text("ctl00_MainContent_lblResposta"));
                // The administrator's edit renames the offer but leaves it with its company.
                Assert.Equal(company, Scalar("SELECT IdEmpresa FROM Ofertes WHERE IdOferta=@p0 AND Nom='Editada per l''administrador'", bid));
                Assert.Equal("Nuria Cognom Segon", b.Get("/Enterprises/employeeDetail.aspx?Id=" + seeker).Text("ctl00_MainContent_lblNom"));
            }
            finally
            {
                // When no administrator was added, this delete matches no row.
                Exec("DELETE FROM Administradors WHERE Email=@p0", email);
            }
        }

        // ---- test data (parameterized SQL) and page helpers ----


        /// <summary>An activated company and its contact user, whose e-mail is {id}@prova.cat and password "secret1".</summary>
        static Guid NewCompany()
        {
            Guid id = Guid.NewGuid();
            // Columns are positional. The second value is the first nine hex characters of the id,
            // and the contact below uses the same GUID-based e-mail.
            Exec("INSERT INTO Empreses VALUES (@p0,'Empresa de prova',@p1,'Carrer Major 1',1,1,@p2,'930000000','','','2000-01-01',10,'Prova',now(),true,true,'08001')",
                id, id.ToString("N").Substring(0, 9), id + "@prova.cat");
            Exec("INSERT INTO EmpresaContactes VALUES (@p0,'Contacte','Prova','Prova','930000000',@p1,@p2,@p3,true,true)",
                Guid.NewGuid(), id + "@prova.cat", SYSADEXLinkLayer.Security.HashCipher.cipherText("secret1"), id);
            return id;
        }

        static Guid NewOffer(Guid company)
        {
            Guid id = Guid.NewGuid();
            // Any existing category will do, so the smallest code is taken; the offer starts in
            // state 1.
            Exec("INSERT INTO Ofertes VALUES (@p0,@p1,'Descripció','Req','','','',now(),(SELECT min(Codi) FROM Categories),@p2,1,1,1,1)", id, "Oferta " + id, company);
            return id;
        }

        static Guid NewSeeker(string name, bool publicCv, int province)
        {
            Guid id = Guid.NewGuid();
            // The fifth column is derived from the province as province * 4 - 3, so province 1
            // gives 1, 3 gives 9 and 4 gives 13.
            Exec("INSERT INTO Treballadors VALUES (@p0,@p1,'Cognom','Segon',@p2,@p3,'','','Carrer 2',@p4,@p5,'08001',true,true,'x','1990-05-05',now(),@p6)",
                id, name, id.ToString("N").Substring(0, 9), id + "@prova.cat", province * 4 - 3, province, publicCv);
            return id;
        }

        static Browser LoginCompany(Guid company)
        {
            // The user-type radio set to rbtEmpresa makes the form check company contacts.
            var b = new Browser().Get("/Account/login.aspx").Click(M + "LoginUser$LoginButton", M + "TipusUsuari", "rbtEmpresa",
                M + "LoginUser$UserName", company + "@prova.cat", M + "LoginUser$Password", "secret1");
            // A page that still holds the login button means the login was refused.
            Assert.DoesNotContain("LoginButton", b.Html);
            return b;
        }



        /// <summary>
        /// Matches the exact cell text between tags, so "Anna" cannot also match a longer name; -1
        /// when there is no such row.
        /// </summary>
        static int Row(Browser b, string grid, string text) { return Array.FindIndex(Rows(b, grid), r => r.Contains(">" + text + "<")); }

        /// <summary>
        /// Fails the test with an index error when no row holds the text.
        /// </summary>
        static string RowHtml(Browser b, string grid, string text) { return Rows(b, grid)[Row(b, grid, text)]; }

        static string[] Names(Browser b)
        {
            // Takes each row's first plain td cell and sorts the names, so the assertions do not
            // depend on grid order.
            return Rows(b, "gdvCercaTreballadors").Select(r => Regex.Match(r, @"<td>([^<]*)</td>").Groups[1].Value).OrderBy(n => n).ToArray();
        }
    }
}
