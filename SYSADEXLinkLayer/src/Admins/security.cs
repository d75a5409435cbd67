using System;
using System.Linq;
using System.Data.Objects;
using SYSADEXDataLayer;
using System.Data.Objects.DataClasses;

namespace SYSADEXLinkLayer.Admins
{
    public class security
    {
        public static Administrador getInstance()
        {
            return new Administrador();
        }


        /// <summary>
        /// Retorna tota la llista d'administradors.
        /// </summary>
        public static IQueryable getAdmins()
        {
            SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();
            IQueryable<Administrador> admins = from admin in SYSADEXEntities.Administradors
                                               select admin;
            return admins;
        }

        /// <summary>
        /// Retorna les dades de l'administrador amb un identificador de base de dades concret.
        /// </summary>
        /// <param name="AdministratorId">identificador</param>
        public static SYSADEXDataLayer.Administrador getAdminById(Guid AdministratorId)
        {
            SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();
            SYSADEXDataLayer.Administrador admin = (from adm in SYSADEXEntities.Administradors
                                                where (adm.IdAdministrador == AdministratorId)
                                                select adm).FirstOrDefault();
            return admin;
        }

        /// <summary>
        /// Retorna el nombre total d'administradors.
        /// </summary>
        public static int countAdmin()
        {
            SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();
            int countAdmin = (from admins in SYSADEXEntities.Administradors
                              select admins).Count();
            return countAdmin;
        }

        /// <summary>
        /// Valida les credencials de l'usuari i li retorna el seu objecte o un missatge d'error.
        /// </summary>
        /// <param name="usuari">identificador</param>
        /// <param name="Password">Contrasenya</param>
        public static SYSADEXDataLayer.Administrador validateAdmin(string usuari, string Password)
        {

            SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();
            bool fired = false;
            //Retorna l'administrador amb les credencials passades per paràmetre.
            try{
                Administrador admin = (from use in SYSADEXEntities.Administradors
                                       where use.Email == usuari &&
                                       use.Password == Password
                                       select use).First();
                //Mirem si l'usuari està donat d'alta
                if (!admin.Actiu)
                {
                    fired = true;
                    throw new System.Exception("L'administrador no està actiu. Parli amb l'administrador del sistema.");
                }
        
                //Si tot ha anat bé retornem l'administrador                
                return admin;
                
           }
           catch(System.Exception ex)
           {
               // Only "no such administrator" (First on an empty result) means wrong credentials.
               if(fired || !(ex is InvalidOperationException))
                throw new System.Exception(ex.Message);
               else
               throw new System.Exception("El nom d'usuari o la contrasenya són incorrectes.");
           
           }

        }

        /// <summary>
        /// Actualitza l'administrador del paràmetre i retorna un booleà en funció de si s'ha produït
        /// o no l'actualització.
        /// </summary>
        /// <param name="administrador">Objecte administrador</param>
        public static bool updateAdmin(SYSADEXDataLayer.Administrador administrador)
        {
           
            SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();

            Administrador adm = (from admi in SYSADEXEntities.Administradors
                                   where admi.Email == administrador.Email
                                   && admi.IdAdministrador != administrador.IdAdministrador
                                   select admi).FirstOrDefault();
            if(adm != null)
            {
                throw new System.Exception("El correu electrònic ja es troba a la llista d\'administradors");    
            }
           Administrador admin = (from admini in SYSADEXEntities.Administradors
                                   where admini.IdAdministrador == administrador.IdAdministrador
                                   select admini).FirstOrDefault();
            admin.Nom = administrador.Nom;
            admin.Cognom1 = administrador.Cognom1;
            admin.Cognom2 = administrador.Cognom2;
            admin.Email = administrador.Email;
            admin.Mobil = administrador.Mobil;
            admin.Telefon = administrador.Telefon;
            admin.Actiu = administrador.Actiu;
            SYSADEXEntities.SaveChanges();
            return true;
        }

        /// <summary>
        /// Afegeix l'administrador del paràmetre i retorna un booleà 
        /// en funció de si s'ha afegit o no l'administrador a la bbdd.
        /// </summary>
        public static bool addAdmin(SYSADEXDataLayer.Administrador admin)
        {
            SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();
            Administrador adm = (from admins in SYSADEXEntities.Administradors
                                 where admins.Email == admin.Email
                                 select admins).FirstOrDefault();
            if(adm != null)
            {
                throw new System.Exception("El correu electrònic ja es troba a la llista d\'administradors");
            
            }
            SYSADEXEntities.Administradors.AddObject(admin);
            SYSADEXEntities.SaveChanges();
            return true;
        }

        /// <summary>
        /// Esborra l'administrador de la base de dades en funció de l'identificador que
        /// se li passa pel paràmetre i retorna un booleà en funció de si s'ha esborrat o no 
        /// l'administrador de la bbdd.
        /// </summary>
        /// <param name="adminId">identificador de l'administrador</param>
        public static bool deleteAdmin(Guid adminId)
        {

            try
            {
                SYSADEXDataModelContainer SYSADEXEntities = new SYSADEXDataModelContainer();
                Administrador admin = (from adm in SYSADEXEntities.Administradors
                                       where adm.IdAdministrador == adminId
                                       select adm).FirstOrDefault();
                SYSADEXEntities.DeleteObject(admin);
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
