/*
 * Signs workers up to offers, treating each worker-offer pair as unique. checkBidEmployee reports
 * whether the pair is still free, and registerToBid runs the same lookup and then inserts an
 * inscription with the caller's state code.
 */
using System;
using System.Linq;
using SYSADEXDataLayer;

namespace SYSADEXLinkLayer
{
    public class register
    {
        public static bool registerToBid(Guid idTreballador, Guid idOferta, int estat)
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            Inscripcio ins = db.Inscripcions.Where(reg => reg.IdTreballador == idTreballador && reg.IdOferta == idOferta).FirstOrDefault();
            // An existing row for the pair blocks registration whatever its Estat, so an
            // inscription that was discarded, accepted or retired still stops a new sign-up here.
            if (ins != null) throw new Exception("El treballador ja està inscrit a l'oferta");

            Inscripcio registre = new Inscripcio();
            registre.IdInscripcio = Guid.NewGuid();
            registre.DataInscripcio = DateTime.Now;
            registre.Estat = estat;
            // DataModificacio starts null, and the updates in inscriptions leave it unchanged.
            registre.DataModificacio = null;
            registre.IdOferta = idOferta;
            registre.IdTreballador = idTreballador;
            db.Inscripcions.AddObject(registre);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Checks whether an employee can still subscribe to a bid
        /// </summary>
        /// <param name="idTreballador"></param>
        /// <param name="idOferta"></param>
        /// <returns>true if the employee is not yet subscribed to the bid</returns>
        public static Boolean checkBidEmployee(Guid idTreballador, Guid idOferta)
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            Inscripcio ins = db.Inscripcions.Where(reg => reg.IdTreballador == idTreballador && reg.IdOferta == idOferta).FirstOrDefault();
            // Any existing row for the pair counts as subscribed, matching the rule registerToBid
            // enforces.
            if (ins != null) return false;
            return true;
        }
    }
}
