/*
 * Drives the administrator's job-seeker and company pages end to end. Each test first seeds rows
 * with parameterized SQL through the static helpers at the end, then walks a Browser through
 * logins, menu tabs, postbacks and uploads, and finally checks both the rendered text and the
 * database. Every seeded company and seeker gets a fresh Guid and the e-mail {id}@prova.cat, and
 * Row looks for that text to find its grid row in the admin lists. Because tests never rely on
 * empty tables, they check counts and values only for their own ids.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;
using static SYSADEXLinkLayer.Security.HashCipher;

namespace SYSADEX.Tests
{
    /// <summary>The administrator's job seekers (Admin/Employee) and companies (Admin/Enterprise).</summary>
    [Collection("Site")]
    public class AdminPeopleTests : SiteData
    {
        /// <summary>
        /// Name prefix of the controls in the master page's MainContent placeholder, used for
        /// posted field names; element ids use the underscore form instead, as in
        /// ctl00_MainContent_lblPnl06.
        /// </summary>
        const string M = "ctl00$MainContent$";
        /// <summary>
        /// Posted to ddlPnl2Estudis and inserted as the degree of regular studies, so a degree with
        /// this id must exist in the database.
        /// </summary>
        const string Degree1 = "6f1c2a4e-0d3b-4c1e-9a57-1b2c3d4e5f01";

        [Fact]
        public void AdministratorEditsAJobSeeker()
        {
            Guid seeker = NewSeeker("Aina", false), bid = NewOffer(NewCompany(true), 1);
            // An application of the seeker to the offer, so tab 6 later lists "Oferta {bid}" and
            // its Link command can be followed.
            Exec("INSERT INTO Inscripcions VALUES (@p0,now(),1,NULL,@p1,@p2)", Guid.NewGuid(), bid, seeker);
            var b = OpenSeeker(seeker);

            // The province change is posted as its own postback before the update, so the
            // municipality value 6 in the next click is posted against the list shown after
            // province 2 is chosen.
            Tab(b, 1).PostBack(M + "cmbProvincia", "", M + "cmbProvincia", "2");
            b.Click(M + "btnUpdate", M + "txtNom", "Aina Maria", M + "chkActivat", "on", M + "chkPubDirectory", "on", M + "txtCP", "17001", M + "cmbMunicipi", "6");
            Assert.Equal("El registre s'ha actualitzat correctament", b.Text("ctl00_MainContent_lblPnl06"));
            // initcap turns the boolean text 'true' into 'True', which gives the expected "Aina
            // Maria|True|True|17001|6".
            Assert.Equal("Aina Maria|True|True|17001|6", Scalar("SELECT Nom||'|'||initcap(Activat::text)||'|'||initcap(DirectoriPublic::text)||'|'||CP||'|'||CodiMunicipi FROM Treballadors WHERE IdTreballador=@p0", seeker));

            // Button1 opens the password panel and btnAcceptar posts both fields; the stored value
            // is then compared with cipherText("nova123"), so the page has to store that cipher
            // and not the typed text.
            b.Click(M + "Button1").Click(M + "btnAcceptar", M + "txtNewPassword1", "nova123", M + "txtNewPassword2", "nova123");
            Assert.Equal("S'ha canviat la contrasenya satisfactòriament.", b.Text("ctl00_MainContent_lblResultat"));
            Assert.Equal(cipherText("nova123"), Scalar("SELECT Password FROM Treballadors WHERE IdTreballador=@p0", seeker));

            // Each tab's add button is clicked before its accept button. Dates are posted as
            // MM/YY, so "09/08" is stored as September 2008.
            Tab(b, 2).Click(M + "btnAfegirEstudiReglat").Click(M + "btnPnl2Acceptar",
                M + "txtPnl2Nom", "UAB", M + "ddlPnl2Estudis", Degree1, M + "txtPnl2DataInici", "09/08", M + "txtPnl2DataFinal", "06/12", M + "chkPnl2Finalitzat", "on");
            Assert.Contains(">UAB<", b.Html);
            Tab(b, 3).Click(M + "btnAfegirEstudinoReglat").Click(M + "btnPnl3Acceptar",
                M + "txtPnl3Nom", "Curs de SQL", M + "txtPnl3DataInici", "01/13", M + "txtPnl3DataFinal", "06/13", M + "txtpnl3Hores", "40", M + "txtPnl3Descripcio", "Bases de dades");
            Tab(b, 4).Click(M + "btnAfegirTreballAnterior").Click(M + "btnPnl4Acceptar",
                M + "txtPnl4Nom", "Acme", M + "txtPnl4DataInici", "02/13", M + "txtPnl4DataFinal", "03/15", M + "txtPnl4PerCarrec", "2", M + "txtPnl4Descripcio", "Web");
            Tab(b, 5).Click(M + "btnAfegirFitxer").Upload(M + "btnPnl5Acceptar", M + "AsyncFileUpload1", "cv.txt", Encoding.ASCII.GetBytes("CV-AINA"),
                M + "txtPnl5Nom", "Currículum", M + "txtPnl5Descripcio", "CV");
            // The expected "UAB|2008-09|2012-06|true" traces the posted 09/08 and 06/12; without
            // initcap the boolean reads as lowercase true.
            Assert.Equal("UAB|2008-09|2012-06|true", Scalar("SELECT e.Nom||'|'||to_char(DataInici,'YYYY-MM')||'|'||to_char(DataFinal,'YYYY-MM')||'|'||Finalitzat FROM EstudisReglats e WHERE IdTreballador=@p0 AND IdTitulacio=@p1", seeker, Guid.Parse(Degree1)));
            // Assert.Equal on an object compares boxed values, so 40 and 2 match only when these
            // columns are read back as Int32.
            Assert.Equal(40, Scalar("SELECT Hores FROM EstudisNOReglats WHERE IdTreballador=@p0 AND Nom='Curs de SQL'", seeker));
            Assert.Equal(2, Scalar("SELECT PerACarrec FROM TreballsAnteriors WHERE IdTreballador=@p0 AND Nom='Acme'", seeker));
            // The upload's bytes are stored in FileData, and "CV-AINA" has to come back byte for
            // byte.
            Assert.Equal("CV-AINA", Encoding.ASCII.GetString((byte[])Scalar("SELECT FileData FROM FitxersAdjunts WHERE IdTreballador=@p0 AND NomFitxer='Currículum'", seeker)));

            Tab(b, 6);
            Assert.Contains("Oferta " + bid, b.Html);
            // Link$0 is the first row of the applications grid, and following it lands on the
            // public page of that offer.
            Assert.Equal("/Jobs/bid.aspx?IdBid=" + bid, b.PostBack(M + "dgvOfertes", "Link$0").Url.PathAndQuery);
        }

        [Fact]
        public void AdministratorEditsTheJobSeekerTheUrlNames()
        {
            Guid first = NewSeeker("Primer", false), shown = NewSeeker("Segon", false);
            var b = OpenSeeker(first).Get("/Admin/Employee/employee.aspx?id=" + shown);
            Tab(b, 1).Click(M + "btnUpdate", M + "txtNom", "Segon editat");
            Assert.Equal("El registre s'ha actualitzat correctament", b.Text("ctl00_MainContent_lblPnl06"));
            // string_agg ordered by name gives "Primer|Segon editat" only when Primer is left
            // unchanged.
            Assert.Equal("Primer|Segon editat", Scalar("SELECT string_agg(Nom, '|' ORDER BY Nom) FROM Treballadors WHERE IdTreballador IN (@p0,@p1)", first, shown));
            // Opening a job seeker does not make the administrator's session a job seeker's.
            Assert.DoesNotContain("Zona treballador", b.Get("/default.aspx").Html);

            // A fresh session opens the seeker straight from the url, without going through the
            // list first, and every tab below has to work from that.
            b = AdminTests.LogIn(new Browser()).Get("/Admin/Employee/employee.aspx?id=" + shown);
            Tab(b, 3).Click(M + "btnAfegirEstudinoReglat").Click(M + "btnPnl3Acceptar", M + "txtPnl3Nom", "Curs", M + "txtPnl3DataInici", "01/20",
                M + "txtPnl3DataFinal", "", M + "chkPnl3Finalitzat", "on", M + "txtpnl3Hores", "10", M + "txtPnl3Descripcio", "x");
            Tab(b, 4).Click(M + "btnAfegirTreballAnterior").Click(M + "btnPnl4Acceptar",
                M + "txtPnl4Nom", "Acme", M + "txtPnl4DataInici", "02/21", M + "txtPnl4DataFinal", "03/22", M + "txtPnl4PerCarrec", "1", M + "txtPnl4Descripcio", "Web");
            Tab(b, 5).Click(M + "btnAfegirFitxer").Upload(M + "btnPnl5Acceptar", M + "AsyncFileUpload1", "cv.txt", Encoding.ASCII.GetBytes("CV"), M + "txtPnl5Nom", "CV", M + "txtPnl5Descripcio", "CV");
            // The comma join returns a single row only because this seeker has exactly one course,
            // one previous job and one file; 02/21 and 03/22 become 2021-02 and 2022-03.
            Assert.Equal("Curs|2020-01|2021-02|2022-03|CV", Scalar("SELECT e.Nom||'|'||to_char(e.DataInici,'YYYY-MM')||'|'||to_char(t.DataInici,'YYYY-MM')||'|'||to_char(t.DataFinal,'YYYY-MM')||'|'||f.NomFitxer " +
                "FROM EstudisNOReglats e, TreballsAnteriors t, FitxersAdjunts f WHERE e.IdTreballador=@p0 AND t.IdTreballador=@p0 AND f.IdTreballador=@p0", shown));
            // The upload is kept in the database only, not as a file of the site.
            Assert.False(System.IO.File.Exists(System.IO.Path.Combine(SiteFixture.SiteDir, "qqqq.pdf")));
            Tab(b, 5).PostBack(M + "gdvFiles", "Esborrar$0");
            // count(*) yields a bigint, read as long, hence 0L.
            Assert.Equal(0L, Scalar("SELECT count(*) FROM FitxersAdjunts WHERE IdTreballador=@p0", shown));

            Tab(b, 1).Click(M + "Button1").Click(M + "btnAcceptar", M + "txtNewPassword1", "nova123", M + "txtNewPassword2", "nova123");
            Assert.Equal(cipherText("nova123"), Scalar("SELECT Password FROM Treballadors WHERE IdTreballador=@p0", shown));
        }

        [Fact]
        public void SeekerRecordsAreEditedDeletedAndApplicationStatesShown()
        {
            Guid seeker = NewSeeker("Bernat", true), company = NewCompany(true);
            // No end date and not finished; the studies grid shows "- -" for the missing date and
            // ">NO<" for the flag, as checked just below.
            Exec("INSERT INTO EstudisReglats VALUES (@p0,'UdG','2008-09-01',NULL,false,@p1,@p2)", Guid.NewGuid(), seeker, Guid.Parse(Degree1));
            Exec("INSERT INTO TreballsAnteriors VALUES (@p0,'Acme','2013-02-01','2015-03-01','Web',0,@p1)", Guid.NewGuid(), seeker);
            Exec("INSERT INTO FitxersAdjunts VALUES (@p0,'cv.txt','CV',@p1,now(),@p2,'text/plain',2,'cv.txt')", Guid.NewGuid(), seeker, new byte[] { 65, 66 });
            // Offer states 3 and 1. The application to the state-3 offer shows as cancelled, while
            // the state-2 application to the state-1 offer shows as discarded, as checked on tab
            // 6.
            Guid cancelled = NewOffer(company, 3), discarded = NewOffer(company, 1);
            Exec("INSERT INTO Inscripcions VALUES (@p0,now(),1,NULL,@p1,@p2)", Guid.NewGuid(), cancelled, seeker);
            Exec("INSERT INTO Inscripcions VALUES (@p0,now(),2,NULL,@p1,@p2)", Guid.NewGuid(), discarded, seeker);
            var b = OpenSeeker(seeker);

            Tab(b, 2);
            Assert.Contains("- -", Rows(b, "gdvEstudisReglats")[0]);
            Assert.Contains(">NO<", Rows(b, "gdvEstudisReglats")[0]);
            b.PostBack(M + "gdvEstudisReglats", "Editar$0");
            // Editar$0 loads the stored start date 2008-09-01 into the panel in MM/YY form.
            Assert.Equal("09/08", Value(b, M + "txtPnl2DataInici"));
            // Only the name, the finished flag and the end date are posted; 07/12 is stored as
            // 2012-07.
            b.Click(M + "btnPnl2Acceptar", M + "txtPnl2Nom", "UdG bis", M + "chkPnl2Finalitzat", "on", M + "txtPnl2DataFinal", "07/12");
            Assert.Equal("UdG bis|2012-07", Scalar("SELECT Nom||'|'||to_char(DataFinal,'YYYY-MM') FROM EstudisReglats WHERE IdTreballador=@p0", seeker));
            b.PostBack(M + "gdvEstudisReglats", "Esborrar$0");
            Tab(b, 4).PostBack(M + "gdvPrevWorks", "Esborrar2$0");
            Tab(b, 5);
            // Download$0 answers with the file's raw bytes, and the seeded bytes 65 and 66 read as
            // "AB".
            Assert.Equal("AB", b.PostBack(M + "gdvFiles", "Download$0").Html);
            // The seeker page is requested again by url before the file is deleted from tab 5.
            Tab(b.Get("/Admin/Employee/employee.aspx?id=" + seeker), 5).PostBack(M + "gdvFiles", "Esborrar$0");
            Assert.Equal(System.Net.HttpStatusCode.OK, b.Status); // the list is re-read for the job seeker shown
            // The three counts are added together, so the sum is 0 only once the study, the
            // previous job and the file are all gone.
            Assert.Equal(0L, Scalar("SELECT (SELECT count(*) FROM EstudisReglats WHERE IdTreballador=@p0)+(SELECT count(*) FROM TreballsAnteriors WHERE IdTreballador=@p0)+(SELECT count(*) FROM FitxersAdjunts WHERE IdTreballador=@p0)", seeker));

            Tab(b, 6);
            Assert.Contains("L'oferta ha estat cancel·lada", RowHtml(b, "dgvOfertes", "Oferta " + cancelled));
            Assert.Contains("La candidatura ha estat descartada", RowHtml(b, "dgvOfertes", "Oferta " + discarded));
        }

        [Fact]
        public void AdministratorEditsACompany()
        {
            Guid company = NewCompany(false), bid = NewOffer(company, 1), old = NewOffer(company, 3), seeker = NewSeeker("Carla", true);
            string kw = "Kw" + Guid.NewGuid().ToString("N").Substring(0, 10), contact = "c" + Guid.NewGuid().ToString("N") + "@prova.cat";
            Exec("INSERT INTO TreballsAnteriors VALUES (@p0,@p1,'2013-02-01','2015-03-01','Web',0,@p2)", Guid.NewGuid(), "Feina " + kw, seeker);
            Exec("INSERT INTO Inscripcions VALUES (@p0,now(),1,NULL,@p1,@p2)", Guid.NewGuid(), bid, seeker);
            var b = AdminTests.LogIn(new Browser()).Get("/Admin/Enterprise/enterprises.aspx");
            // The company was created inactive, so its list row shows ">NO<".
            Assert.Contains(">NO<", RowHtml(b, "dgvEmpreses", company + "@prova.cat"));
            ListPostBack(b, "dgvEmpreses", "Editar$" + Row(b, "dgvEmpreses", company + "@prova.cat"));
            Assert.Equal("/Admin/Enterprise/enterprise.aspx?Id=" + company, b.Url.PathAndQuery);

            b.Click(M + "btnActualitzar", M + "chkActiva", "on", M + "txtNumTreballadors", "25", M + "txtAnyCreacio", "1999", M + "txtNom", "Empresa nova",
                M + "txtCP", "25600", M + "txtDescripcio", "Fusteria");
            Assert.Equal("El registre s'ha actualitzat correctament", b.Text("ctl00_MainContent_lblPnl1Resposta"));
            // extract(year) gets 1999 back from DataCreacio, and initcap turns the active flag
            // into True.
            Assert.Equal("Empresa nova|True|25|1999|25600|Fusteria", Scalar("SELECT Nom||'|'||initcap(Actiu::text)||'|'||NumTreballadors||'|'||extract(year FROM DataCreacio)||'|'||CP||'|'||Descripcio FROM Empreses WHERE IdEmpresa=@p0", company));

            Tab(b, 2).Click(M + "btnAfegirContacte").Click(M + "btnPnl2Acceptar", M + "txtPnl2Nom", "Dolors", M + "txtPnl2Cognom1", "Puig",
                M + "txtPnl2Email", contact, M + "txtPnl2Password1", "secret1", M + "txtPnl2Password2", "secret1");
            Assert.Equal("El registre s'ha inserit correctament", b.Text("ctl00_MainContent_lblResposta"));
            // Activat in the filter requires the new contact to be stored as activated, with the
            // cipher of its password.
            Assert.Equal(cipherText("secret1"), Scalar("SELECT Password FROM EmpresaContactes WHERE Email=@p0 AND IdEmpresa=@p1 AND Activat", contact, company));
            // A second "add contact" shows the popup's insert button again.
            Assert.Contains("value=\"Inserir el contacte\"", b.Click(M + "btnAfegirContacte").Html);

            Tab(b, 4);
            Assert.Contains("Oferta " + old, b.Html);
            Tab(b, 3);
            // Only bid (state 1) counts as active; old (state 3) is the one listed on tab 4.
            Assert.Equal("1", b.Text("ctl00_MainContent_lblNumOfertesActives"));
            // ctl02 names the first data row of the active-offers grid, and its candidates link
            // leads to that offer's applications.
            b.PostBack(M + "gdvActiveBids$ctl02$lnkCandidats", "");
            Assert.Equal("/Enterprises/userInscriptions.aspx?Id=" + bid, b.Url.PathAndQuery);
            b.PostBack(M + "gdvUsers", "Select$0");
            // The name joins NewSeeker's fixed surnames "Cognom" and "Segon".
            Assert.Equal("Carla Cognom Segon", b.Text("ctl00_MainContent_lblNom"));

            b.Get("/Admin/Enterprise/enterprise.aspx?IdAction=4&Id=" + company).Click(M + "btnCercar", M + "txtParClau", kw);
            // Only this seeker's previous job contains the random keyword, so exactly one row is
            // found.
            Assert.Single(Rows(b, "gdvCercaTreballadors"));
            b.PostBack(M + "gdvCercaTreballadors", "Detall$0");
            Assert.Equal("/Enterprises/employeeDetail.aspx?Id=" + seeker, b.Url.PathAndQuery);
        }

        [Fact]
        public void ContactEmailMustBeUniqueAndContactsAreEditedAndDeleted()
        {
            Guid company = NewCompany(true);
            var b = AdminTests.LogIn(new Browser()).Get("/Admin/Enterprise/enterprise.aspx?IdAction=1&Id=" + company);
            // The e-mail equals that of the contact NewCompany created, so the insert is refused
            // and the count stays at 1.
            b.Click(M + "btnAfegirContacte").Click(M + "btnPnl2Acceptar", M + "txtPnl2Nom", "Altre", M + "txtPnl2Cognom1", "Prova",
                M + "txtPnl2Email", company + "@prova.cat", M + "txtPnl2Password1", "secret1", M + "txtPnl2Password2", "secret1");
            Assert.Contains("Aquest correu electrònic ja està registrat", b.Html);
            Assert.Equal(1L, Scalar("SELECT count(*) FROM EmpresaContactes WHERE IdEmpresa=@p0", company));

            // Detall$0 opens the only contact, and posting just a new phone number updates it.
            b.PostBack(M + "gdvUsuaris", "Detall$0").Click(M + "btnPnl2Acceptar", M + "txtPnl2Telefon", "972000000");
            Assert.Equal("El registre s'ha actualitzat correctament", b.Text("ctl00_MainContent_lblResposta"));
            Assert.Equal("972000000", Scalar("SELECT Telefon FROM EmpresaContactes WHERE IdEmpresa=@p0", company));
            b.PostBack(M + "gdvUsuaris", "Esborrar$0");
            Assert.Equal(0L, Scalar("SELECT count(*) FROM EmpresaContactes WHERE IdEmpresa=@p0", company));
        }

        [Fact]
        public void AdminPagesWithoutAdministratorSessionLeave()
        {
            // The company page also signs out an administrator who comes without a company id.
            Assert.EndsWith("/Account/login.aspx", AdminTests.LogIn(new Browser()).Get("/Admin/Enterprise/enterprise.aspx").Url.AbsolutePath);
            // Without a login, both detail pages redirect to the login page, even for a random id.
            foreach (var url in new[] { "/Admin/Enterprise/enterprise.aspx?Id=", "/Admin/Employee/employee.aspx?id=" })
                Assert.EndsWith("/Account/login.aspx", new Browser().Get(url + Guid.NewGuid()).Url.AbsolutePath);
        }

        // ---- test data (parameterized SQL) and page helpers ----


        /// <summary>A company (e-mail {id}@prova.cat) with one contact user of the same e-mail.</summary>
        static Guid NewCompany(bool active)
        {
            Guid id = Guid.NewGuid();
            // The first 9 hex digits of the id (the "N" format has no hyphens) fill one column, so
            // each test company gets its own value.
            Exec("INSERT INTO Empreses VALUES (@p0,'Empresa de prova',@p1,'Carrer Major 1',1,1,@p2,'930000000','','','2000-01-01',10,'Prova',now(),@p3,true,'08001')",
                id, id.ToString("N").Substring(0, 9), id + "@prova.cat", active);
            Exec("INSERT INTO EmpresaContactes VALUES (@p0,'Contacte','Prova','Prova','930000000',@p1,@p2,@p3,true,true)",
                Guid.NewGuid(), id + "@prova.cat", cipherText("secret1"), id);
            return id;
        }

        static Guid NewOffer(Guid company, int state)
        {
            Guid id = Guid.NewGuid();
            // The title "Oferta {id}" is what the grids are searched for. The category is the
            // lowest Codi in Categories, so that table must not be empty.
            Exec("INSERT INTO Ofertes VALUES (@p0,@p1,'Descripció','Req','','','',now(),(SELECT min(Codi) FROM Categories),@p2,1,1,1,@p3)", id, "Oferta " + id, company, state);
            return id;
        }

        /// <summary>A job seeker of Barcelona, active, not yet activated, e-mail {id}@prova.cat.</summary>
        static Guid NewSeeker(string name, bool publicCv)
        {
            Guid id = Guid.NewGuid();
            // publicCv fills the last column; id and e-mail are derived from the Guid just as
            // NewCompany derives them.
            Exec("INSERT INTO Treballadors VALUES (@p0,@p1,'Cognom','Segon',@p2,@p3,'','600000000','Carrer 2',1,1,'08001',true,false,'x','1990-05-05',now(),@p4)",
                id, name, id.ToString("N").Substring(0, 9), id + "@prova.cat", publicCv);
            return id;
        }

        /// <summary>Logs in as administrator and opens the job seeker from the admin list.</summary>
        static Browser OpenSeeker(Guid seeker)
        {
            var b = AdminTests.LogIn(new Browser()).Get("/Admin/Employee/employees.aspx");
            // The Editar command takes the row index of the seeker's e-mail in the list grid.
            ListPostBack(b, "gdvTreballadors", "Editar$" + Row(b, "gdvTreballadors", seeker + "@prova.cat"));
            Assert.Equal("/Admin/Employee/employee.aspx?id=" + seeker, b.Url.PathAndQuery);
            return b;
        }

        /// <summary>A grid command sent as multipart/form-data: the view state of the admin lists, which show every
        /// seeker or company of the (persistent) database, soon outgrows what Browser.PostBack can url-encode.</summary>
        static Browser ListPostBack(Browser b, string grid, string argument)
        {
            // The "none" file part with empty content forces a multipart body; __EVENTTARGET and
            // __EVENTARGUMENT are the WebForms fields naming the control and its command.
            return b.Upload("none", "none", "none", new byte[0], "__EVENTTARGET", M + grid, "__EVENTARGUMENT", argument);
        }

        /// <summary>Clicks the page's Menu1 item of that value (Mono posts the item's index).</summary>
        static Browser Tab(Browser b, int value) { return b.PostBack(M + "Menu1", (value - 1).ToString()); }



        /// <summary>
        /// Matching "&gt;text&lt;" requires the whole cell content to equal text; the index of the
        /// first matching row is returned, and the test fails with a message when no row matches.
        /// </summary>
        static int Row(Browser b, string grid, string text)
        {
            int i = Array.FindIndex(Rows(b, grid), r => r.Contains(">" + text + "<"));
            Assert.True(i >= 0, text + " not in " + grid);
            return i;
        }

        /// <summary>
        /// Goes through Row, so it fails the same way when no row contains the text.
        /// </summary>
        static string RowHtml(Browser b, string grid, string text) { return Rows(b, grid)[Row(b, grid, text)]; }
    }
}
