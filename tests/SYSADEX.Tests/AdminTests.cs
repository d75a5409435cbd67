/*
 * Drives the site's administration pages through a scripted Browser, checking login, the menu,
 * administrator records, lookup tables, global settings and the statistics chart. Tests seed and
 * check data directly in PostgreSQL through Npgsql, using Open for a connection and the two Sql
 * overloads for parameterized scalar queries. LogIn first upserts a fixed active administrator
 * with SaveAdmin, so every test can sign in whatever earlier tests did to the table. Row and
 * ClickImage read grid rows from the page markup and fire their row commands and image buttons;
 * Untick edits that markup before a post. GlobalSettingsAreShownAndSavedToWebConfig rewrites the
 * site's web.config and puts the original bytes back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using Xunit;

namespace SYSADEX.Tests
{
    /// <summary>Administration area: login, administrators, lookup tables, global settings, statistics.</summary>
    [Collection("Site")]
    public class AdminTests
    {
        /// <summary>
        /// Credentials of the administrator that LogIn upserts; LogIn resets them on every call.
        /// </summary>
        public const string Email = "proves.admin@sysadex.local", Password = "Prova1234";
        /// <summary>
        /// Post names of the user, password and button controls of the admin login form.
        /// </summary>
        const string User = "ctl00$MainContent$LoginUser$UserName", Pass = "ctl00$MainContent$LoginUser$Password", Enter = "ctl00$MainContent$LoginUser$LoginButton";
        /// <summary>
        /// Name prefix of every control in the page's main content area, joined to control ids in
        /// posts.
        /// </summary>
        const string M = "ctl00$MainContent$";

        /// <summary>Signs the browser in as the tests' own active administrator (created when missing).</summary>
        public static Browser LogIn(Browser b)
        {
            // The fixed id makes this an upsert of one row, so repeated calls never pile up
            // administrators and always re-enable this one.
            SaveAdmin(new Guid("a0d00000-0000-4000-8000-000000000001"), Email, Password, true);
            b.Get("/Admin/login.aspx").Click(Enter, User, Email, Pass, Password);
            // A failed login stays on login.aspx, so this assertion catches bad credentials
            // straight away.
            Assert.EndsWith("/Admin/default.aspx", b.Url.AbsolutePath);
            return b;
        }

        static void SaveAdmin(Guid id, string email, string password, bool active)
        {
            // Columns are positional, so this depends on the table's column order. On an id
            // conflict only email, password and active flag are overwritten, leaving the name
            // columns as first inserted.
            Sql("INSERT INTO Administradors VALUES (@id,'Proves','Admin','','','',@e,@p,@a) ON CONFLICT (IdAdministrador) DO UPDATE SET Email=@e, Password=@p, Actiu=@a",
                "id", id, "e", email, "p", SYSADEXLinkLayer.Security.HashCipher.cipherText(password), "a", active);
        }

        /// <summary>
        /// Opens a separate connection for each call and disposes it after the single statement.
        /// </summary>
        static object Sql(string sql, params object[] args)
        {
            using (var db = Open()) return Sql(db, sql, args);
        }

        /// <summary>
        /// The caller owns the returned open connection and must dispose it.
        /// </summary>
        static NpgsqlConnection Open()
        {
            var db = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Database=sysadex;Username=sysadex;Password=sysadex");
            db.Open();
            return db;
        }

        static object Sql(NpgsqlConnection db, string sql, params object[] args)
        {
            using (var cmd = new NpgsqlCommand(sql, db))
            {
                // Arguments come in name/value pairs, so ("e", email) binds @e; a trailing
                // unpaired element is skipped by the i + 1 < args.Length bound.
                for (int i = 0; i + 1 < args.Length; i += 2) cmd.Parameters.AddWithValue((string)args[i], args[i + 1]);
                // Returns the first column of the first row, such as the long from count(*);
                // statements that return no rows give null.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The index among the grid's data rows of the first row holding the text, and that row's markup.</summary>
        static Tuple<int, string> Row(Browser b, string grid, string text)
        {
            // The non-greedy match ends at the first closing table tag after the grid's generated
            // id.
            var table = Regex.Match(b.Html, "id=\"ctl00_MainContent_" + grid + "\".*?</table>", RegexOptions.Singleline).Value;
            // Rows without a td cell, such as the header row, are dropped, so the index lines up
            // with the row numbers that grid commands like "Detall$n" use.
            var rows = Regex.Matches(table, "<tr.*?</tr>", RegexOptions.Singleline).Cast<Match>().Select(m => m.Value).Where(r => r.Contains("<td")).ToList();
            // -1 when no data row contains the text; the markup is then null.
            int i = rows.FindIndex(r => r.Contains(text));
            return Tuple.Create(i, i < 0 ? null : rows[i]);
        }

        /// <summary>Unticks a checkbox of the current page, as a user would before posting.</summary>
        static void Untick(Browser b, string id)
        {
            // Writes the Html property by reflection, removing checked="checked" from the input
            // with this id. Later posts made from this page then treat the box as unticked.
            typeof(Browser).GetProperty("Html").SetValue(b, Regex.Replace(b.Html, "(<input[^>]*id=\"" + id + "\"[^>]*?)\\s*checked=\"checked\"", "$1"));
        }

        static Browser ClickImage(Browser b, string name)
        {
            // Image buttons post name.x and name.y click coordinates rather than a name=value
            // pair, with an empty event target and argument.
            return b.PostBack("", "", name + ".x", "1", name + ".y", "1");
        }

        [Fact]
        public void AdministratorLogsInSeesMenuAndLogsOut()
        {
            var b = LogIn(new Browser());
            foreach (var item in new[] { "Treballadors", "Empreses", "Taules del Sistema", "Configuració Global", "Administradors" })
                Assert.Contains(">" + item + "<", b.Html);
            Assert.Equal("Borsa de Treball - Pantalla d'administració", b.Text("ctl00_lblTitle"));
            // This postback is the login status control's sign-out.
            b.PostBack("ctl00$HeadLoginView$HeadLoginStatus$ctl00", "");
            Assert.EndsWith("/Admin/login.aspx", b.Url.AbsolutePath);
            // Once signed out, the protected default page sends the browser back to login, which
            // shows the session ended.
            Assert.EndsWith("/Admin/login.aspx", b.Get("/Admin/default.aspx").Url.AbsolutePath);
        }

        [Fact]
        public void FirstRunAdminEntersWithDefaultCredentialsWhenNoAdministratorExists()
        {
            // Counts login-log rows whose administrator id has no Administradors row.
            const string orphans = "SELECT count(*) FROM RegistreAdministradors r WHERE NOT EXISTS (SELECT 1 FROM Administradors a WHERE a.IdAdministrador = r.IdAdministrador)";
            var b = new Browser();
            using (var db = Open())
            {
                long logged = (long)Sql(db, orphans);
                // The temp table exists only on this connection, so the copy, the test and the
                // restore in finally must all run on the same db.
                Sql(db, "CREATE TEMP TABLE kept AS SELECT * FROM Administradors; DELETE FROM Administradors");
                try
                {
                    b.Get("/Admin/login.aspx").Click(Enter, User, "admin", Pass, "wrong");
                    Assert.EndsWith("/Admin/login.aspx", b.Url.AbsolutePath);
                    // Only while the table is empty do these default credentials enter.
                    b.Click(Enter, User, "admin", Pass, "1234");
                    Assert.EndsWith("/Admin/default.aspx", b.Url.AbsolutePath);
                    Assert.Contains(">Administradors<", b.Html);
                    // The first-run session may only create active administrators.
                    Assert.Matches("<input[^>]*id=\"ctl00_MainContent_chkActiu\"[^>]*disabled", b.Get("/Admin/Admins/admin.aspx").Html);
                }
                finally
                {
                    // Puts the saved administrators back even when an assertion above fails.
                    Sql(db, "INSERT INTO Administradors SELECT * FROM kept");
                }
                // The first-run login left exactly one log row whose administrator id is absent
                // from the restored table.
                Assert.Equal(logged + 1, (long)Sql(db, orphans));
            }
            // With administrators present the default credentials no longer enter.
            Assert.Equal("El nom d'usuari o la contrasenya són incorrectes.", b.Get("/Admin/login.aspx").Click(Enter, User, "admin", Pass, "1234").Text("FailureText"));
        }

        [Fact]
        public void LoginRefusesWrongPasswordAndInactiveAdministrator()
        {
            string email = Guid.NewGuid().ToString("N") + "@admin.local";
            // A fresh GUID-based e-mail keeps the inactive administrator apart from every other
            // row.
            SaveAdmin(Guid.NewGuid(), email, "Secret99", false);
            try
            {
                var b = new Browser().Get("/Admin/login.aspx").Click(Enter, User, email, Pass, "Secret99");
                // With the correct password the inactive state is reported; with a wrong password
                // only the generic credentials message appears.
                Assert.Equal("L'administrador no està actiu. Parli amb l'administrador del sistema.", b.Text("FailureText"));
                b.Click(Enter, User, email, Pass, "Other99");
                Assert.Equal("El nom d'usuari o la contrasenya són incorrectes.", b.Text("FailureText"));
            }
            finally
            {
                Sql("DELETE FROM Administradors WHERE Email=@e", "e", email);
            }
            // Admin pages send visitors without an administrator session to the admin login.
            foreach (var page in new[] { "/Admin/Admins/admins.aspx", "/Admin/Admins/admin.aspx", "/Admin/Data/default.aspx", "/Admin/Configuration/default.aspx", "/Admin/Stats/default.aspx" })
                Assert.EndsWith("/Admin/login.aspx", new Browser().Get(page).Url.AbsolutePath);
        }

        [Fact]
        public void AdministratorsAreCreatedEditedDeactivatedAndDeleted()
        {
            // The administrators list is reached through the image button on the admin home page.
            var b = ClickImage(LogIn(new Browser()), M + "imbAdmins");
            Assert.EndsWith("/Admin/Admins/admins.aspx", b.Url.AbsolutePath);
            // The signed-in administrator cannot delete themself.
            var own = Row(b, "gdvAdmins", Email).Item2;
            // The signed-in administrator's row still shows a delete icon, but clicking it below
            // leaves the row in place.
            Assert.Contains("deletes.png", own);
            // The row's delete button is found by the ImageButton1 suffix of its post name.
            ClickImage(b, Regex.Match(own, "name=\"([^\"]*ImageButton1)\"").Groups[1].Value);
            Assert.NotEqual(-1, Row(b, "gdvAdmins", Email).Item1);

            string email = Guid.NewGuid().ToString("N") + "@admin.local";
            // The add button opens an empty form, and the save posts name, surname, e-mail and the
            // password twice.
            b.Click(M + "btnAfegirAdmin").Click(M + "btnActualitzar", M + "txtNom", "Anna", M + "txtCognom1", "Puig", M + "txtEmail", email,
                M + "txtPassword1", "Clau1234", M + "txtPassword2", "Clau1234");
            Assert.Equal("El registre s'ha inserit correctament", b.Text("ctl00_MainContent_lblPnl1Resposta"));
            b.Click(M + "btnPnl1Sortir");
            var row = Row(b, "gdvAdmins", email);
            // check24.png marks an active administrator in the list.
            Assert.Contains("check24.png", row.Item2);

            // A second administrator with the same e-mail is refused.
            b.Click(M + "btnAfegirAdmin").Click(M + "btnActualitzar", M + "txtNom", "Pere", M + "txtCognom1", "Soler", M + "txtEmail", email,
                M + "txtPassword1", "Clau1234", M + "txtPassword2", "Clau1234");
            Assert.Equal("El correu electrònic ja es troba a la llista d'administradors", b.Text("ctl00_MainContent_lblPnl1Resposta"));

            // The receiver b.Get(...) runs before the argument, so Row reads the freshly loaded
            // list rather than the refused form.
            b.Get("/Admin/Admins/admins.aspx").PostBack(M + "gdvAdmins", "Detall$" + Row(b, "gdvAdmins", email).Item1);
            Assert.Contains("IdAdmin=", b.Url.Query);
            // Clearing the active box makes the update deactivate the administrator.
            Untick(b, "ctl00_MainContent_chkActiu");
            b.Click(M + "btnActualitzar", M + "txtNom", "Anna Maria");
            Assert.Equal("El registre s'ha actualitzat correctament", b.Text("ctl00_MainContent_lblPnl1Resposta"));
            row = Row(b.Click(M + "btnPnl1Sortir"), "gdvAdmins", email);
            Assert.Contains("Anna Maria", row.Item2);
            // The status image turns from check24.png to delete24.png once the administrator is
            // inactive.
            Assert.Contains("delete24.png", row.Item2);

            ClickImage(b, Regex.Match(row.Item2, "name=\"([^\"]*ImageButton1)\"").Groups[1].Value);
            Assert.Equal(-1, Row(b, "gdvAdmins", email).Item1);
            // Confirms the grid delete removed the database row as well as the list entry.
            Assert.Equal(0L, (long)Sql("SELECT count(*) FROM Administradors WHERE Email=@e", "e", email));
        }

        [Fact]
        public void LookupTablesAreListedAddedRenamedAndDeleted()
        {
            var b = LogIn(new Browser()).Get("/Admin/Data/default.aspx");
            // Eight hex characters make the names unique across runs, so leftovers from a failed
            // run cannot match.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Each of the three lookup tables goes through add, edit, rename and delete. The grid
            // indexes are read after every change because rows move.
            foreach (var table in new[] { "1", "2", "3" })
            {
                string name = "Prova " + tag, renamed = "Canvi " + tag;
                b.Click(M + "btnExecute", M + "ddlData", table).Click(M + "btnAfegirElement");
                b.Click(M + "btnActualitzar", M + "txtUpdateValue", name);
                b.PostBack(M + "gdvTables", "Editar$" + Row(b, "gdvTables", name).Item1);
                // Editing copies the row's current value into the update text box.
                Assert.Contains("value=\"" + name + "\"", Regex.Match(b.Html, "<input[^>]*id=\"ctl00_MainContent_txtUpdateValue\"[^>]*>").Value);
                b.Click(M + "btnActualitzar", M + "txtUpdateValue", renamed);
                Assert.Equal(-1, Row(b, "gdvTables", name).Item1);
                b.PostBack(M + "gdvTables", "Esborrar$" + Row(b, "gdvTables", renamed).Item1);
                Assert.Equal("El Registre s'ha esborrat correctament", b.Text("ctl00_MainContent_lblPnl02"));
                Assert.Equal(-1, Row(b, "gdvTables", renamed).Item1);
            }
            // Municipalities of a new province; the province cannot go while one refers to it.
            string province = "Prov " + tag, town = "Poble " + tag;
            // Table "3" holds provinces; the new province then shows up as an option in the
            // province list of table "4".
            b.Click(M + "btnExecute", M + "ddlData", "3").Click(M + "btnAfegirElement").Click(M + "btnActualitzar", M + "txtUpdateValue", province);
            b.Click(M + "btnExecute", M + "ddlData", "4");
            // The province's numeric code is read from its option value in ddlProv.
            string code = Regex.Match(b.Html, "<option[^>]*value=\"(\\d+)\">" + province + "<").Groups[1].Value;
            b.Click(M + "btnCercarMunicipis", M + "ddlProv", code).Click(M + "btnAfegirElement", M + "ddlProv", code);
            b.Click(M + "btnActualitzar", M + "ddlProv", code, M + "txtUpdateValue", town);
            b.Click(M + "btnCercarMunicipis", M + "ddlProv", code);
            Assert.NotEqual(-1, Row(b, "gdvTables", town).Item1);
            // Checks that the municipality view renders the Empreses menu entry only once.
            Assert.Single(Regex.Matches(b.Html, ">Empreses<").Cast<Match>());

            // The Click runs before Row in the argument, so the index comes from the reloaded
            // province grid.
            b.Click(M + "btnExecute", M + "ddlData", "3").PostBack(M + "gdvTables", "Esborrar$" + Row(b, "gdvTables", province).Item1);
            // While a municipality points to the province, its delete is refused with the in-use
            // message. The municipality therefore has to be deleted first.
            Assert.Equal("No s'ha pogut esborrar el registre perquè està en ús", b.Text("ctl00_MainContent_lblPnl02"));
            b.Click(M + "btnExecute", M + "ddlData", "4").Click(M + "btnCercarMunicipis", M + "ddlProv", code);
            b.PostBack(M + "gdvTables", "Esborrar$" + Row(b, "gdvTables", town).Item1);
            Assert.Equal("El Registre s'ha esborrat correctament", b.Text("ctl00_MainContent_lblPnl02"));
            b.Click(M + "btnExecute", M + "ddlData", "3").PostBack(M + "gdvTables", "Esborrar$" + Row(b, "gdvTables", province).Item1);
            Assert.Equal("El Registre s'ha esborrat correctament", b.Text("ctl00_MainContent_lblPnl02"));
        }

        [Fact]
        public void GlobalSettingsAreShownAndSavedToWebConfig()
        {
            string config = Path.Combine(SiteFixture.SiteDir, "web.config");
            // The exact bytes are kept so finally can restore the file unchanged.
            byte[] original = File.ReadAllBytes(config);
            var b = LogIn(new Browser()).Get("/Admin/Configuration/default.aspx");
            Assert.Contains("value=\"Borsa de Treball\"", b.Html);
            foreach (var tab in new[] { "Configuració Correu", "Auditoria de Registres", "Configuració de Consultes" })
                Assert.Contains(tab, b.Html);
            try
            {
                // The tick turns on offline mode, which is written to web.config as WebOFFLine.
                b.Click(M + "btnDesar", M + "chkOFFLineService", "on", M + "txtSMTPPass", "clau-smtp");
                Assert.Equal("El canvis s'han realitzat correctament", b.Text("ctl00_MainContent_lblPnl1Resposta"));
                Assert.Contains("key=\"WebOFFLine\" value=\"True\"", File.ReadAllText(config));
                var visitor = new Browser();
                // The site takes up the changed web.config after a delay, so a fresh visitor polls
                // up to 40 times, 500 ms apart (about 20 s), until it is redirected to the
                // maintenance page.
                for (int i = 0; i < 40 && !visitor.Get("/default.aspx").Url.AbsolutePath.EndsWith("/maintenance.aspx"); i++) Thread.Sleep(500);
                Assert.EndsWith("/maintenance.aspx", visitor.Url.AbsolutePath);

                // The stored SMTP password is not sent to the browser, and a save with the field empty keeps it.
                b = LogIn(new Browser()).Get("/Admin/Configuration/default.aspx").PostBack(M + "Menu1", "1");
                Assert.Contains(M + "txtSMTPPass", b.Html);
                Assert.DoesNotContain("clau-smtp", b.Html);
                // Saving with the password field left blank must keep the stored value in
                // web.config.
                b.Click(M + "btnDesar");
                Assert.Equal("El canvis s'han realitzat correctament", b.Text("ctl00_MainContent_lblPnl1Resposta"));
                Assert.Contains("key=\"SMTPPassword\" value=\"clau-smtp\"", File.ReadAllText(config));
            }
            finally
            {
                // Restoring the file ends offline mode; the poll then waits until visitors reach
                // default.aspx again. After 40 tries it moves on without failing.
                File.WriteAllBytes(config, original);
                var visitor = new Browser();
                for (int i = 0; i < 40 && !visitor.Get("/default.aspx").Url.AbsolutePath.EndsWith("/default.aspx"); i++) Thread.Sleep(500);
            }
        }

        [Fact]
        public void StatisticsPageShowsTheChart()
        {
            var b = LogIn(new Browser()).Get("/Admin/Stats/default.aspx");
            Assert.Contains("Gràfic", b.Text("ctl00_MainContent_Chart1"));
        }
    }
}
