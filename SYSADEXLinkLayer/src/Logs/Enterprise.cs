/*
 * Writes one audit row per call into the company log table, keyed by a new Guid and stamped with
 * local time, and reports success as a boolean.
 */
using System;
using SYSADEXDataLayer;

namespace SYSADEXLinkLayer.Logs
{
    public class enterprise
    {

        /// <summary>
        /// Afegeix un nou registre al log d'empreses
        /// </summary>
        /// <param name="contactId"></param>
        /// <param name="operationCode"></param>
        /// <param name="result"></param>
        public static bool addEnterpriseLog(Guid contactId, int operationCode, int result)
        {
            try
            {
                SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();

                RegistreEmpresa log = new RegistreEmpresa();

                log.IdRegistre = Guid.NewGuid();
                log.IdEmpleat = contactId;
                log.Data = DateTime.Now;
                log.codiOperacio = operationCode;
                // The numeric result code is stored as text, and Atributs is left empty.
                log.Resultat = result.ToString(); // Resultat de l'operació
                log.Atributs = "";

                context.RegistreEmpreses.AddObject(log);
                context.SaveChanges();

                return true;
            }
            catch
            {
                // Any error while building or saving the row is swallowed and returned as false,
                // so logging never throws to its caller.
                return false;
            }

        }
    }
}
