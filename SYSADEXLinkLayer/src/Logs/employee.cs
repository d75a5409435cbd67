/*
 * Appends an audit row for an employee operation to RegistreTreballadors and returns false instead
 * of throwing when the write fails.
 */
using System;

namespace SYSADEXLinkLayer.Logs
{
    public class employee
    {
        public static bool addEmployeeLog(Guid employeeId, int operationCode) 
        {
            // Result defaults to 1 when the caller gives none.
            return addEmployeeLog(employeeId, operationCode, 1);
        }

        public static bool addEmployeeLog(Guid employeeId, int operationCode, int result)
        {
            try 
            { 
                SYSADEXDataLayer.SYSADEXDataModelContainer model = new SYSADEXDataLayer.SYSADEXDataModelContainer();
                SYSADEXDataLayer.RegistreTreballador regTreb = new SYSADEXDataLayer.RegistreTreballador();
            
                // Each record gets a fresh Guid key and the local time of the call from
                // DateTime.Now.
                regTreb.IdRegistre = Guid.NewGuid();
                regTreb.IdTreballador = employeeId;
                regTreb.Data = DateTime.Now;
                regTreb.CodiOperacio = operationCode;
                regTreb.Resultat = result;

                model.RegistreTreballadors.AddObject(regTreb);
                model.SaveChanges();

                return true;
            }
            catch
            {
                // Any exception, from context creation through SaveChanges, is swallowed and
                // reported as false.
                return false;
            }
        }

    }
}
