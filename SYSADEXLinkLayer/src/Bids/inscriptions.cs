/*
 * Reads and updates the inscriptions that link a worker to an offer, and each call opens its own
 * SYSADEXDataModelContainer. One method builds a query that pairs each inscription of an offer
 * with its worker's personal data and its state's name. The other three look up the inscription
 * for one worker-offer pair and overwrite its Estat with 2, 4 or 3. They differ in whether a
 * failure reaches the caller as an exception or as a false result.
 */
using System;
using System.Linq;
using SYSADEXDataLayer;

namespace SYSADEXLinkLayer.Bids
{
    public class inscriptions
    {
        /// <summary>
        /// Gets all the inscriptions to a bid
        /// </summary>
        /// <param name="bidId"></param>
        /// <returns></returns>
        public static IQueryable getInscriptionsByBidID(Guid bidId)
        {
            var db = new SYSADEXDataModelContainer();
            // The query is deferred: nothing is read here, and it runs only when the caller
            // enumerates the result, through the context created above. Its rows are anonymous
            // objects, so callers can reach them only by property name.
            var result = (from inscrip in db.Inscripcions.Include("Treballadors")
                          where inscrip.IdOferta == bidId
                          select new {
                              // Worker fields come through the Treballador navigation and NomEstat
                              // through EstatInscripcio. An offer with no inscriptions gives an
                              // empty sequence.
                              IdTreballador = inscrip.Treballador.IdTreballador,
                              Nom = inscrip.Treballador.Nom,
                              Cognom1 = inscrip.Treballador.Cognom1,
                              Cognom2 = inscrip.Treballador.Cognom2,
                              NIF = inscrip.Treballador.Nif,
                              DataNaixement = inscrip.Treballador.DataNaixement,
                              Data = inscrip.DataInscripcio,
                              Estat = inscrip.Estat,
                              NomEstat = inscrip.EstatInscripcio.Nom
                          });

            return result;
        }

        /// <summary>
        /// Discards an Inscription
        /// </summary>
        /// <param name="idTreballador"></param>
        /// <param name="idOferta"></param>
        public static void DiscardInscription(Guid idTreballador, Guid idOferta)
        {
            var db = new SYSADEXDataModelContainer();
            Inscripcio inscrip = db.Inscripcions.
                Where(ins => ins.IdTreballador == idTreballador).
                Where(ins => ins.IdOferta == idOferta).
                FirstOrDefault();
            inscrip.Estat = 2;
            // Only the changed state code is written, and an exception from the lookup or the save
            // reaches the caller.
            db.SaveChanges();
        }

        /// <summary>
        /// Accepts an inscription
        /// </summary>
        /// <param name="idTreballador"></param>
        /// <param name="idOferta"></param>
        public static void AcceptInscription(Guid idTreballador, Guid idOferta)
        {
            var db = new SYSADEXDataModelContainer();
            Inscripcio inscrip = db.Inscripcions.
                Where(ins => ins.IdTreballador == idTreballador).
                Where(ins => ins.IdOferta == idOferta).
                FirstOrDefault();
            inscrip.Estat = 4;
            db.SaveChanges();
        }

        /// <summary>
        /// Takes a candidate off a list of candidates for a bid
        /// </summary>
        /// <param name="idTreballador"></param>
        /// <param name="idOferta"></param>
        /// <returns></returns>
        public static bool retireInscription(Guid idTreballador, Guid idOferta)
        {
            // Any exception from the lookup, update or save, including the case where no
            // inscription matches the pair, is caught and reported as false.
            try
            {
                var db = new SYSADEXDataModelContainer();
                Inscripcio inscrip = db.Inscripcions.
                    Where(ins => ins.IdTreballador == idTreballador).
                    Where(ins => ins.IdOferta == idOferta).
                    FirstOrDefault();
                inscrip.Estat = 3;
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
