/*
 * Exercises the data rules behind registration, duplicates, inscriptions, search filters,
 * reference codes, account activation and passwords by calling the LinkLayer's static entry points
 * directly against the database named in App.config. Each test builds its own rows through the
 * factories at the bottom, which fill the fields the way the registration pages do and give names,
 * NIFs and e-mails a fresh Guid, so runs do not clash with rows left by earlier runs. Most tests
 * leave their rows behind; only the degree, administrator, category and province tests delete what
 * they add. Results that come back as DataTables or as untyped rows are read through the Ids and P
 * helpers.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using SYSADEXDataLayer;
using SYSADEXLinkLayer;
using SYSADEXLinkLayer.Admins;
using SYSADEXLinkLayer.Bids;
using SYSADEXLinkLayer.Employees;
using SYSADEXLinkLayer.Enterprises;
using SYSADEXLinkLayer.Security;
using Xunit;

namespace SYSADEX.Tests
{
    /// <summary>The rules the jobs rest on, called through the LinkLayer as the pages call it, against the PostgreSQL database.</summary>
    public class DataLayerTests
    {
        /// <summary>
        /// Id of a degree that the employee search test gives to a seeker and then uses as the
        /// degree filter; the test does not create it, so the database must already hold a degree
        /// with this id.
        /// </summary>
        static readonly Guid Degree1 = new Guid("6f1c2a4e-0d3b-4c1e-9a57-1b2c3d4e5f01");

        // On Mono, EF4 asks System.Web whether it runs under ASP.NET; that starts HttpRuntime, which swaps the
        // process configuration for the web one, without this assembly's App.config and its connection
        // strings. Start it here once and put the App.config configuration back.
        static DataLayerTests()
        {
            // Both members used below are non-public statics of ConfigurationManager, so they are
            // reached through reflection.
            const BindingFlags Internal = BindingFlags.NonPublic | BindingFlags.Static;
            // Saves the configuration system that reads App.config before HttpRuntime gets a
            // chance to replace it.
            object own = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", Internal).GetValue(null, null);
            // Runs HttpRuntime's static constructor now, so the swap happens here once and not
            // later in the middle of a test; saving after this point would only save the web
            // configuration.
            RuntimeHelpers.RunClassConstructor(typeof(System.Web.HttpRuntime).TypeHandle);
            // Puts the saved configuration system back, so ConfigurationManager again sees this
            // assembly's connection strings.
            typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", Internal).Invoke(null, new[] { own });
        }

        [Fact]
        public void EmployeeWithTheSameEmailOrNifIsRefusedIgnoringCaseAndSpaces()
        {
            var t = NewEmployee();
            var byEmail = Assert.Throws<Exception>(() => NewEmployee(email: "  " + t.Email.ToUpper() + " "));
            var byNif = Assert.Throws<Exception>(() => NewEmployee(nif: " " + t.Nif.ToLower() + "  "));
            // Both refusals are a plain Exception with one message, whichever field clashed.
            Assert.Equal("El treballador ja es troba donat d'alta al portal", byEmail.Message);
            Assert.Equal(byEmail.Message, byNif.Message);
            // A lookup by the original NIF still finds the first seeker's id.
            Assert.Equal(t.IdTreballador, Employee.getEmployeeByNif(t.Nif).IdTreballador);
        }

        [Fact]
        public void ADegreeIsAddedOnceByItsId()
        {
            // Random id and name, so the first add finds no clash.
            var t = new Titulacio { IdTitulacio = Guid.NewGuid(), Nom = "Titulació " + Guid.NewGuid().ToString("N") };
            Assert.True(Titulacions.addDegree(t));
            // A second degree with the same id but another name is refused with false rather than
            // an exception, and the stored name stays the first one.
            Assert.False(Titulacions.addDegree(new Titulacio { IdTitulacio = t.IdTitulacio, Nom = t.Nom + " bis" }));
            Assert.Equal(t.Nom, Titulacions.getDegreeById(t.IdTitulacio).Single().Nom);
            // Removes the degree so reruns leave no row of it behind.
            Titulacions.deleteDegree(t.IdTitulacio);
        }

        /// <summary>
        /// ThrowsAny accepts SmtpException or any type derived from it, so either form of the send
        /// failure passes.
        /// </summary>
        [Fact]
        public void AnActivationMailThatCannotBeSentIsReported()
        {
            // App.config names an SMTP port where nothing listens.
            Assert.ThrowsAny<System.Net.Mail.SmtpException>(() => SYSADEXLinkLayer.Link.Mail.SendAddEmail("ningu@prova.cat", "<a href=\"http://127.0.0.1/activate.aspx\">"));
        }

        [Fact]
        public void CompanyAndContactDuplicatesAreRefused()
        {
            // NewCompany returns the contact, so the company row is read back to get its NIF and
            // e-mail as stored.
            var c = NewCompany();
            var e = Enterprise.getEnterpriseById(c.IdEmpresa);
            // A clashing NIF (lower-cased, padded) and a clashing company e-mail (upper-cased,
            // leading space) must both be refused with the same message.
            var byNif = Assert.Throws<Exception>(() => NewCompany(nif: " " + e.Nif.ToLower() + " "));
            var byEmail = Assert.Throws<Exception>(() => NewCompany(email: " " + e.Email.ToUpper()));
            Assert.Equal("La empresa ja està donada d'alta al sistema.", byNif.Message);
            Assert.Equal(byNif.Message, byEmail.Message);

            // A second contact of the company (contacts page): its e-mail may not be another contact's.
            var c2 = Contacts.getInstance();
            // Fresh id and e-mail, tied to the company by IdEmpresa instead of the Empresa
            // reference that NewCompany uses.
            c2.IdEmpleat = Guid.NewGuid(); c2.Nom = "Pau"; c2.Cognom1 = "Puig"; c2.Cognom2 = ""; c2.Telefon = "";
            c2.Email = "c" + Guid.NewGuid().ToString("N") + "@proves.cat"; c2.Actiu = true; c2.Activat = true;
            c2.IdEmpresa = c.IdEmpresa; c2.Password = HashCipher.cipherText("secret1");
            Assert.True(Contacts.addContact(c2));
            // validateEmail is true when the address is free. With null it is checked against
            // every contact. With the first contact's own id, that contact is left out, so its own
            // address counts as free.
            Assert.False(Contacts.validateEmail(c.Email, null));
            Assert.True(Contacts.validateEmail(c.Email, c.IdEmpleat));
            var edit = Contacts.getContactById(c2.IdEmpleat);
            edit.Email = c.Email;
            ContactsResponse r;
            // updateContact reports the clash through its out value instead of throwing, and the
            // stored e-mail stays the one it had.
            Assert.False(Contacts.updateContact(edit, out r));
            Assert.Equal(ContactsResponse.DuplicateEmail, r);
            Assert.Equal(c2.Email, Contacts.getContactById(c2.IdEmpleat).Email);
        }

        [Fact]
        public void AdminEmailDuplicateIsRefusedOnAddAndUpdate()
        {
            // With null, NewAdmin makes a random address; given an address, it reuses it.
            var a = NewAdmin(null);
            // Adding an admin with a used e-mail throws; the same message is expected below when
            // an update moves another admin onto that address.
            var ex = Assert.Throws<Exception>(() => NewAdmin(a.Email));
            Assert.Equal("El correu electrònic ja es troba a la llista d'administradors", ex.Message);
            var b = NewAdmin(null);
            var edit = security.getAdminById(b.IdAdministrador);
            edit.Email = a.Email;
            Assert.Equal(ex.Message, Assert.Throws<Exception>(() => security.updateAdmin(edit)).Message);
            // The refused update leaves b's stored e-mail unchanged.
            Assert.Equal(b.Email, security.getAdminById(b.IdAdministrador).Email);
            var own = security.getAdminById(a.IdAdministrador);
            own.Nom = "Reanomenat";
            Assert.True(security.updateAdmin(own)); // keeping its own e-mail is no duplicate
            // Both admins are deleted, so the administrators list keeps no test rows.
            Assert.True(security.deleteAdmin(a.IdAdministrador));
            Assert.True(security.deleteAdmin(b.IdAdministrador));
        }

        [Fact]
        public void OneInscriptionPerWorkerAndOffer()
        {
            // Two offers of one company, both in province 1 and state 1.
            Guid company = NewCompany().IdEmpresa, offer = NewOffer(company, "Oferta", 1), other = NewOffer(company, "Oferta", 1);
            Guid t = NewEmployee().IdTreballador, t2 = NewEmployee().IdTreballador;
            // checkBidEmployee is true while the seeker has no inscription in the offer and false
            // once it has one.
            Assert.True(register.checkBidEmployee(t, offer));
            Assert.True(register.registerToBid(t, offer, 1));
            Assert.False(register.checkBidEmployee(t, offer));
            // A second registerToBid for the same seeker and offer throws instead of returning
            // false.
            Assert.Equal("El treballador ja està inscrit a l'oferta", Assert.Throws<Exception>(() => register.registerToBid(t, offer, 1)).Message);
            Assert.True(register.registerToBid(t2, offer, 1));
            Assert.True(register.registerToBid(t, other, 1));
            // The offer counts two inscriptions, one for each seeker. The refused duplicate added
            // nothing, and the inscription in the other offer is not counted here.
            Assert.Equal(2, Bids.getRegistersFromBid(offer));
        }

        [Fact]
        public void InscriptionsAreDiscardedRetiredAndAcceptedAsStates2_3_4()
        {
            // Four seekers apply. Three are then moved by the three state-changing calls, and the
            // fourth is left as it was registered.
            Guid offer = NewOffer(NewCompany().IdEmpresa, "Oferta", 1);
            Guid[] t = Enumerable.Range(0, 4).Select(i => NewEmployee().IdTreballador).ToArray();
            foreach (var id in t) register.registerToBid(id, offer, 1);
            inscriptions.DiscardInscription(t[0], offer);
            Assert.True(inscriptions.retireInscription(t[1], offer));
            inscriptions.AcceptInscription(t[2], offer);
            // getInscriptionsByBidID returns rows of a type not named here, so they are walked as
            // IEnumerable and read by reflection into a map from seeker id to Estat.
            var states = ((IEnumerable)inscriptions.getInscriptionsByBidID(offer)).Cast<object>().ToDictionary(x => (Guid)P(x, "IdTreballador"), x => (int)P(x, "Estat"));
            // The expected values follow the order of t: discarded 2, retired 3, accepted 4,
            // untouched 1.
            Assert.Equal(new[] { 2, 3, 4, 1 }, t.Select(id => states[id]));
        }

        [Fact]
        public void GetBidsFiltersByKeywordProvinceCategoryWindowAndState()
        {
            // The first two category codes in the store; offers must carry existing codes.
            var cats = Categories.getCategories().Select(c => c.Codi).Take(2).ToArray();
            Guid company = NewCompany().IdEmpresa;
            // A fresh keyword, so only this test's offers can match it.
            string kw = Guid.NewGuid().ToString("N");
            Guid girona = NewOffer(company, "Oferta " + kw.ToUpper() + " Girona", 2, cats[0]); // a capitalised name: the keyword search ignores case
            // The keyword is glued between other words here, so it is matched as a substring and
            // not as a whole word. State 2 is still listed.
            Guid lleida = NewOffer(company, "Oferta" + kw + "Lleida", 3, cats[1], state: 2);
            Guid cancelled = NewOffer(company, "Oferta " + kw, 2, cats[0], state: 3);
            // Dated two months and a day back; the test expects this to fall outside the date
            // window that getBids keeps.
            Guid old = NewOffer(company, "Oferta " + kw, 2, cats[0], date: DateTime.Now.AddMonths(-2).AddDays(-1));

            // Province 0 and no category apply no filter beyond the keyword: both live offers
            // match, while the cancelled offer (state 3) and the old one are left out.
            Assert.Equal(Sorted(girona, lleida), Ids(Bids.getBids(kw, 0, null), "IdOferta"));
            // Province 2 keeps girona only.
            Assert.Equal(Sorted(girona), Ids(Bids.getBids(kw, 2, null), "IdOferta"));
            // The second category keeps lleida only.
            Assert.Equal(Sorted(lleida), Ids(Bids.getBids(kw, 0, cats[1]), "IdOferta"));
            // Without a keyword, all current offers are listed; the test's own offers must appear
            // or be missing just as above.
            var all = Ids(Bids.getBids(null, 0, null), "IdOferta");
            Assert.Contains(girona, all);
            Assert.Contains(lleida, all);
            Assert.DoesNotContain(cancelled, all);
            Assert.DoesNotContain(old, all);
        }

        [Fact]
        public void GetEmployeesFiltersByKeywordDegreeProvinceAndPublicDirectory()
        {
            string kw = Guid.NewGuid().ToString("N");
            // Seeker in province 1 whose only match is the name of a degree.
            var degree = NewEmployee(1); // keyword in the name of a degree, in capitals
            var d = degrees.getInstance();
            d.IdEstudi = Guid.NewGuid(); d.Nom = "Grau " + kw.ToUpper() + " bis"; d.DataInici = new DateTime(2010, 9, 1); d.Finalitzat = true;
            d.IdTreballador = degree.IdTreballador; d.IdTitulacio = Degree1;
            degrees.addDegree(d);
            var study = NewEmployee(2); // keyword in the description of a course, in capitals
            var s = studies.getInstance();
            s.IdEstudi = Guid.NewGuid(); s.Nom = "Curs"; s.Descripcio = "Curs de " + kw.ToUpper(); s.DataInici = new DateTime(2012, 1, 1);
            s.IdTreballador = study.IdTreballador; s.Finalitzat = true;
            studies.addStudy(s);
            var job = NewEmployee(3); // keyword in the name of a previous job, and a hidden CV with it too
            // Same province and same job name as job, but DirectoriPublic is false.
            var hidden = NewEmployee(3, false);
            foreach (var w in new[] { job, hidden })
            {
                var j = experience.getInstance();
                j.IdTreball = Guid.NewGuid(); j.Nom = "Programador " + kw; j.Descripcio = "Web"; j.DataInici = new DateTime(2015, 1, 1);
                j.DataFinal = new DateTime(2016, 1, 1); j.IdTreballador = w.IdTreballador;
                experience.addPreviousExperience(j);
            }

            // The keyword alone finds the three public seekers through three different kinds of
            // record, and leaves out hidden even though its job matches.
            Assert.Equal(Sorted(degree.IdTreballador, study.IdTreballador, job.IdTreballador), Ids(Employee.getEmployees(kw, null, 0), "IdTreballador"));
            // Province 2 leaves only the seeker matched through a course.
            Assert.Equal(Sorted(study.IdTreballador), Ids(Employee.getEmployees(kw, null, 2), "IdTreballador"));
            // The degree filter keeps only the seeker whose degree has this Titulacio id.
            Assert.Equal(Sorted(degree.IdTreballador), Ids(Employee.getEmployees(kw, Degree1, 0), "IdTreballador"));
        }

        [Fact]
        public void CategoryCodesAreGeneratedByTheStore()
        {
            string n1 = "Categoria " + Guid.NewGuid().ToString("N"), n2 = "Categoria " + Guid.NewGuid().ToString("N");
            Assert.True(Categories.addCategory(n1));
            Assert.True(Categories.addCategory(n2));
            // A repeated name is refused with false.
            Assert.False(Categories.addCategory(n1));
            var codes = Categories.getCategories().Where(c => c.Nom == n1 || c.Nom == n2).Select(c => c.Codi).ToArray();
            Assert.Equal(2, codes.Length);
            Assert.NotEqual(codes[0], codes[1]);
            // The codes come from the store, distinct and above zero.
            Assert.All(codes, c => Assert.True(c > 0));
            foreach (var c in codes) Categories.deleteCategory(c);
        }

        [Fact]
        public void ProvinceAndMunicipalityCodesAreTheHighestPlusOne()
        {
            string name = "Província " + Guid.NewGuid().ToString("N");
            // Highest codes before adding; the new province must get exactly one more. For
            // example, if the highest province is 8, the new one is 9. Any other add made at the
            // same time would change this.
            int maxProvince = Provincies.getProvincies().Max(p => p.Codi), maxMunicipi = Municipis.getMunicipis().Max(m => m.Codi);
            Assert.True(Provincies.addNewProvince(name));
            Assert.False(Provincies.addNewProvince(name));
            // The province is found by its unique name, since add returns only a bool.
            int code = Provincies.getProvincies().Single(p => p.Nom == name).Codi;
            Assert.Equal(maxProvince + 1, code);
            Assert.True(Municipis.addMunicipi(code, "Municipi " + name));
            // Lists the municipalities of that province; the new province holds only this one,
            // hence Single.
            int mun = Municipis.geMunicipisbyIdProvince(code).Single().Codi;
            Assert.Equal(maxMunicipi + 1, mun);
            // The municipality goes first, because a province that is still referenced cannot be
            // deleted, as the next test shows.
            Municipis.deleteMuncipi(mun);
            Provincies.deleteProvince(code);
        }

        [Fact]
        public void DeletingAProvinceThatIsReferencedIsRefused()
        {
            string name = "Província " + Guid.NewGuid().ToString("N");
            Provincies.addNewProvince(name);
            int code = Provincies.getProvincies().Single(p => p.Nom == name).Codi;
            Municipis.addMunicipi(code, "Municipi " + name);
            int mun = Municipis.geMunicipisbyIdProvince(code).Single().Codi;
            // The delete is refused with false while a municipality points at the province, and
            // the province stays listed.
            Assert.False(Provincies.deleteProvince(code));
            Assert.True(Provincies.getProvincies().Any(p => p.Codi == code));
            // Once the municipality is gone, the same delete succeeds.
            Assert.True(Municipis.deleteMuncipi(mun));
            Assert.True(Provincies.deleteProvince(code));
            Assert.False(Provincies.getProvincies().Any(p => p.Codi == code));
        }

        [Fact]
        public void ActivatingAnAccountTwiceIsRefused()
        {
            var t = NewEmployee();
            // getActivatedEmployeeById gives null for a seeker stored with Activat false.
            Assert.Null(Employee.getActivatedEmployeeById(t.IdTreballador));
            Assert.True(Employee.activateEmployee(t.IdTreballador));
            Assert.NotNull(Employee.getActivatedEmployeeById(t.IdTreballador));
            // A second activation throws instead of returning false.
            Assert.Equal("El compte ja està activat", Assert.Throws<Exception>(() => Employee.activateEmployee(t.IdTreballador)).Message);

            var c = NewCompany();
            // activateEnterprise takes the contact's id, and it marks both the company and the
            // contact as activated.
            Assert.True(Enterprise.activateEnterprise(c.IdEmpleat));
            Assert.True(Enterprise.getEnterpriseById(c.IdEmpresa).Activat && Contacts.getContactById(c.IdEmpleat).Activat);
            Assert.Equal("El compte ja està activat", Assert.Throws<Exception>(() => Enterprise.activateEnterprise(c.IdEmpleat)).Message);
        }

        [Fact]
        public void PasswordChangeWithAWrongOldPasswordIsRefused()
        {
            var t = NewEmployee();
            // A wrong old password throws and leaves the stored hash as it was.
            var ex = Assert.Throws<Exception>(() => Employee.changeEmployeePassword(t.IdTreballador, "wrong", "nova123"));
            Assert.Equal("La contrasenya és incorrecte", ex.Message);
            // Passwords are stored as cipherText of the plain text, so the expected hash can be
            // computed here.
            Assert.Equal(HashCipher.cipherText("secret1"), Employee.getEmployeeById(t.IdTreballador).Password);
            Assert.True(Employee.changeEmployeePassword(t.IdTreballador, "secret1", "nova123"));
            // autenticateEmployee takes the already-ciphered password; the new hash logs the
            // seeker in.
            Assert.Equal(t.IdTreballador, Employee.autenticateEmployee(t.Email, HashCipher.cipherText("nova123")).IdTreballador);
        }

        // ---- data made through the LinkLayer as the registration pages make it ----

        static Treballador NewEmployee(int province = 1, bool inDirectory = true, string email = null, string nif = null)
        {
            // One Guid feeds both the NIF and the e-mail, so each call makes a new pair unless the
            // caller passes one in.
            string g = Guid.NewGuid().ToString("N");
            var t = Employee.getInstance();
            t.IdTreballador = Guid.NewGuid(); t.Nom = "Nom"; t.Cognom1 = "Cognom"; t.Cognom2 = "";
            t.Nif = nif ?? "N" + g.ToUpper(); t.Email = email ?? g + "@proves.cat";
            // The municipality is the first one listed for the province, so the two codes agree.
            t.CodiProvincia = province; t.CodiMunicipi = Municipi(province);
            // Stored as not activated, which the activation test relies on.
            t.Actiu = true; t.Activat = false; t.Password = HashCipher.cipherText("secret1");
            t.DataNaixement = new DateTimeOffset(1990, 5, 1, 0, 0, 0, TimeSpan.Zero); t.DataAlta = DateTime.UtcNow; t.DirectoriPublic = inDirectory;
            // A duplicate makes addEmployee throw, and that exception reaches the caller's
            // Assert.Throws.
            Employee.addEmployee(t);
            return t;
        }

        /// <summary>
        /// Builds a company and its first contact from one Guid suffix and returns the contact,
        /// whose Empresa refers back to the company.
        /// </summary>
        static EmpresaContacte NewCompany(string nif = null, string email = null)
        {
            string g = Guid.NewGuid().ToString("N");
            var e = Enterprise.getInstance();
            e.IdEmpresa = Guid.NewGuid(); e.Nom = "Empresa " + g; e.Nif = nif ?? "B" + g.ToUpper(); e.Email = email ?? "e" + g + "@proves.cat";
            e.NumTreballadors = 5; e.Descripcio = ""; e.Adreca = "Carrer"; e.CodiProvincia = 1; e.CodiMunicipi = Municipi(1);
            // The chained assignment gives DataCreacio and DataAlta the same value.
            e.Telefon = ""; e.Fax = ""; e.Mobil = ""; e.CP = "08001"; e.DataCreacio = e.DataAlta = DateTime.Now; e.Actiu = true; e.Activat = false;
            var c = Contacts.getInstance();
            c.IdEmpleat = Guid.NewGuid(); c.Nom = "Pau"; c.Cognom1 = "Puig"; c.Cognom2 = ""; c.Telefon = "";
            c.Email = "c" + g + "@proves.cat"; c.Password = HashCipher.cipherText("secret1"); c.Empresa = e; c.Actiu = true; c.Activat = false;
            // The company and its contact are stored by one call.
            Enterprise.addEnterpriseContact(e, c);
            return c;
        }

        static Administrador NewAdmin(string email)
        {
            var a = security.getInstance();
            a.IdAdministrador = Guid.NewGuid(); a.Nom = "Adm"; a.Cognom1 = "A"; a.Cognom2 = "B"; a.Telefon = ""; a.Mobil = "";
            a.Email = email ?? Guid.NewGuid().ToString("N") + "@proves.cat"; a.Password = HashCipher.cipherText("secret1"); a.Actiu = true;
            security.addAdmin(a);
            return a;
        }

        /// <summary>
        /// Defaults are the first category in the store, state 1 and inserted now.
        /// </summary>
        static Guid NewOffer(Guid company, string name, int province, int? category = null, int state = 1, DateTime? date = null)
        {
            var o = Bids.getInstance();
            o.IdOferta = Guid.NewGuid(); o.Nom = name; o.Descripcio = "Descripció"; o.RequisitsMinims = "Req"; o.RequisitsDesitjats = "";
            o.SalariMinim = ""; o.SalariMaxim = ""; o.DataInsercio = date ?? DateTime.Now; o.IdEmpresa = company;
            o.CodiCategoria = category ?? Categories.getCategories().First().Codi;
            o.CodiProvincia = province; o.CodiMunicipi = Municipi(province); o.Vacants = 1; o.CodiEstat = state;
            Bids.addBid(o);
            return o.IdOferta;
        }

        /// <summary>
        /// First municipality of the province; First throws if the province has none.
        /// </summary>
        static int Municipi(int province) { return Municipis.geMunicipisbyIdProvince(province).First().Codi; }

        /// <summary>
        /// Reads a public property by name; a missing property makes GetProperty return null, and
        /// the call then fails with NullReferenceException.
        /// </summary>
        static object P(object row, string name) { return row.GetType().GetProperty(name).GetValue(row, null); }

        /// <summary>
        /// Ordering by Guid makes result sets comparable whatever order the query returns them in.
        /// </summary>
        static Guid[] Sorted(params Guid[] ids) { return ids.OrderBy(g => g).ToArray(); }

        static Guid[] Ids(DataTable table, string column)
        {
            // A null table fails the test here instead of inside the LINQ query.
            Assert.NotNull(table);
            return Sorted(table.Rows.Cast<DataRow>().Select(r => (Guid)r[column]).ToArray());
        }
    }
}
