/*
 * Reads and writes category rows through the SYSADEXDataLayer entity model; each static method
 * builds a fresh SYSADEXDataModelContainer and, for writes, calls SaveChanges before returning.
 * Reads hand back a deferred query ordered by Ordre then Nom. The two add overloads differ: the
 * entity one inserts as given, while the name-based one refuses an exact Nom duplicate and sets
 * Ordre itself.
 */
using System;
using System.Linq;


namespace SYSADEXLinkLayer
{
    /// <summary>
    /// Each method opens its own SYSADEXDataModelContainer, so entities from one call are not tracked
    /// by the context of another.
    /// </summary>
    public class Categories
    {

        /// <summary>
        /// The query is not run here; it executes through this method's context when the caller
        /// enumerates it, and that context is left undisposed, which lets the later enumeration
        /// still reach the database.
        /// </summary>
        public static System.Linq.IOrderedQueryable<SYSADEXDataLayer.Categoria> getCategories()
        {

            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            var categories = from cat in model.Categories
                             orderby cat.Ordre, cat.Nom
                             select cat;
            return categories;
        }

        /// <summary>
        /// Inserts the entity as given, with no duplicate check, unlike the string overload.
        /// </summary>
        public static void addCategory(SYSADEXDataLayer.Categoria categoria) 
        {


            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            model.Categories.AddObject(categoria);
            model.SaveChanges();
        }

// Create new Category on DB

        public static bool addCategory(string nom)
        {
            // Model Container
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();

            // Returns false without writing when any category already has this exact Nom.
            var categoriaExistent = model.Categories.Where(cat => cat.Nom == nom).FirstOrDefault();

            if (categoriaExistent != null) //S'ha trobat una categoria existent
                return false;
            else
            {
                var novaCategoria = new SYSADEXDataLayer.Categoria();
                // Every category created here gets Ordre 1, so among them getCategories falls back
                // to Nom: "B" then "A" added this way come back as "A", "B".
                novaCategoria.Ordre = 1;
                novaCategoria.Nom = nom;
                model.Categories.AddObject(novaCategoria);
                model.SaveChanges();

                return true;
            }
        }

        public static void updateCategory(int idCategory, string nom) 
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            // idCategory must match an existing Codi; the found entity is changed in place and
            // only Nom is saved.
            var category = model.Categories.Where(cat => cat.Codi == idCategory).FirstOrDefault();
            category.Nom = nom;
            model.SaveChanges();
        }
        public static bool deleteCategory(int codi) 
        {
            try
            {
                SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
                // Any exception from the lookup, DeleteObject or SaveChanges, such as when no row
                // has this Codi, is caught and turned into false.
                SYSADEXDataLayer.Categoria cat = model.Categories.Where(cate => cate.Codi == codi).FirstOrDefault();

                model.DeleteObject(cat);
                model.SaveChanges();
                return true;

            }
            catch (Exception ex)
            {
                string s = ex.Message;
                return false;
            }

        }
    }
}
