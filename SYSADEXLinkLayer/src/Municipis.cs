/*
 * Manages municipality rows: deferred, name-ordered queries over all municipalities or one
 * province's, a postal-code lookup, and rename, delete and insert operations that each open their
 * own SYSADEXDataModelContainer. The three write methods catch every exception and return false,
 * so callers see the outcome only as a bool. Inserts derive the new Codi from the highest existing
 * one.
 */
using System.Linq;

namespace SYSADEXLinkLayer
{
    public class Municipis
    {

        /// <summary>
        /// Deferred: the query runs, ordered by Nom, when the caller enumerates it.
        /// </summary>
        public static System.Linq.IOrderedQueryable<SYSADEXDataLayer.Municipi> getMunicipis()
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            var municipis = from pob in model.Municipis
                            orderby pob.Nom
                            select pob;
            return municipis;
        }


        public static System.Linq.IOrderedQueryable<SYSADEXDataLayer.Municipi> geMunicipisbyIdProvince(int codi)
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            // codi is matched against CodiProvincia, not the municipality's own Codi; an unknown
            // province gives an empty result.
            var municipis = from pob in model.Municipis
                            where pob.CodiProvincia == codi
                            orderby pob.Nom
                            select pob;
            return municipis;
        }

        public static  string getCPByMunicipi(int codiMunicipi) 
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            // Only the CP column is selected and the first match taken; the null check below makes
            // the method return "" rather than null for a missing value.
            var cp = (from mun in model.Municipis
                            where mun.Codi == codiMunicipi
                            select mun.CP).FirstOrDefault();

            if (cp != null)
                return cp.ToString();
            else
                return "";
        }


        public static bool updateMunicipi(int codiMunicipi, string nom)
        {
            try
            {
                SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
                // If no row has this Codi, mun is null and the assignment throws; the catch turns
                // that into false.
                var mun = model.Municipis.Where(m => m.Codi == codiMunicipi).FirstOrDefault();
                mun.Nom = nom;
                model.SaveChanges();

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool deleteMuncipi(int codiMunicipi)
        {
            try
            {
                SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
                // Any failure, such as no matching Codi or an error from SaveChanges, returns
                // false rather than throwing.
                var mun = model.Municipis.Where(m => m.Codi == codiMunicipi).FirstOrDefault();
                model.Municipis.DeleteObject(mun);
                model.SaveChanges();

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool addMunicipi(int codiProvincia, string nom)
        {
            try
            {
                SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
                // The next code is the highest existing Codi plus one: with codes 1 to 947
                // present, the new municipality gets 948. First throws on an empty table, which
                // the catch turns into false, so this method cannot create the first row.
                int codiMunicipi = (from mun in model.Municipis
                                     orderby mun.Codi descending
                                     select mun).First().Codi;

                SYSADEXDataLayer.Municipi municipi = new SYSADEXDataLayer.Municipi();
                municipi.Codi = codiMunicipi + 1;
                // CodiProvincia ties the row to the province that geMunicipisbyIdProvince filters
                // by.
                municipi.CodiProvincia = codiProvincia;
                municipi.Nom = nom;

                model.Municipis.AddObject(municipi);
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
