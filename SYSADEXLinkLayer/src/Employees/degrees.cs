using System;
using System.Linq;
using SYSADEXDataLayer;

namespace SYSADEXLinkLayer.Employees
{
    /// <summary>
    /// Static data-access helpers for an employee's degrees; each call opens its own context, so
    /// entities never share tracking across calls.
    /// </summary>
    public class degrees
    {
        /*Funció per retornar una nova instància d'un estudi per poder omplir-lo i serioalitzar-lo en javascript*/
        public static EstudiReglat getInstance()
        {
            return new EstudiReglat();
        }
        /*Funció per obtenir les titulacions d'un treballador segons el que li passem pel paràmetre. Retorna IQueryable de d'estudis*/
        public static IQueryable<EstudiReglat> getDegreesByEmployee(Guid employeeID)
        {
            // The context is not disposed because the returned query runs against it only when the
            // caller enumerates it.
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            var estudis = from deg in db.EstudisReglats
                          where deg.IdTreballador == employeeID
                          orderby deg.DataFinal descending
                          select deg;
            return estudis;
        }
        /*Funció per obtenir els estudis d'un treballador customitzant el resultat. Retorna IQueryable d'anònim amb els següents valors: IdEstudi,idTitulacio,DataInici,DataFinal,Nom, Titol, Finalitzat*/
        public static IQueryable getCustomDegreesByEmployee(Guid employeeID)
        {
            // The anonymous type leaves callers only reflection or dynamic access, so the property
            // names listed here are the contract for scripts reading them.
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            var estudis = from deg in db.EstudisReglats
                          where deg.IdTreballador == employeeID
                          orderby deg.DataFinal descending
                          select new
                          {
                              IdEstudi = deg.IdEstudi,
                              idTitulacio = deg.IdTitulacio,
                              DataInici = deg.DataInici,
                              DataFinal = deg.DataFinal,
                              Nom = deg.Nom,
                              Titol = deg.Titulacio.Nom,
                              Finalitzat = deg.Finalitzat
                          };
            return estudis;
        }
        /*Funció per obtenir un estudi per un treballador, segons el que li passem pel paràmetre. Retorna un estudi*/
        public static EstudiReglat getDegreeById(Guid idDegree)
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            var estudi = (from degree in db.EstudisReglats
                                 where degree.IdEstudi == idDegree     
                                 select degree).FirstOrDefault();
            return estudi;
        }
        /*Funció per eliminar un estudi d'un treballador. Retorna un boolean si s'ha pogut eliminar correctament o no*/
        public static Boolean deleteDegreeById(Guid idDegree)
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            // Loading the entity first lets a missing id return false instead of failing on
            // delete.
            var estudi = (from degree in db.EstudisReglats
                          where degree.IdEstudi == idDegree
                          select degree).FirstOrDefault();
            if (estudi != null)
            {
                db.DeleteObject(estudi);
                db.SaveChanges();
                return true;
            }
            return false;           
        }
        /*Funció per modificar un estudi d'un treballador. Retorna un boolean si s'ha pogut Actualitzar correctament o no*/
        public static Boolean updateDegree(EstudiReglat estudi)
        {
            // The passed entity is not attached; only the five copied fields are saved, so other
            // changes on it are ignored.
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            var origEstudi = (from degree in db.EstudisReglats
                          where degree.IdEstudi == estudi.IdEstudi
                          select degree).FirstOrDefault();
            if (origEstudi != null)
            {
                origEstudi.Nom = estudi.Nom;
                origEstudi.DataInici = estudi.DataInici;
                origEstudi.DataFinal = estudi.DataFinal;
                origEstudi.Finalitzat = estudi.Finalitzat;
                // The employee id is not copied, so a degree cannot be moved to another employee
                // here.
                origEstudi.IdTitulacio = estudi.IdTitulacio;
                db.SaveChanges();
                return true;
            }
            return false;           
        }
        /*Funció per afegir un nou estudi a un treballador. Cap retorn*/
        public static void addDegree(EstudiReglat estudi)
        {
            SYSADEXDataModelContainer db = new SYSADEXDataModelContainer();
            // No existence check is made; a duplicate IdEstudi surfaces as an exception from
            // SaveChanges.
            db.EstudisReglats.AddObject(estudi);
            db.SaveChanges();
        }
        
    }

}
