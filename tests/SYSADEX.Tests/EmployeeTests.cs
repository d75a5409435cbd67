/*
 * Drives the web site over HTTP with a Browser the way a job seeker would: registering, editing
 * the panels of the private area, uploading files and applying to offers. Each test then checks
 * both the rendered HTML and the rows left in PostgreSQL. Starting rows are inserted straight with
 * SQL through Exec, and stored results are read back with Scalar. A Browser then logs in as that
 * seeker and posts back ASP.NET controls by their full names. Rendered results are picked out of
 * the HTML with regular expressions: Shown checks a panel's display style, Cells takes the texts
 * of a grid row and Select cuts out a dropdown. Each test works on rows made for it with a fresh
 * Guid.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;
using SYSADEXLinkLayer.Security;

namespace SYSADEX.Tests
{
    /// <summary>The job seeker: registration (addEmployee), the private area (employee), applying (Jobs/bid).</summary>
    [Collection("Site")]
    public class EmployeeTests : SiteData
    {
        /// <summary>
        /// M prefixes posted control names and C prefixes rendered element ids; ASP.NET writes the
        /// same control with $ in name attributes and _ in id attributes.
        /// </summary>
        const string M = "ctl00$MainContent$", C = "ctl00_MainContent_", Area = "/Employees/employee.aspx";
        /// <summary>
        /// Ids of two degrees that must already be in Titulacions; the degree test expects them to
        /// render by name.
        /// </summary>
        static readonly Guid Degree1 = new Guid("6f1c2a4e-0d3b-4c1e-9a57-1b2c3d4e5f01"), Degree3 = new Guid("6f1c2a4e-0d3b-4c1e-9a57-1b2c3d4e5f03");

        [Fact]
        public void VisitorRegistersAndReceivesTheActivationLink()
        {
            // Nine hex characters serve as the NIF and as the prefix of the e-mail, new for each
            // run.
            string u = Guid.NewGuid().ToString("N").Substring(0, 9), email = u + "@alta.cat";
            // Posting back the province dropdown set to 2 makes the page refill the municipality
            // list before the form is filled in.
            var b = new Browser().Get("/Employees/addEmployee.aspx").PostBack(M + "cmbProvincies", "", M + "cmbProvincies", "2");
            // Only the municipality select is cut out, so the town checks cannot match text
            // elsewhere on the page.
            string towns = Regex.Match(b.Html, @"name=""ctl00\$MainContent\$cmbMunicipis"".*?</select>", RegexOptions.Singleline).Value;
            Assert.Contains(">Figueres<", towns);
            Assert.DoesNotContain(">Reus<", towns);
            // The terms-of-use link opens its panel, whose text is checked next.
            b.PostBack(M + "lnkCondicionsUS", "");
            Assert.True(Shown(b, "pnlCondicionsUS"));
            Assert.Contains("Condicions d'ús de Borsa de Treball", b.Text(C + "lbluseConditions"));
            Assert.Contains("admin@borsatreball.local", b.Text(C + "lbluseConditions"));

            string[] form = { M + "txtNom", "Anna", M + "txtCognom1", "Puig", M + "txtNIF", u, M + "txtEmail", email, M + "txtDataNaixement", "15/03/1990",
                M + "cmbProvincies", "2", M + "cmbMunicipis", "6", M + "txtCP", "17600", M + "txtPassword1", "secret1", M + "txtPassword2", "secret1", M + "chkAcceptacio", "on" };
            // Saves the form with municipality 6 in province 2.
            b.Click(M + "btnDesar", form);
            Assert.StartsWith("L'usuari s'ha creat satisfactoriament", b.Text(C + "lblTextPanel"));
            // Checks the row as stored: NIF upper-cased, not activated, and the password stored as
            // its cipherText.
            var id = (Guid)Scalar("SELECT IdTreballador FROM Treballadors WHERE Email=@p0 AND Nif=@p1 AND CodiMunicipi=6 AND NOT Activat AND Password=@p2",
                email, u.ToUpper(), HashCipher.cipherText("secret1"));
            // The activation mail carries the new seeker's id in the activate.aspx link.
            Assert.Contains("/activate.aspx?Id=" + id + "\"", SiteFixture.MailTo(email));

            // The same NIF is stopped by the form's validator, the same e-mail with another NIF by the data layer,
            // and a form whose validators fail (passwords that differ) saves nothing.
            Func<string[], Browser> again = other => new Browser().Get("/Employees/addEmployee.aspx").PostBack(M + "cmbProvincies", "", M + "cmbProvincies", "2").Click(M + "btnDesar", form.Concat(other).ToArray());
            // Same NIF with a new e-mail: the page's validator message appears in the HTML.
            Assert.Contains("Ja hi ha un treballador registrat amb aquest NIF", again(new[] { M + "txtEmail", "x" + email }).Html);
            // New NIF with the same e-mail: the data layer's exception message is shown in the
            // panel label.
            Assert.Equal("El treballador ja es troba donat d'alta al portal", again(new[] { M + "txtNIF", "x" + u }).Text(C + "lblTextPanel"));
            // Passwords that differ leave the label empty.
            Assert.Equal("", again(new[] { M + "txtNIF", "y" + u, M + "txtEmail", "y" + email, M + "txtPassword2", "altra22" }).Text(C + "lblTextPanel"));
            // Only the first registration is in the table; the leading wildcard of LIKE and ILIKE
            // also catches the x- and y-prefixed attempts, so any saved attempt would raise the
            // count above 1.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM Treballadors WHERE Email LIKE '%'||@p0 OR Nif ILIKE '%'||@p1", email, u));
        }

        [Fact]
        public void SeekerEditsDataAndChangesPassword()
        {
            Guid id = NewSeeker();
            var b = Login(id).Get(Area);
            Assert.Equal("Anna", Value(b, M + "txtNom"));
            // Choosing province 4 posts back and refills the municipalities, so that municipality
            // 14 can be posted with the update.
            b.PostBack(M + "cmbProvincia", "", M + "cmbProvincia", "4");
            b.Click(M + "btnActualitzar", M + "txtNom", "Anna Maria", M + "txtTelefon", "977000000", M + "cmbMunicipi", "14");
            Assert.Equal("El registre s'ha actualitzat correctament", b.Text(C + "lblPnl06"));
            // Confirms that the update reached the row.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM Treballadors WHERE IdTreballador=@p0 AND Nom='Anna Maria' AND Telefon='977000000' AND CodiProvincia=4 AND CodiMunicipi=14", id));

            // Opens the password panel before its fields can be posted.
            b.Click(M + "btnCanviContrasenya");
            Assert.True(Shown(b, "pnl01Contrasenya"));
            string[] pair = { M + "txtNewPassword1", "newpass1", M + "txtNewPassword2", "newpass1" };
            // The new pair stays the same in both tries; only the old password changes.
            b.Click(M + "btnAcceptar", pair.Concat(new[] { M + "txtOldPassword", "wrong" }).ToArray());
            Assert.Equal("La contrasenya és incorrecte", b.Text(C + "lblResultat"));
            b.Click(M + "btnAcceptar", pair.Concat(new[] { M + "txtOldPassword", "secret1" }).ToArray());
            Assert.Equal("S'ha canviat la contrasenya satisfactòriament.", b.Text(C + "lblResultat"));
            // The stored hash is now the cipherText of the new password.
            Assert.Equal(HashCipher.cipherText("newpass1"), Scalar("SELECT Password FROM Treballadors WHERE IdTreballador=@p0", id));
        }

        [Fact]
        public void SeekerAddsEditsAndDeletesADegree()
        {
            Guid id = NewSeeker();
            // Menu item 1 opens the degrees tab, and the add button opens its popup.
            var b = Login(id).Get(Area).PostBack(M + "Menu1", "1").Click(M + "btnAfegirEstudiReglat");
            Assert.True(Shown(b, "pnlEstudisReglats"));
            // The dropdown offers one option for each degree in Titulacions.
            Assert.Equal(Convert.ToInt32(Scalar("SELECT count(*) FROM Titulacions")), Regex.Matches(Select(b, "ddlPnl2Estudis"), "<option").Count);
            b.Click(M + "btnPnl2Acceptar", M + "txtPnl2Nom", "UdG", M + "ddlPnl2Estudis", Degree1.ToString(), M + "txtPnl2DataInici", "09/08", M + "txtPnl2DataFinal", "06/12");
            // The first two cells are skipped. Dates show as month and two-digit year, and the
            // degree shows by its name.
            Assert.Equal(new[] { "09/08", "06/12", "UdG", "Grau en Enginyeria Informàtica", "SÍ" }, Cells(b, "gdvEstudisReglats", 0).Skip(2));

            // Editar$0 is the grid command for row 0; it fills the popup with that row.
            b.PostBack(M + "gdvEstudisReglats", "Editar$0");
            Assert.Equal("UdG", Value(b, M + "txtPnl2Nom"));
            Assert.Equal("06/12", Value(b, M + "txtPnl2DataFinal"));
            // Name, degree and start date change, and the end date is expected to stay 06/12 after
            // saving.
            b.Click(M + "btnPnl2Acceptar", M + "txtPnl2Nom", "UPC", M + "ddlPnl2Estudis", Degree3.ToString(), M + "txtPnl2DataInici", "10/09");
            Assert.Equal(new[] { "10/09", "06/12", "UPC", "CFGS Desenvolupament d'Aplicacions Web", "SÍ" }, Cells(b, "gdvEstudisReglats", 0).Skip(2));

            // Esborrar$0 deletes row 0; with no rows left, the grid shows its empty text.
            b.PostBack(M + "gdvEstudisReglats", "Esborrar$0");
            Assert.Contains("No hi ha cap estudi reglat.", b.Html);
            Assert.Equal(0L, Scalar("SELECT count(*) FROM EstudisReglats WHERE IdTreballador=@p0", id));
        }

        [Fact]
        public void SeekerAddsEditsAndDeletesAnOtherStudy()
        {
            Guid id = NewSeeker();
            // Menu item 2 opens the other-studies tab.
            var b = Login(id).Get(Area).PostBack(M + "Menu1", "2").Click(M + "btnAfegirEstudinoReglat");
            Assert.True(Shown(b, "pnlEstudisNoReglats"));
            b.Click(M + "btnPnl3Acceptar", M + "txtPnl3Nom", "Curs de SQL", M + "txtPnl3DataInici", "01/20", M + "txtPnl3DataFinal", "03/20",
                M + "txtpnl3Hores", "40", M + "txtPnl3Descripcio", "Bases de dades", M + "chkPnl3Finalitzat", "on");
            Assert.Equal(new[] { "Curs de SQL", "01/20", "03/20", "40" }, Cells(b, "gdvEstudisNoReglats", 0).Skip(2));
            Assert.Equal(true, Scalar("SELECT Finalitzat FROM EstudisNOReglats WHERE IdTreballador=@p0", id)); // a company's view of the CV shows it finished

            b.PostBack(M + "gdvEstudisNoReglats", "Editar$0");
            Assert.Equal("40", Value(b, M + "txtpnl3Hores"));
            b.Click(M + "btnPnl3Acceptar", M + "txtPnl3Nom", "Curs de SQL avançat", M + "txtpnl3Hores", "60", M + "chkPnl3Finalitzat", "on");
            Assert.Equal(new[] { "Curs de SQL avançat", "01/20", "03/20", "60" }, Cells(b, "gdvEstudisNoReglats", 0).Skip(2));

            // Editing shows each study's own end date and "finished" box, whatever the popup showed before.
            Exec("INSERT INTO EstudisNOReglats VALUES (@p0,'Curs obert','2021-01-01',NULL,'',10,@p1,false)", Guid.NewGuid(), id);
            b.Get(Area).PostBack(M + "Menu1", "2");
            // The grid order is not fixed here, so the open course's row index is found from its
            // name cell.
            int open = Cells(b, "gdvEstudisNoReglats", 0)[2] == "Curs obert" ? 0 : 1;
            // Editing the finished course and then the open one: the popup must drop the end date
            // and the checked box left by the first.
            b.PostBack(M + "gdvEstudisNoReglats", "Editar$" + (1 - open)).PostBack(M + "gdvEstudisNoReglats", "Editar$" + open);
            Assert.True(string.IsNullOrEmpty(Value(b, M + "txtPnl3DataFinal")));
            Assert.DoesNotContain("checked", Regex.Match(b.Html, @"<input[^>]*id=""" + C + @"chkPnl3Finalitzat""[^>]*>").Value);
            // The other way round: after the add popup, editing the finished course must check the
            // box again.
            b.Click(M + "btnAfegirEstudinoReglat").PostBack(M + "gdvEstudisNoReglats", "Editar$" + (1 - open));
            Assert.Contains("checked", Regex.Match(b.Html, @"<input[^>]*id=""" + C + @"chkPnl3Finalitzat""[^>]*>").Value);
            // Removes the inserted study and reloads, so the course made through the page is row 0
            // again for the delete.
            Exec("DELETE FROM EstudisNOReglats WHERE Nom='Curs obert' AND IdTreballador=@p0", id);
            b.Get(Area).PostBack(M + "Menu1", "2");

            b.PostBack(M + "gdvEstudisNoReglats", "Esborrar$0");
            Assert.Contains("No hi ha cap estudi no reglat.", b.Html);
            Assert.Equal(0L, Scalar("SELECT count(*) FROM EstudisNOReglats WHERE IdTreballador=@p0", id));
        }

        [Fact]
        public void SeekerAddsEditsAndDeletesAPreviousJob()
        {
            Guid id = NewSeeker();
            // Menu item 3 opens the previous-jobs tab.
            var b = Login(id).Get(Area).PostBack(M + "Menu1", "3").Click(M + "btnAfegirTreballAnterior");
            Assert.True(Shown(b, "pnlFeinesAnteriors"));
            b.Click(M + "btnPnl4Acceptar", M + "txtPnl4Nom", "Acme", M + "txtPnl4DataInici", "02/15", M + "txtPnl4DataFinal", "12/19",
                M + "txtPnl4PerCarrec", "3", M + "txtPnl4Descripcio", "Cap de colla");
            Assert.Equal(new[] { "Acme", "02/15", "12/19", "3", "Cap de colla" }, Cells(b, "gdvPrevWorks", 0).Skip(2));

            b.PostBack(M + "gdvPrevWorks", "Editar$0");
            Assert.Equal("12/19", Value(b, M + "txtPnl4DataFinal"));
            b.Click(M + "btnPnl4Acceptar", M + "txtPnl4Nom", "Acme SL", M + "txtPnl4DataFinal", "06/20");
            Assert.Equal(new[] { "Acme SL", "02/15", "06/20", "3", "Cap de colla" }, Cells(b, "gdvPrevWorks", 0).Skip(2));
            // The description, posted back unchanged from its multi-line box, is stored unchanged.
            Assert.Equal("Cap de colla", Scalar("SELECT Descripcio FROM TreballsAnteriors WHERE IdTreballador=@p0", id));

            b.PostBack(M + "gdvPrevWorks", "Esborrar$0");
            Assert.Contains("No hi ha cap treball anterior.", b.Html);
            Assert.Equal(0L, Scalar("SELECT count(*) FROM TreballsAnteriors WHERE IdTreballador=@p0", id));
        }

        [Fact]
        public void SeekerUploadsRenamesDownloadsViewsAndDeletesAFile()
        {
            Guid id = NewSeeker();
            string content = "CV " + id;
            // Menu item 4 opens the files tab.
            var b = Login(id).Get(Area).PostBack(M + "Menu1", "4").Click(M + "btnAfegirFitxer");
            Assert.True(Shown(b, "pnlFitxers"));
            // Posts the file's bytes together with its name and description in one upload.
            b.Upload(M + "btnPnl5Acceptar", M + "AsyncFileUpload1", "cv.txt", Encoding.UTF8.GetBytes(content), M + "txtPnl5Nom", "CV", M + "txtPnl5Descripcio", "El meu CV");
            Assert.Equal(new[] { "CV", "El meu CV" }, Cells(b, "gdvFiles", 0).Take(2));
            // The uploaded file's own name is stored.
            Assert.Equal("cv.txt", Scalar("SELECT FileName FROM FitxersAdjunts WHERE IdTreballador=@p0", id));

            b.PostBack(M + "gdvFiles", "Editar$0");
            Assert.Equal("CV", Value(b, M + "txtPnl5Nom"));
            b.Click(M + "btnPnl5Acceptar", M + "txtPnl5Nom", "CV 2024", M + "txtPnl5Descripcio", "Actualitzat");
            Assert.Equal(new[] { "CV 2024", "Actualitzat" }, Cells(b, "gdvFiles", 0).Take(2));

            // window$0 makes the page emit an openWindow call; its argument is the view link that
            // is fetched below.
            b.PostBack(M + "gdvFiles", "window$0");
            string view = Regex.Match(b.Html, @"openWindow\('([^']*)'\)").Groups[1].Value;
            Assert.EndsWith("&idtype=2", view);
            // Download$0 answers with the file's content, served from file.ashx.
            Assert.Equal(content, b.PostBack(M + "gdvFiles", "Download$0").Html);
            Assert.Contains("/Files/file.ashx?Idfile=", b.Url.PathAndQuery);
            Assert.Equal(content, b.Get(view).Html);

            // The page is reloaded on the files tab before row 0 is deleted.
            b.Get(Area).PostBack(M + "Menu1", "4").PostBack(M + "gdvFiles", "Esborrar$0");
            Assert.Contains("No hi ha cap fitxer.", b.Html);
            Assert.Equal(0L, Scalar("SELECT count(*) FROM FitxersAdjunts WHERE IdTreballador=@p0", id));
        }

        [Fact]
        public void SeekerAppliesOnceAndFollowsTheApplication()
        {
            // A new offer in state 1 from its own company.
            Guid id = NewSeeker(), bid = NewOffer(1);
            string offer = "/Jobs/bid.aspx?idBid=" + bid;
            // Applying first asks for confirmation; btnSi confirms it.
            var b = Login(id).Get(offer).Click(M + "btnInscripcio");
            Assert.Equal("Segur que es vol inscriure a la oferta laboral?", b.Text(C + "lblResultatQuadre"));
            b.Click(M + "btnSi");
            Assert.Equal("S'ha inscrit satisfactòriament a l'oferta de feina.", b.Text(C + "lblResultatQuadre"));
            // A second try on the same offer is refused with a message.
            b.Get(offer).Click(M + "btnInscripcio");
            Assert.Equal("El treballador ja està inscrit a l'oferta laboral", b.Text(C + "lblResultatQuadre"));
            // Exactly one inscription exists, in state 1.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM Inscripcions WHERE IdTreballador=@p0 AND IdOferta=@p1 AND Estat=1", id, bid));

            // Menu item 5 lists the seeker's applications.
            b.Get(Area).PostBack(M + "Menu1", "5");
            Assert.Equal(new[] { "Inscrit", "Oferta " + bid }, Cells(b, "dgvOfertes", 0).Take(2));
            // The row's link goes to the offer page, which shows the offer's name.
            b.PostBack(M + "dgvOfertes", "Link$0");
            Assert.Equal("/Jobs/bid.aspx?IdBid=" + bid, b.Url.PathAndQuery);
            Assert.Equal("Oferta " + bid, b.Text(C + "lblNom"));
        }

        [Fact]
        public void OldFilePageListsAndDeletesTheSeekersFilesAndBidDetailRenders()
        {
            // Without a session, the old files page sends the visitor home.
            Assert.Equal("/", new Browser().Get("/Employees/files.aspx").Url.AbsolutePath);
            Guid id = NewSeeker();
            // A file row is inserted directly, so the old page has something to list.
            Exec("INSERT INTO FitxersAdjunts VALUES (@p0,'CV antic','CV',@p1,now(),@p2,'text/plain',2,'cv.txt')", Guid.NewGuid(), id, new byte[] { 65, 66 });
            var files = Login(id).Get("/Employees/files.aspx");
            Assert.Equal("CV antic", Cells(files, "gdvFiles", 0)[1]);
            // Esborrar2 is the delete command of this page's grid.
            files.PostBack(M + "gdvFiles", "Esborrar2$0");
            Assert.Equal(0L, Scalar("SELECT count(*) FROM FitxersAdjunts WHERE IdTreballador=@p0", id));
            // The detail page answers 200 with no query string and no session.
            var b = new Browser().Get("/Employees/bidDetail.aspx");
            Assert.Equal(System.Net.HttpStatusCode.OK, b.Status);
            Assert.Contains("Detall de l'oferta", b.Html);
        }

        [Fact]
        public void PrivateAreaNeedsAJobSeekerSession()
        {
            // The code sends visitors to the login page and then home; Mono stops at the first redirect.
            var b = new Browser().Get(Area);
            // Either redirect target is accepted, but no field of the area may be rendered.
            Assert.Contains(b.Url.AbsolutePath, new[] { "/", "/Account/login.aspx" });
            Assert.DoesNotContain("txtNom", b.Html);
        }

        [Fact]
        public void CvViewsMarkUnfinishedDegreesCancelledOffersAndDiscardedApplications()
        {
            // One offer in state 3, which the grid shows as cancelled, and one in state 1.
            Guid id = NewSeeker(), cancelled = NewOffer(3), open = NewOffer(1);
            var b = Login(id).Get(Area).PostBack(M + "Menu1", "5");
            // Before any inscription, the empty-list label is shown.
            Assert.Equal("Encara no s'ha inscrit a cap oferta.", b.Text(C + "lblPnl5NoOfertes"));

            // A degree with no end date and Finalitzat false.
            Exec("INSERT INTO EstudisReglats VALUES (@p0,'UPC','2020-09-01',NULL,false,@p1,@p2)", Guid.NewGuid(), id, Degree1);
            // One inscription in state 1 on the cancelled offer and one in state 2 on the open
            // offer. The first row's text follows the offer's state, the second the inscription's.
            Exec("INSERT INTO Inscripcions VALUES (@p0,now(),1,NULL,@p1,@p2)", Guid.NewGuid(), cancelled, id);
            Exec("INSERT INTO Inscripcions VALUES (@p0,now(),2,NULL,@p1,@p2)", Guid.NewGuid(), open, id);
            b.Get(Area).PostBack(M + "Menu1", "1");
            // The missing end date is shown as "- -".
            Assert.Equal(new[] { "- -", "UPC" }, Cells(b, "gdvEstudisReglats", 0).Skip(3).Take(2));
            Assert.Equal("NO", Cells(b, "gdvEstudisReglats", 0).Last());
            b.PostBack(M + "Menu1", "5");
            // With inscriptions present, the empty-list label is no longer rendered.
            Assert.Null(b.Text(C + "lblPnl5NoOfertes"));
            // Both rows are keyed by offer name, since their order is not fixed here.
            var states = new[] { 0, 1 }.Select(r => Cells(b, "dgvOfertes", r)).ToDictionary(c => c[1], c => c[0]);
            Assert.Equal("L'oferta ha estat cancel·lada", states["Oferta " + cancelled]);
            Assert.Equal("La candidatura ha estat descartada", states["Oferta " + open]);
        }

        /// <summary>An activated job seeker "Anna" in Barcelona, e-mail {id}@treb.cat, password "secret1".</summary>
        static Guid NewSeeker()
        {
            // The NIF is the id's first nine hex characters and the e-mail is the id itself, which
            // Login relies on to sign in.
            Guid id = Guid.NewGuid();
            Exec("INSERT INTO Treballadors VALUES (@p0,'Anna','Puig','',@p1,@p2,'','','Carrer 1',1,1,'08001',true,true,@p3,'1990-03-15',now(),false)",
                id, id.ToString("N").Substring(0, 9), id + "@treb.cat", HashCipher.cipherText("secret1"));
            return id;
        }

        /// <summary>An offer in the given state, of a new company.</summary>
        static Guid NewOffer(int state)
        {
            // Each offer gets a new company of its own.
            Guid company = Guid.NewGuid(), id = Guid.NewGuid();
            Exec("INSERT INTO Empreses VALUES (@p0,'Empresa de prova',@p1,'Carrer Major 1',1,1,@p2,'930000000','','','2000-01-01',10,'Prova',now(),true,true,'08001')",
                company, company.ToString("N").Substring(0, 9), company + "@emp.cat");
            // The category is the lowest existing code, and the last parameter carries the
            // requested state.
            Exec("INSERT INTO Ofertes VALUES (@p0,@p1,'Descripció','Req','','','',now(),(SELECT min(Codi) FROM Categories),@p2,1,1,1,@p3)", id, "Oferta " + id, company, state);
            return id;
        }

        static Browser Login(Guid seeker)
        {
            // Logs in through the login form with the e-mail that NewSeeker derives from the id.
            var b = new Browser().Get("/Account/login.aspx").Click(M + "LoginUser$LoginButton",
                M + "LoginUser$UserName", seeker + "@treb.cat", M + "LoginUser$Password", "secret1");
            // A page without the login button means the sign-in went through.
            Assert.DoesNotContain("LoginButton", b.Html);
            return b;
        }

        static bool Shown(Browser b, string panel)
        {
            // A panel counts as shown when its element's attributes contain display:block.
            return Regex.IsMatch(b.Html, @"id=""" + C + panel + @"""[^>]*display:block");
        }

        static string Select(Browser b, string id)
        {
            // Cuts out the select element with this id, up to its first closing tag.
            return Regex.Match(b.Html, @"<select[^>]*id=""" + C + id + @""".*?</select>", RegexOptions.Singleline).Value;
        }


        /// <summary>The visible cell texts of a grid's data row.</summary>
        static string[] Cells(Browser b, string grid, int row)
        {
            // Cuts the grid's table element out of the page by its rendered id.
            var table = Regex.Match(b.Html, @"<table[^>]*id=""" + C + grid + @""".*?</table>", RegexOptions.Singleline).Value;
            // row + 1 skips the header row.
            var tr = Regex.Matches(table, @"<tr.*?</tr>", RegexOptions.Singleline)[row + 1].Value;
            // Inner tags are stripped from each cell, entities decoded and spaces trimmed, leaving
            // the visible text.
            return Regex.Matches(tr, @"<td[^>]*>(.*?)</td>", RegexOptions.Singleline).Cast<Match>()
                .Select(m => System.Net.WebUtility.HtmlDecode(Regex.Replace(m.Groups[1].Value, "<[^>]+>", "")).Trim()).ToArray();
        }

    }
}
