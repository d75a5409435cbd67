/*
 * Reads and writes job offers (Ofertes), their inscriptions and their state codes. getBids
 * assembles PostgreSQL SQL text by hand, runs it over an Npgsql connection and hands back a filled
 * DataTable. Each other query or write method creates its own SYSADEXDataModelContainer and uses
 * LINQ to Entities. Most query methods return IQueryable values that have not run yet, so the
 * database is only hit when the caller enumerates them, through the context the method created.
 * The class holds no static fields, so calls share no state and may come in any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using SYSADEXDataLayer;
using System.Data.Entity;
using System.Configuration;
using System.Data.Common;
using Npgsql;

namespace SYSADEXLinkLayer.Bids
{
    public class Bids
    {
        /// <summary>
        /// Holds a name and a description as public fields, with no behaviour of its own.
        /// </summary>
        public class BidsData
        {
            public string nom;
            public string descripcio;
        }

        /// <summary>
        /// Returns a new Oferta that no context tracks; it is only stored once passed to addBid.
        /// </summary>
        public static SYSADEXDataLayer.Oferta getInstance()
        {
            return new SYSADEXDataLayer.Oferta();
        }

        /// <summary>
        /// Searches offers inserted in the last two months whose CodiEstat is below 3, newest
        /// first, with optional filters on keyword, province and category. An empty keyword, a
        /// province code of 0 or less, or a null category each leaves that filter out.
        /// </summary>
        public static DataTable getBids(string paraulaClau, int codiProvincia, int? idCategoria)
        {
            string connString = ConfigurationManager.ConnectionStrings["SYSADEXData"].ToString();
            // Records whether a WHERE has been written, so each later condition is joined with AND
            // instead. With only codiProvincia = 8, the text ends " WHERE o.CodiProvincia = 8 AND
            // DataInsercio > @Data AND CodiEstat < 3 ORDER BY o.DataInsercio DESC".
            bool filters = false;
            string query = "SELECT o.IdOferta , e.IdEmpresa, o.DataInsercio as Data, o.Nom as NomOferta, m.nom as Municipi, e.Nom as NomEmpresa FROM Ofertes o INNER JOIN Empreses e ON e.IdEmpresa = o.IdEmpresa INNER JOIN Municipis m ON m.Codi = o.CodiMunicipi ";

            // Construim la query
            if (!string.IsNullOrEmpty(paraulaClau))
            {
                // The keyword goes in as the @ParaulaClau parameter, which is added below only
                // when this clause is written, so the parameters match the SQL text.
                query += " WHERE o.Nom LIKE '%' + @ParaulaClau + '%'";
                filters = true;
            }
            if (codiProvincia > 0)
            {
                if (filters)
                    query += " AND";
                else
                {
                    query += " WHERE";
                    filters = true;
                }
                query += " o.CodiProvincia = " + codiProvincia;
            }
            if (idCategoria != null)
            {
                if (filters)
                    query += " AND";
                else
                {
                    query += " WHERE";
                    filters = true;
                }
                query += " o.IdCategoria = '"+idCategoria+"'";
            }
            // The date condition is always added, so this last branch picks WHERE when none of the
            // optional filters applied.
            if (filters)
                query += " AND";
            else
                query += " WHERE";
            query += " DataInsercio > @Data";
            query += " AND CodiEstat < 3"; // Filtrem les ofertes noplublicades ni no publicables
            query += " ORDER BY o.DataInsercio DESC";

            NpgsqlConnection conn = new NpgsqlConnection(connString);
            NpgsqlCommand cmd = new NpgsqlCommand(query, conn);
            if (!string.IsNullOrEmpty(paraulaClau))
                cmd.Parameters.AddWithValue("@ParaulaClau", paraulaClau);
            // The cutoff is two calendar months back from the server's local time. Called on 15
            // May, only offers inserted after 15 March are returned.
            cmd.Parameters.AddWithValue("@Data", DateTime.Now.AddMonths(-2));

            conn.Open();

            NpgsqlDataReader rdr = cmd.ExecuteReader();
            DataTable table = new DataTable();
            // Load reads every row into the table before the connection is closed on the next
            // lines, so the result does not depend on the connection.
            table.Load(rdr);

            conn.Close();

            return table;
        }

        /// <summary>
        /// Returns the offer with this id, or null when none matches.
        /// </summary>
        public static Oferta getBidByIdBid(Guid idBid)
        {
            SYSADEXDataModelContainer a = new SYSADEXDataModelContainer();
            Oferta oferta = (from bid in a.Ofertes
                             where bid.IdOferta == idBid
                             select bid).FirstOrDefault();
            return oferta;
        }

        /// <summary>
        /// The second range over Empreses, joined on IdEmpresa, keeps an offer only when its
        /// company row exists. Only offers in state 1 are returned, and the query runs when the
        /// caller enumerates it.
        /// </summary>
        public static IQueryable<Oferta> getActiveBidsByEnterprise(Guid enterpriseId)
        {
            var context = new SYSADEXDataModelContainer();
            var query = from bids in context.Ofertes
                        from emp in context.Empreses
                        where
                            emp.IdEmpresa == bids.IdEmpresa &&
                            bids.IdEmpresa == enterpriseId &&
                            bids.CodiEstat == 1
                        select bids;
            return query;
        }

        /// <summary>
        /// Returns the company's offers in state 1 or 2, newest first and then by name, each with
        /// inscription counts. Descartats counts inscriptions with Estat 2 and Confirmats those
        /// with Estat 4. The element type is anonymous, so the result is typed only as non-generic
        /// IQueryable.
        /// </summary>
        public static IQueryable getActiveBidsByEnterprise2(Guid enterpriseId)
        {
            var context = new SYSADEXDataModelContainer();
            var query = from bids in context.Ofertes
                                .Include("Inscripcions")
                                .Include("EstatOfertes")
                                .Include("Municipis")
                        where
                            bids.IdEmpresa == enterpriseId &&
                            (bids.CodiEstat == 1 || bids.CodiEstat == 2)
                        orderby bids.DataInsercio descending, bids.Nom
                        select new
                        {
                            IdOferta = bids.IdOferta,
                            Data = bids.DataInsercio,
                            Nom = bids.Nom,
                            Municipi = bids.Municipi.Nom,
                            Provincia = bids.Provincia.Nom,
                            Vacants = bids.Vacants,
                            Inscripcions = bids.Inscripcions.Count,
                            Descartats = bids.Inscripcions.Where(ins => ins.Estat == 2).Count(),
                            Confirmats = bids.Inscripcions.Where(conf => conf.Estat == 4).Count(),
                            NomCategoria = bids.Categories.Nom,
                            Estat = bids.CodiEstat,
                            NomEstat = bids.EstatOferta.Nom
                        };
            return query;
        }

        /// <summary>
        /// The cutoff is 60 days before the current local time.
        /// </summary>
        public static IQueryable getOldBidsByEnterprise(Guid enterpriseId)
        {
            DateTime data = DateTime.Now.Subtract(new TimeSpan(60, 0, 0, 0));
            var context = new SYSADEXDataModelContainer();
            // The conditions are joined with OR, so an offer counts as old in either case. It may
            // be in state 3 or 4, or it may have been inserted before the cutoff whatever its
            // state. An offer in state 1 inserted 61 days ago appears here. The projection names
            // the state field CodiEstat, not Estat as in getActiveBidsByEnterprise2, and sets no
            // order.
            var query = from bids in context.Ofertes
                                .Include("Inscripcions")
                                .Include("EstatOfertes")
                                .Include("Municipis")
                        where
                            bids.IdEmpresa == enterpriseId &&
                            (bids.CodiEstat == 3 || bids.CodiEstat == 4 || bids.DataInsercio < data)
                        select new
                        {
                            IdOferta = bids.IdOferta,
                            Data = bids.DataInsercio,
                            Nom = bids.Nom,
                            Municipi = bids.Municipi.Nom,
                            Provincia = bids.Provincia.Nom,
                            Vacants = bids.Vacants,
                            Inscripcions = bids.Inscripcions.Count,
                            Descartats = bids.Inscripcions.Where(ins => ins.Estat == 2).Count(),
                            Confirmats = bids.Inscripcions.Where(conf => conf.Estat == 4).Count(),
                            NomCategoria = bids.Categories.Nom,
                            CodiEstat = bids.CodiEstat,
                            NomEstat = bids.EstatOferta.Nom
                        };
            return query;
        }

        /// <summary>
        /// Joins offers with the employee's inscriptions, oldest offer first. An offer comes back
        /// once for each inscription the employee has on it.
        /// </summary>
        public static IQueryable<Oferta> getBidsByEmployee(Guid idEmployee)
        {
            var context = new SYSADEXDataModelContainer();
            var query = from bids in context.Ofertes
                        from ins in context.Inscripcions
                        where
                            bids.IdOferta == ins.IdOferta &&
                            ins.IdTreballador == idEmployee
                        orderby bids.DataInsercio ascending
                        select bids;
            return query;
        }

        public static IQueryable getBidsByEmployee2(Guid idEmployee)
        {
            var context = new SYSADEXDataModelContainer();
            // Yields one row per inscription of the employee, ordered by the offer's insertion
            // date, newest first. The row carries both the offer's state (CodiEstat) and the
            // inscription's own state (Estat, NomEstat).
            var query = from ins in context.Inscripcions
                                .Include("Ofertes")
                                .Include("EstatInscripcions")
                        where
                            ins.IdTreballador == idEmployee
                        orderby ins.Oferta.DataInsercio descending
                        select new
                        {
                            IdOferta = ins.IdOferta,
                            NomOferta = ins.Oferta.Nom,
                            Descripcio = ins.Oferta.Descripcio,
                            NomEmp = ins.Oferta.Empresa.Nom,
                            Municipi = ins.Oferta.Municipi.Nom,
                            DataInsercio = ins.Oferta.DataInsercio,
                            DataInscripcio = ins.DataInscripcio,
                            CodiEstat = ins.Oferta.CodiEstat,
                            Vacants = ins.Oferta.Vacants,
                            Inscrits = ins.Oferta.Inscripcions.Count(inscri => inscri.IdOferta == ins.IdOferta),
                            Estat = ins.Estat,
                            NomEstat = ins.EstatInscripcio.Nom
                        };
            return query;
        }

        /// <summary>
        /// Returns all of the company's offers whatever their state, newest first and then by name.
        /// </summary>
        public static IQueryable getBidsByEnterprise(Guid enterpriseId)
        {
            var context = new SYSADEXDataModelContainer();
            var query = from bids in context.Ofertes
                        where
                            bids.IdEmpresa == enterpriseId
                        orderby bids.DataInsercio descending, bids.Nom
                        select new
                        {
                            IdOferta = bids.IdOferta,
                            NomOferta = bids.Nom,
                            Descripcio = bids.Descripcio,
                            NomEmp = bids.Empresa.Nom,
                            Municipi = bids.Municipi.Nom,
                            DataInsercio = bids.DataInsercio,
                            Vacants = bids.Vacants,
                            Inscrits = bids.Inscripcions.Count
                        };
            return query;
        }

        /// <summary>
        /// Counts the distinct inscription rows for the offer, and returns 0 when it has none.
        /// </summary>
        public static int getRegistersFromBid(Guid idBid)
        {
            var context = new SYSADEXDataModelContainer();
            int rowsCount = (from reg in context.Inscripcions
                       where reg.IdOferta == idBid
                       select reg).Distinct().Count();
            return rowsCount;
        }

        /// <summary>
        /// Attaches the offer to a fresh context and inserts it when SaveChanges runs.
        /// </summary>
        public static void addBid(Oferta oferta)
        {
            var a = new SYSADEXDataModelContainer();
            a.Ofertes.AddObject(oferta);
            a.SaveChanges();
        }

        public static void updateBid(Oferta oferta)
        {
            var a = new SYSADEXDataModelContainer();
            // Loads the stored offer by IdOferta and copies only the fields listed below onto it.
            // Any other field, such as DataInsercio, keeps its stored value.
            Oferta o = (from b in a.Ofertes
                       where b.IdOferta == oferta.IdOferta
                       select b).FirstOrDefault();
            o.Nom = oferta.Nom;
            o.Descripcio = oferta.Descripcio;
            o.RequisitsMinims = oferta.RequisitsMinims;
            o.RequisitsDesitjats = oferta.RequisitsDesitjats;
            o.SalariMinim = oferta.SalariMinim;
            o.SalariMaxim = oferta.SalariMaxim;
            o.CodiCategoria = oferta.CodiCategoria;
            o.IdEmpresa = oferta.IdEmpresa;
            o.CodiProvincia = oferta.CodiProvincia;
            o.CodiMunicipi = oferta.CodiMunicipi;
            o.Vacants = oferta.Vacants;
            o.CodiEstat = oferta.CodiEstat;

            // SaveChanges writes only the properties whose values differ from the loaded ones.
            a.SaveChanges();
        }

        // Retorna tots els codis i descripcions dels estats de les ofertes
        public static IQueryable<EstatOferta> getBidStates()
        {
            var context = new SYSADEXDataModelContainer();

            var query = from estats in context.EstatOfertes
                        select estats;
            return query;
        }

        /// <summary>
        /// Returns every state whose Codi is at least stateCode. With 2 it returns code 2 and all
        /// higher codes.
        /// </summary>
        public static IQueryable<EstatOferta> getGoodBisStates(int stateCode)
        {
            var context = new SYSADEXDataModelContainer();
            var query = from estats in context.EstatOfertes
                        where estats.Codi >= stateCode
                        select estats;

            return query;
        }

        // Retorna el nom de l'estat a partir del seu codi
        public static string getStateNameByCodi(int codiEstat)
        {
            var context = new SYSADEXDataModelContainer();
            // Takes the Nom of the first state whose Codi equals codiEstat.
            string resultat = (from estats in context.EstatOfertes
                               where estats.Codi == codiEstat
                               select estats.Nom).FirstOrDefault();
            return resultat.ToString();
        }
    }
}
