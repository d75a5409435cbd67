/*
 * Static data-access helpers for worker (Treballador) records. Most methods create their own
 * SYSADEXDataModelContainer, query or change Treballadors through LINQ and, when they write, call
 * SaveChanges on that same container before returning; no state is kept between calls.
 * getEmployees instead builds SQL text with parameters for Npgsql, adds filters in a fixed order
 * and returns a DataTable. The password methods run values through HashCipher.cipherText before
 * comparing or storing them, while autenticateEmployee compares its password argument unchanged.
 * updateEmployee writes its outcome to the employee log after saving or on failure.
 */
using System;
using System.Linq;
using SYSADEXLinkLayer.Security;
using Npgsql;
using System.Data;
using System.Configuration;
using SYSADEXLinkLayer.Logs;
using SYSADEXDataLayer;
using System.Data.Objects;

namespace SYSADEXLinkLayer.Employees
{
    public class Employee
    {
        /// <summary>
        /// Returns a new Treballador that is not attached to any container.
        /// </summary>
        public static Treballador getInstance()
        {
            return new Treballador();
        }

        
        /// <summary>
        /// Filters combine with AND. parClau is matched as a substring against five study and
        /// previous-job columns, codiProv applies only when above zero, and idTitol only when it
        /// has a value; the DirectoriPublic condition is always added. DISTINCT collapses the
        /// duplicate rows produced by the three LEFT JOINs. Any exception returns null, so null
        /// means failure rather than no matches.
        /// </summary>
        public static System.Data.DataTable getEmployees(string parClau, Guid? idTitol, int codiProv)
        {
            try
            {
                string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["SYSADEXData"].ToString();
                // Records whether WHERE has been written, so each later filter prefixes AND
                // instead. Example: parClau "web" and codiProv 8 give "WHERE (...) AND
                // t.CodiProvincia = @CodiProv AND t.DirectoriPublic = @DirectoriPublic".
                Boolean whereAdd = false;
                string querySql = "SELECT DISTINCT"+
                                    " t.IdTreballador, t.Nom , Cognom1, Cognom2, Email, Nif, DataNaixement" +
                                    " FROM Treballadors t" +
                                    " LEFT JOIN EstudisReglats er ON er.IdTreballador = t.IdTreballador" +
                                    " LEFT JOIN EstudisNoReglats enr ON enr.IdTreballador = t.IdTreballador" +
                                    " LEFT JOIN TreballsAnteriors ta on ta.IdTreballador = t.IdTreballador ";

                NpgsqlConnection myConnection = new NpgsqlConnection(connectionString);
                NpgsqlCommand myCommand = new NpgsqlCommand();
                myCommand.Connection = myConnection;

                if (!string.IsNullOrEmpty(parClau))
                {
                    whereAdd = true;
                    // The same pattern is bound to five separately named parameters, one per
                    // placeholder. The surrounding % wildcards let "web" match a row whose value
                    // is "Disseny web".
                    querySql += "WHERE (er.Nom LIKE @erNom";
                    querySql += " OR enr.Nom LIKE @enrNom OR enr.Descripcio LIKE @enrDesc";
                    querySql += " OR ta.Nom LIKE @taNom OR ta.Descripcio LIKE @taDesc) ";

                    myCommand.Parameters.AddWithValue("@erNom", "%" + parClau + "%");
                    myCommand.Parameters.AddWithValue("@enrNom", "%" + parClau + "%");
                    myCommand.Parameters.AddWithValue("@enrDesc", "%" + parClau + "%");
                    myCommand.Parameters.AddWithValue("@taNom", "%" + parClau + "%");
                    myCommand.Parameters.AddWithValue("@taDesc", "%" + parClau + "%");

                }

                if (codiProv > 0)
                {
                    if (!whereAdd) querySql += " WHERE"; else querySql += " AND";
                    whereAdd = true;
                    querySql += " t.CodiProvincia = @CodiProv";
                    myCommand.Parameters.AddWithValue("@CodiProv", codiProv);
                }

                if (idTitol.HasValue)
                {
                    if (!whereAdd) querySql += " WHERE"; else querySql += " AND";
                    whereAdd = true;
                    // This condition sits in WHERE on a left-joined table, so workers with no
                    // EstudisReglats row drop out whenever idTitol is given.
                    querySql += " er.idTitulacio = @idTitulacio";
                    myCommand.Parameters.AddWithValue("@idTitulacio", idTitol);
                }

                //si el treballador no vol que es mostri el seu cv a la web pública
                if (!whereAdd) querySql += " WHERE"; else querySql += " AND";
                querySql += " t.DirectoriPublic = @DirectoriPublic";
                myCommand.Parameters.AddWithValue("@DirectoriPublic", 1);
                
                myCommand.CommandText = querySql;
                myConnection.Open();
                NpgsqlDataReader dr = myCommand.ExecuteReader();
                DataTable dt = new DataTable();
                // Load reads every row before the connection is closed, so the returned table
                // stays usable afterwards.
                dt.Load(dr);
                myConnection.Close();

                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a deferred query sorted by Cognom1, then Cognom2, then Nom, projecting anonymous
        /// objects that carry the province's name. Nothing runs until the caller enumerates it, and
        /// the query keeps the container created here referenced. Because the return type is the
        /// non-generic IQueryable, callers can bind or enumerate the rows but cannot reach the
        /// properties through static typing.
        /// </summary>
        public static System.Linq.IQueryable getEmployees2() 
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();

            var treb = db.Treballadors;
            var treb2 = treb.OrderBy(tr => tr.Cognom1).ThenBy(tr => tr.Cognom2).ThenBy(tr => tr.Nom);                   
                    
            var treb3 = from tr in treb2
                    select new {
                        IdTreballador = tr.IdTreballador,
                        Nom = tr.Nom,
                        Cognom1 = tr.Cognom1,
                        Cognom2 = tr.Cognom2,
                        Email = tr.Email,
                        Provincia = tr.Provincia.Nom,
                        NIF = tr.Nif,
                        Activat = tr.Activat
                        };
                    
            return treb3;
        }

        // cambiar la clave de un tecnico
        public static bool changeEmployeePassword(Guid employeeID, string password, string newPassword)
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            string cipherPass = HashCipher.cipherText(password);
            // The count must be exactly 1. Zero, from an unknown id or a wrong old password,
            // throws the "incorrect password" exception. On a match, a second identical query
            // loads the entity, and the new password is hashed the same way before saving.
            int count = db.Treballadors.Where(treb => treb.IdTreballador == employeeID).Where(treb => treb.Password == cipherPass).Count();

            
            if (count == 1)
            {
                Treballador treb2 = db.Treballadors.Where(treb => treb.IdTreballador == employeeID).Where(treb => treb.Password == cipherPass).FirstOrDefault();
                treb2.Password = HashCipher.cipherText(newPassword);
                db.SaveChanges();
                return true;
            }
            else throw new Exception("La contrasenya és incorrecte");

        }

        /// <summary>
        /// Sets the password without checking the old one. It returns false when the id is not
        /// found or when any exception occurs, including one from SaveChanges, and true after
        /// saving.
        /// </summary>
        public static bool restorePassword(Guid employeeId, string password)
        {
            try
            {

                SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
                string pass = HashCipher.cipherText(password);
                var tr = db.Treballadors.Where(treb => treb.IdTreballador == employeeId).FirstOrDefault();
                if (tr == null) return false;
                tr.Password = pass;
                db.SaveChanges();
                return true;
            }
            catch
            {
                return false; 
            }

        }

        // retorna el id del primer tecnico
        public static Guid getFirstEmployee()
        {
            // With no ordering, which row comes first depends on the database. On an empty table
            // trebs2 is null, and reading IdTreballador then throws NullReferenceException.
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            var trebs = db.Treballadors;
            var trebs2 = trebs.Select(emp => emp).FirstOrDefault();
            return trebs2.IdTreballador;
        }


        // retorna treballador de la bd donat el id
        public static Treballador getEmployeeById(Guid EmployeeId)
        {
            
            // Returns null when no row has this id.
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            
            Treballador treb = db.Treballadors.
                Where(tr => tr.IdTreballador == EmployeeId).FirstOrDefault();

            return treb;
        }

        /// <summary>
        /// Single requires exactly one row matching both Email and Password. Zero or several
        /// matches, and any other error, are all replaced by one generic exception, so callers
        /// cannot tell which case occurred. Email is compared exactly here, unlike the trimmed,
        /// upper-cased check in addEmployee.
        /// </summary>
        public static Treballador autenticateEmployee(string login, string password)
        {
            try
            {
                SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
                Treballador user = db.Treballadors.
                    Where(tr => tr.Email == login).
                    Where(tr => tr.Password == password).Single();
                return user;
            }
            catch
            {
                throw new Exception("El nom d'usuari o la contrasenya no són correctes");
            }
        }
        
        /// <summary>
        /// Like getEmployeeById, but it also returns null when Activat is false.
        /// </summary>
        public static Treballador getActivatedEmployeeById(Guid EmployeeId)
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            Treballador treb = db.Treballadors.
                Where(tr => tr.IdTreballador == EmployeeId).
                Where(tr=> tr.Activat == true).FirstOrDefault();
            return treb;
        }

        public static Treballador getEmployeeByNif(string nif)
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            // Both sides are trimmed and upper-cased, so " 12345678z" finds a row stored as
            // "12345678Z". Returns the first match or null.
            Treballador treb = db.Treballadors.Where(
                tr => tr.Nif.Trim().ToUpper() == nif.Trim().ToUpper()).
                FirstOrDefault();
            return treb;
        }

        /// <summary>
        /// Throws when any existing row matches Email or Nif after trimming and upper-casing;
        /// otherwise it adds the passed object to this container and saves. It returns only true,
        /// and every failure surfaces as an exception.
        /// </summary>
        public static Boolean addEmployee(Treballador treballador)
        {

            SYSADEXDataModelContainer sysadex = new SYSADEXDataModelContainer();
            int count = sysadex.Treballadors.Where(treb => 
                treb.Email.Trim().ToUpper()==treballador.Email.Trim().ToUpper()||
                treb.Nif.Trim().ToUpper()== treballador.Nif.Trim().ToUpper()).Count();
                if (count > 0)
                    throw new Exception("El treballador ja es troba donat d'alta al portal");
                    
                sysadex.Treballadors.AddObject(treballador);
                sysadex.SaveChanges();
                return true;
        
        }

        public static Boolean activateEmployee(Guid EmployeeID)
        {
            // Lets the catch block tell the deliberate "already activated" exception apart from
            // other failures. That one keeps its message. Every other exception, such as Single
            // finding no row or a SaveChanges error, becomes the "account not found" message.
            bool alreadyActivated = false; 
            try
            {   
                var sysadex = new SYSADEXDataModelContainer();
                var treb = (from treballador in sysadex.Treballadors
                           where treballador.IdTreballador == EmployeeID
                           select treballador).Single();

                if (!treb.Activat)
                {
                    treb.Activat = true;
                    sysadex.SaveChanges();
                    return true;
                }
                else
                {
                    alreadyActivated = true;
                    throw new Exception("El compte ja està activat");
                }
            }
            catch (Exception ex)
            {
                if (alreadyActivated) throw new Exception(ex.Message);
                else throw new Exception("No es troba el compte a activar");
            }
        }

        /// <summary>
        /// Copies the listed fields from the argument onto the loaded entity. Password is not
        /// copied, so this call leaves it unchanged. An unknown id leaves trebUpdate null; the
        /// resulting NullReferenceException is caught, logged as a failure and rethrown.
        /// </summary>
        public static Boolean updateEmployee(Treballador treballador)
        {
            try
            {
                var sysadex = new SYSADEXDataModelContainer();
                var trebUpdate = sysadex.Treballadors.Where(treb => treb.IdTreballador == treballador.IdTreballador).FirstOrDefault();
                trebUpdate.Nom = treballador.Nom;
                trebUpdate.Cognom1 = treballador.Cognom1;
                trebUpdate.Cognom2 = treballador.Cognom2;
                trebUpdate.Nif = treballador.Nif;
                
                trebUpdate.Email = treballador.Email;
                trebUpdate.DataNaixement = treballador.DataNaixement;
                trebUpdate.Mobil = treballador.Mobil;
                trebUpdate.Telefon = treballador.Telefon;
                trebUpdate.Adreca = treballador.Adreca;
                trebUpdate.CP = treballador.CP;
                trebUpdate.CodiMunicipi = treballador.CodiMunicipi;
                trebUpdate.CodiProvincia = treballador.CodiProvincia;
                trebUpdate.Actiu = treballador.Actiu;
                trebUpdate.Activat = treballador.Activat;
                trebUpdate.DirectoriPublic = treballador.DirectoriPublic;
                
                sysadex.SaveChanges();

                // Resultat 1 records the update, 2 the failure.
                SYSADEXLinkLayer.Logs.employee.addEmployeeLog(treballador.IdTreballador, 3, 1);

                return true;
            }
            catch 
            {
                // The failure is logged before rethrowing. A bare throw keeps the original stack
                // trace, but an exception from the log call itself would replace the original one.
                SYSADEXLinkLayer.Logs.employee.addEmployeeLog(treballador.IdTreballador, 3, 2);
                throw;
            }
        }
    }
}
