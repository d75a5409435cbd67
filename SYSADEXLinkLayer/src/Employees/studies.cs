/*
 * Static data-access helpers for EstudisNOReglats rows linked to an employee through
 * IdTreballador. Each method opens its own SYSADEXDataModelContainer, so no entity tracking is
 * shared between calls. The list queries come back unexecuted and run only when the caller
 * enumerates them, while add, update and delete write at once through SaveChanges.
 */
using System;
using System.Linq;
using SYSADEXDataLayer;

namespace SYSADEXLinkLayer.Employees
{
    public class studies
    {
        /// <summary>
        /// Returns a new, untracked entity that is stored only once it is passed to addStudy.
        /// </summary>
        public static EstudisNOReglats getInstance()
        {
            return new EstudisNOReglats();
        }
        public static IOrderedQueryable<EstudisNOReglats> getStudiesByEmployee(Guid EmployeeID)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
            // Newest DataFinal comes first, and nothing reaches the database until the caller
            // enumerates the query.
            IOrderedQueryable<EstudisNOReglats> consulta = context.EstudisNOReglats.Where(stu => stu.IdTreballador == EmployeeID).OrderByDescending(stu => stu.DataFinal);
            return consulta;
        }
        public static IQueryable getCustomStudiesByEmployee(Guid employeeID)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
            // Projects five columns into an anonymous type, so the result is an untyped IQueryable
            // that callers can only bind to or reflect over.
            var consulta = context.EstudisNOReglats.Where(stu => stu.IdTreballador == employeeID).OrderByDescending(stu => stu.DataFinal).Select(stu => new
            {
                stu.IdEstudi,
                stu.DataInici,
                stu.DataFinal,
                stu.Nom,
                stu.Hores,
            });
            return consulta;
        }

        public static EstudisNOReglats getStudyById(Guid studyId)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
            // Returns null when no study has this id.
            EstudisNOReglats studyFinded = context.EstudisNOReglats.Where(stu => stu.IdEstudi == studyId).FirstOrDefault();
            return studyFinded;
        }

        /// <summary>
        /// Always returns true, because a failure in SaveChanges surfaces as an exception rather
        /// than as false.
        /// </summary>
        public static Boolean addStudy(EstudisNOReglats estudi)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
            context.EstudisNOReglats.AddObject(estudi);
            context.SaveChanges();
            return true;
        }
        public static Boolean updateStudy(EstudisNOReglats estudi)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
            // The study must already exist: FirstOrDefault yields null for an unknown id, and the
            // assignments below dereference the result.
            var studyToUpdate = context.EstudisNOReglats.Where(stu => stu.IdEstudi == estudi.IdEstudi).OrderByDescending(stu=>stu.DataFinal).FirstOrDefault();
            // Only these six fields are copied from the argument, so IdTreballador keeps its
            // stored value.
            studyToUpdate.Nom = estudi.Nom;
            studyToUpdate.DataInici = estudi.DataInici;
            studyToUpdate.DataFinal = estudi.DataFinal;
            studyToUpdate.Descripcio = estudi.Descripcio;
            studyToUpdate.Hores = estudi.Hores;
            studyToUpdate.Finalitzat = estudi.Finalitzat;
            
            context.SaveChanges();
            return true;
        }
        public static Boolean deleteStudyById(Guid idStudy)
        {
            SYSADEXDataModelContainer context = new SYSADEXDataModelContainer();
            // A missing id is reported as false instead of being dereferenced.
            EstudisNOReglats studyToDelete = context.EstudisNOReglats.Where(stud => stud.IdEstudi == idStudy).FirstOrDefault();
            if (studyToDelete != null)
            {
                context.DeleteObject(studyToDelete);
                context.SaveChanges();
                return true;
            }
            else return false;
        }
    }
}
