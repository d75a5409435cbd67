/*
 * Writes one administrator log row per call, with a new id, the local server time, the operation
 * and result codes, the client address and an empty attribute string. It returns true once the
 * save succeeds, and save errors reach the caller.
 */
using System;
using SYSADEXDataLayer;

namespace SYSADEXLinkLayer.Logs
{
    public class administrator
    {
        public static bool addAdministratorLog(Guid adminId, int operationCode, int result, String IP)
        {
            var db = new SYSADEXDataModelContainer();

            RegistreAdministrador log = new RegistreAdministrador();
            log.IdRegistre = Guid.NewGuid();
            log.IdAdministrador = adminId;
            log.Data = DateTime.Now;
            log.CodiOperacio = operationCode;
            log.Resultat = result;
            log.Atributs = "";
            log.Address = IP;
            db.RegistreAdministradors.AddObject(log);
            db.SaveChanges();


            return true;
        }
    }
}
