using System;
using System.Linq;
using SYSADEXDataLayer;
namespace SYSADEXLinkLayer
{
    /// <summary>
    /// Province helpers; codes are assigned here, not by the database.
    /// </summary>
    public class Provincies
    {

        /*Funció que recupera les provincies ordenades per nom. Retorna IQueryable de Provincia */
        public static IOrderedQueryable<Provincia> getProvincies()
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            var provincies = from prov in db.Provincies
                             orderby prov.Nom
                             select prov;
            return provincies;
        }
        /*Funció que afegeix una nova provincia a la BD. Retorna boolean si s'ha pogut afegir correctament o no.*/
        public static Boolean addNewProvince(String nom)
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            var prov = (from p in db.Provincies
                               where p.Nom == nom
                               select p);
            // Names must be unique; a repeat returns false without writing.
            if (!prov.Any()) {
                // The new code is the highest plus one, e.g. 52 gives 53. First throws when the
                // table is empty, and two concurrent adds can read the same highest code.
                Provincia ultProvincia = db.Provincies.OrderByDescending(p2=>p2.Codi).First();
                Provincia provincia = new Provincia();
                provincia.Codi = ultProvincia.Codi + 1;
                provincia.Nom = nom;
                db.Provincies.AddObject(provincia);
                db.SaveChanges();
                return true;
            }
            return false;
        }
        /*Funció que actualitza una provincia amb un nou valor segons la codi i el nom que s'habbia passat pel paràmeter. Cap retorn*/
        public static void updateProvince(int codi, String nom)
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            var prov = (from p in db.Provincies
                             where p.Codi == codi
                             select p).FirstOrDefault();
            // A code that matches no province leaves prov null, so this line throws.
            prov.Nom = nom;
            db.SaveChanges();
        }
        /*Funció que elimina una provincia que se li passa l'id per el paràmetre. Retorna un boolean si s'ha pogut eliminar correctament o no*/
        public static Boolean deleteProvince(int codi)
        {
            try
            {
                SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
                var prov = (from prov1 in db.Provincies
                               where prov1.Codi == codi
                               select prov1).FirstOrDefault();
                // Any failure, including a missing code or rows still linked to the province, is
                // caught and reported as false.
                db.Provincies.DeleteObject(prov);
                db.SaveChanges();
                return true;
            }
            catch 
            {
                return false;
            }
        }
    }
}
