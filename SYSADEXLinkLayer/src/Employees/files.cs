/*
 * Reads and writes the attachment records kept for employees through the entity container. Each
 * method builds its own new container, so nothing tracked is shared between calls. An object from
 * getFileById belongs to a different context than the ones updateFile and deleteFile use, so those
 * two look the record up again by IdFitxer before changing it.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using SYSADEXDataLayer;


namespace SYSADEXLinkLayer.Employees
{
    public class files
    {
        

        /// <summary>
        /// The result is a non-generic IQueryable because each row is an anonymous type. The rows
        /// hold the id, name, insertion date, content type and description of every attachment
        /// whose IdTreballador matches. The query runs only when the caller enumerates it.
        /// </summary>
        public static IQueryable getFiles(Guid employeeId)
        {
            SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();

            var fitxers = 
                from files in SYSADEXEntities.FitxersAdjunts
                where (files.IdTreballador == employeeId)
                select new
                                {
                                    
                                    IdFitxer = files.IdFitxer,
                                    nomfitxer = files.NomFitxer,
                                    data = files.DataInsercio,
                                    content = files.ContentType,
                                    Descripcio = files.Descripcio
                                    
                                    
                                    
                                };
            return fitxers;
        }


        public static SYSADEXDataLayer.FitxerAdjunt getFileById(Guid idFitxer)
        {
            SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();
            // Gives null when no attachment has this id.
            FitxerAdjunt fitxer = (from fil in SYSADEXEntities.FitxersAdjunts
                                   where fil.IdFitxer == idFitxer
                                   select fil).FirstOrDefault();
           return fitxer;
        }


        public static bool addFile(SYSADEXDataLayer.FitxerAdjunt fitxer)
        {
            SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();
            // Errors from AddObject or SaveChanges propagate to the caller, so true is the only
            // value returned.
            SYSADEXEntities.FitxersAdjunts.AddObject(fitxer);
            SYSADEXEntities.SaveChanges();
            return true;
        }

        public static bool updateFile(SYSADEXDataLayer.FitxerAdjunt fitxer)
        {
            SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();
            FitxerAdjunt f = (from c in SYSADEXEntities.FitxersAdjunts
                              where c.IdFitxer == fitxer.IdFitxer
                              select c).FirstOrDefault();
            // Only the name and description are copied from the passed object, and its other
            // fields are ignored. If no record matches, f is null and this line throws.
            f.NomFitxer = fitxer.NomFitxer;
            f.Descripcio = fitxer.Descripcio;
            SYSADEXEntities.SaveChanges();
            return true;
        }
        
        

        public static bool deleteFile(Guid idFile)
        {
            SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();

            // Any exception from the lookup, the delete or the save is turned into false, so the
            // caller cannot tell which step failed.
            try
            {
                FitxerAdjunt file = (from f in SYSADEXEntities.FitxersAdjunts
                                     where f.IdFitxer == idFile
                                     select f).FirstOrDefault();
                SYSADEXEntities.DeleteObject(file);
                SYSADEXEntities.SaveChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
