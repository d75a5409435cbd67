/*
 * Provides static data-access operations for companies (Empresa) and their contacts
 * (EmpresaContacte) through the SYSADEXDataModelContainer object context: admin listing, lookup by
 * id, contact login, account activation, registration and update. Each method creates its own
 * context, so no state is shared between calls and an entity returned by one call is not tracked
 * by the context of another. That is why updateEnterprise reloads the stored company by IdEmpresa
 * and copies values onto it. Failures are reported as exceptions carrying Catalan messages.
 */
using System;
using System.Linq;
using SYSADEXDataLayer;

namespace SYSADEXLinkLayer.Enterprises
{
    public class Enterprise
    {

        /// <summary>
        /// Returns a fresh, unsaved Empresa with default values that is not attached to any
        /// context.
        /// </summary>
        public static Empresa getInstance()
        {
            return new Empresa();
        }

        /// <summary>
        /// Obté totes les empreses per llistar-les al panell de gestió del administrador
        /// </summary>
        /// <returns></returns>
        public static IQueryable getAdminEnterprises()
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();

            // The query is deferred, so nothing reaches the database until the caller enumerates
            // the returned IQueryable. The context created above must stay usable until then.
            // Province and municipality names are read through navigation properties inside the
            // same query.
            var enterpriseList = (from emp in context.Empreses
                                  select new
                                  {
                                      emp.IdEmpresa,
                                      NomEmpresa = emp.Nom,
                                      emp.Nif,
                                      provincia = emp.Provincia.Nom,
                                      municipi = emp.Municipi.Nom,
                                      emp.Email,
                                      emp.Actiu
                                  });

            return enterpriseList;

        }

        /// <summary>
        /// Obté la informació d'una empresa a partir del repositori i la seva id
        /// </summary>
        /// <param name="enterpriseID"></param>
        /// <returns></returns>
        public static Empresa getEnterpriseById(Guid enterpriseID)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();

            // Returns null when no company has that id.
            Empresa enterprise = (from ent in context.Empreses
                                  where ent.IdEmpresa == enterpriseID
                                  select ent).FirstOrDefault();

            return enterprise;
        }

        /// <summary>
        /// Autentica l'accés d'un usuari d'empresa
        /// </summary>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static EmpresaContacte autenthicateEnterpriseUser(string login, string password)
        {
            try
            {
                SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
                // Single throws when no contact matches both email and password, or when several
                // do. The catch below turns either case, and any database error, into the same
                // login-failure message.
                EmpresaContacte enterprise = context.EmpresaContactes
                    .Where(tr => tr.Email == login)
                    .Where(tr => tr.Password == password)
                    .Single();


                return enterprise;

            }
            catch
            {
                throw new Exception("El nom d'usuari o la contrasenya no són correctes");
            }
        }

        /// <summary>
        /// Loads the contact whose IdEmpleat matches, joined with its company, and marks both as
        /// activated with a single SaveChanges.
        /// </summary>
        public static bool activateEnterprise(Guid EmployeeID)
        {
            // This is set just before the already-activated exception. It lets the catch block
            // tell that case apart from lookup failures and rethrow its message unchanged.
            bool alreadyActivated = false;

            try
            {
                SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();

                var queryResult = from emp in context.Empreses.Include("EmpresaContactes")
                                  from empcont in context.EmpresaContactes
                                  where emp.IdEmpresa == empcont.IdEmpresa
                                  where empcont.IdEmpleat == EmployeeID
                                  select new
                                  {
                                      emp,
                                      empcont
                                  };

                // Single throws if the join yields no row or more than one, and the catch reports
                // that as the account not being found.
                var result = (from q in queryResult
                              select new
                              {
                                  q.emp,
                                  q.empcont
                              }).Single();

                // Only the contact's flag is checked. The company's Activat is set alongside it
                // but is never read.
                if (!result.empcont.Activat)
                {
                    result.emp.Activat = true;
                    result.empcont.Activat = true;

                    context.SaveChanges();

                    return true;
                }
                else
                {
                    alreadyActivated = true;
                    throw new Exception("El compte ja està activat");
                }
            }
            catch (Exception ex)
            {
                if (alreadyActivated)
                    throw new Exception(ex.Message);

                // Any other failure, including a failed save, is reported as the account not being
                // found.
                throw new Exception("No es troba el compte a activar");

            }
            
        }

        /// <summary>
        /// Afegeix un nou contacte amb l'empresa
        /// </summary>
        /// <param name="empresa"></param>
        /// <param name="contacte"></param>
        /// <returns></returns>
        public static bool addEnterpriseContact(Empresa empresa, EmpresaContacte contacte)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();

            // Comprovem si existeix una empresa amb aquest nif o aquest email
            int compNIF = (from ent in context.Empreses
                          where (ent.Nif.Trim().ToUpper() == empresa.Nif.Trim().ToUpper())
                          || (ent.Email.Trim().ToUpper() == empresa.Email.Trim().ToUpper())
                          select ent).Count();

            // Comprovem si existeix un treballador amb aquest email
            int compEmail = (from treb in context.EmpresaContactes
                            where (treb.Email.Trim().ToUpper() == contacte.Email.Trim().ToUpper())
                            select treb).Count();

            // The company check runs first, so when both the company and the contact already
            // exist, only the company message is raised.
            if (compNIF > 0) throw new Exception("La empresa ja està donada d'alta al sistema.");
            if (compEmail > 0) throw new Exception("El treballador associat a l'empresa ja es troba donat d'alta.");

            // Both objects are added to one context and written by a single SaveChanges, so the
            // company and its contact are stored together.
            context.Empreses.AddObject(empresa);
            context.EmpresaContactes.AddObject(contacte);
            context.SaveChanges();

            return true;
        }


        public static bool updateEnterprise(Empresa empresa)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();

            // Obtenim la empresa a modificar
            Empresa enterprise = (from emp in context.Empreses
                                  where emp.IdEmpresa == empresa.IdEmpresa
                                  select emp).FirstOrDefault();

            enterprise.Nom = empresa.Nom;
            enterprise.Nif = empresa.Nif;
            enterprise.Adreca = empresa.Adreca;
            enterprise.CP = empresa.CP;
            enterprise.CodiMunicipi = empresa.CodiMunicipi;
            enterprise.CodiProvincia = empresa.CodiProvincia;
            enterprise.Email = empresa.Email;
            enterprise.Telefon = empresa.Telefon;
            enterprise.Fax = empresa.Fax;
            enterprise.Mobil = empresa.Mobil;
            enterprise.Descripcio = empresa.Descripcio;
            enterprise.NumTreballadors = empresa.NumTreballadors;
            enterprise.DataCreacio = empresa.DataCreacio;
            enterprise.Actiu = empresa.Actiu;

            context.SaveChanges();

            return true;
        }

    }
}
