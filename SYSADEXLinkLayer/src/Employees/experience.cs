/*
 * Reads and writes an employee's previous-experience rows (TreballsAnteriors), each method opening
 * its own SYSADEXDataModelContainer. Lists are looked up by IdTreballador and single rows by
 * IdTreball. getInstance yields an empty entity that a caller can fill and hand to
 * addPreviousExperience or updatePreviousExperience, both of which save at once.
 */
using System;
using System.Linq;

namespace SYSADEXLinkLayer.Employees
{
    public class experience
    {
        /// <summary>
        /// The new entity is not attached to any context until it is passed to
        /// addPreviousExperience.
        /// </summary>
        public static SYSADEXDataLayer.TreballsAnteriors getInstance()
        {
            return new SYSADEXDataLayer.TreballsAnteriors();
        }

        public static System.Linq.IOrderedQueryable<SYSADEXDataLayer.TreballsAnteriors> getPreviousExperienceByEmployee(Guid employeeID) 
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            // Deferred query ordered by DataFinal ascending, so the earliest-ending job comes
            // first; it runs when the caller enumerates it.
            var treballs = from work in model.TreballsAnteriors
                            where work.IdTreballador == employeeID
                            orderby work.DataFinal
                            select work;
            return treballs;
        }

        public static SYSADEXDataLayer.TreballsAnteriors getPreviousExperienceById(Guid PrevJobId)
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            // Returns null when no row has this IdTreball.
            var treballs = (from work in model.TreballsAnteriors
                           where work.IdTreball == PrevJobId
                           select work).FirstOrDefault();
            return treballs;
        }

        public static bool updatePreviousExperience(SYSADEXDataLayer.TreballsAnteriors treball)
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            // The incoming entity is not saved itself: its values are copied onto the row loaded
            // here, and only these five fields change, so IdTreballador stays as stored.
            // treball.IdTreball must match an existing row.
            var trebOld = model.TreballsAnteriors.Where(wor => wor.IdTreball == treball.IdTreball).FirstOrDefault();

            trebOld.Nom = treball.Nom;
            trebOld.DataInici = treball.DataInici;
            trebOld.DataFinal = treball.DataFinal;
            trebOld.Descripcio = treball.Descripcio;
            trebOld.PerACarrec = treball.PerACarrec;
            model.SaveChanges();
            // Always true when it completes; failures surface as exceptions, not as false.
            return true;
        }

        public static bool addPreviousExperience(SYSADEXDataLayer.TreballsAnteriors treball) 
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();

            // The passed entity becomes tracked by this method's context and is inserted as is.
            model.TreballsAnteriors.AddObject(treball);
            model.SaveChanges();

            return true;
        }

        public static bool deletePreviousExperience(Guid prevJobId) 
        {
            SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
            var prevJob = model.TreballsAnteriors.Where(job => job.IdTreball == prevJobId).FirstOrDefault();

            // A missing id is reported as false rather than by an exception.
            if (prevJob != null)
            {
                model.DeleteObject(prevJob);
                model.SaveChanges();

                return true;
            }
            else
                return false;
        }
    }
}
