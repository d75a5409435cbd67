/*
 * Handles degree rows (Titulacio) keyed by a Guid IdTitulacio, each method building its own
 * SYSADEXDataModelContainer. Queries come back deferred, sorted by Nom for the full list and
 * filtered by id for a single degree. The two addDegree overloads guard against duplicates
 * differently, one by id and one by exact Nom. The updateDegree overloads change only Nom, and
 * deleteDegree turns failures into false.
 */
using System;
using System.Linq;

namespace SYSADEXLinkLayer
{
    public class Titulacions
    {



// Get All the Degrees

        public static System.Linq.IOrderedQueryable<SYSADEXDataLayer.Titulacio> getDegrees()
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            // Not run here; the returned query executes, ordered by Nom, when enumerated, using
            // this method's undisposed context.
            var titulacions = from t in model.Titulacions
                              orderby t.Nom
                              select t;
            return titulacions;

        }

// Get info for one Degree

        public static System.Linq.IQueryable<SYSADEXDataLayer.Titulacio> getDegreeById(Guid idTitulacio)
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            // Returned as a query rather than an entity, so the caller takes the item itself, for
            // example with FirstOrDefault, and gets nothing back for an unknown id.
            var titulacions = from t in model.Titulacions
                              where t.IdTitulacio == idTitulacio
                              select t;
            return titulacions;
        }

// Add new Degree

        public static bool addDegree(SYSADEXDataLayer.Titulacio titulacio)
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            // The passed degree is looked up by its id.
            var tit = model.Titulacions.Where(t => t.IdTitulacio == titulacio.IdTitulacio).FirstOrDefault();
            // Only an id with no existing row is inserted; an existing IdTitulacio leaves the
            // database untouched and returns false, even if Nom differs.
            if (tit == null)
            {
                model.Titulacions.AddObject(titulacio);
                model.SaveChanges();
                return true;
            }
            else
                return false;
        }
// Create new Degree on DB

        public static bool addDegree(string nom)
        {
            // Model Container
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();

            // This overload checks Nom instead of id, so two degrees can share a name only when
            // added through the entity overload.
            var titulacioExistent = model.Titulacions.Where(t=>t.Nom==nom).FirstOrDefault();

            if (titulacioExistent != null) //S'ha trobat una titulacio existent
                return false;
            else
            {
                var novaTitulacio = new SYSADEXDataLayer.Titulacio();
                // A new Guid is generated here, so callers never choose the key for name-based
                // inserts.
                novaTitulacio.IdTitulacio = Guid.NewGuid();
                novaTitulacio.Nom = nom;
                model.Titulacions.AddObject(novaTitulacio);
                model.SaveChanges();

                return true;
            }

        }

// Update Degree

        public static void updateDegree(SYSADEXDataLayer.Titulacio titulacio)
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            // Only Nom is copied from the passed entity and its other properties are ignored; its
            // IdTitulacio must match an existing row.
            var tit = model.Titulacions.Where(t => t.IdTitulacio == titulacio.IdTitulacio).FirstOrDefault();
            tit.Nom = titulacio.Nom;
            model.SaveChanges();
        }

        public static void updateDegree(Guid id, string nom)
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            // id must match an existing degree; as in the entity overload, only Nom is changed.
            var tit = model.Titulacions.Where(t => t.IdTitulacio == id).FirstOrDefault();
            tit.Nom = nom;
            model.SaveChanges();
        }

// Delete Degree

        public static bool deleteDegree(Guid id)
        {
            // The context is created outside the try, so only failures from the lookup,
            // DeleteObject or SaveChanges become false, including an id with no row.
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            try
            {
                var deg = model.Titulacions.Where(d => d.IdTitulacio == id).FirstOrDefault();

                model.Titulacions.DeleteObject(deg);
                model.SaveChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
