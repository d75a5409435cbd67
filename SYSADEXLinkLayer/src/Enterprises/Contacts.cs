/*
 * Static data-access helpers for EmpresaContacte rows, keyed by IdEmpleat and grouped under an
 * enterprise by IdEmpresa. Each call opens its own SYSADEXDataModelContainer. Email uniqueness
 * among contacts is checked in two places: validateEmail lets a caller test an address, and
 * updateContact repeats the test before saving and reports the outcome through ContactsResponse.
 */
using System;
using System.Linq;
using SYSADEXDataLayer;

namespace SYSADEXLinkLayer.Enterprises
{
    public class Contacts
    {
        public static EmpresaContacte getInstance()
        {
            return new EmpresaContacte();
        }

        public static EmpresaContacte getContactById(Guid contactId)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
            // Looks the contact up by IdEmpleat and returns null when none matches.
            EmpresaContacte employeeFinded = context.EmpresaContactes.Where(contac => contac.IdEmpleat == contactId).FirstOrDefault();
            return employeeFinded;
        }

        public static IQueryable<EmpresaContacte> getEnterpriseContacts(Guid enterpriseID)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
            // Filtered but unordered deferred query, which runs only when it is enumerated.
            IQueryable<EmpresaContacte> consulta = context.EmpresaContactes.Where(cont => cont.IdEmpresa == enterpriseID);

            return consulta;
        }

        public static Boolean updateContact(EmpresaContacte contacte,out ContactsResponse resposta)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
            try
            {
                // Another contact that already holds this email blocks the update, while the
                // contact's own row is excluded so that keeping its current email passes. For
                // example, if B saves A's email, the result is DuplicateEmail.
                var emailFound = context.EmpresaContactes.Where(em => em.Email == contacte.Email && em.IdEmpleat != contacte.IdEmpleat).FirstOrDefault();
                if (emailFound != null)
                {
                    resposta = ContactsResponse.DuplicateEmail;
                    return false;
                }
                else
                {
                    // Copies six fields onto the tracked row, so IdEmpresa keeps its stored value.
                    EmpresaContacte contact = context.EmpresaContactes.Where(cont => cont.IdEmpleat == contacte.IdEmpleat).FirstOrDefault();
                    contact.Nom = contacte.Nom;
                    contact.Cognom1 = contacte.Cognom1;
                    contact.Cognom2 = contacte.Cognom2;
                    contact.Telefon = contacte.Telefon;
                    contact.Email = contacte.Email;
                    contact.Actiu = contacte.Actiu;

                    context.SaveChanges();
                    resposta = ContactsResponse.Correct;
                    return true;
                }
            }
            catch
            {
                // Any exception, including the one raised when the contact row is missing, becomes
                // Error, and resposta is still assigned as the out parameter requires.
                resposta = ContactsResponse.Error;
                return false;
            }
        }

        public static Boolean addContact(EmpresaContacte contacte)
        {
            try
            {
                SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
                // No email check is made here, and any exception, such as a failed save, becomes
                // false.
                context.EmpresaContactes.AddObject(contacte);
                context.SaveChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static Boolean deleteContact(Guid contactId)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
            EmpresaContacte contacteToDelete = context.EmpresaContactes.Where(cont => cont.IdEmpleat == contactId).FirstOrDefault();
            if (contacteToDelete == null) return false;
            context.EmpresaContactes.DeleteObject(contacteToDelete);
            context.SaveChanges();
            return true;
        }
        public static Boolean validateEmail(String Email, Guid? id)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
            int resultat;
            // With an id, the contact's own row is ignored so that editing it keeps its email
            // valid. Without an id, any match counts. For example, two rows sharing the email, one
            // of them with this id, give a count of 1 and return false.
            if (id.HasValue)
            {
                resultat = context.EmpresaContactes.Where(ss => ss.Email == Email && ss.IdEmpleat != id).Count();
            }
            else
                resultat = context.EmpresaContactes.Where(ss => ss.Email == Email).Count();
            
            // True means no other contact uses the email.
            if (resultat > 0) return false;
            else return true;


        }
    }
}
