/*
 * Lists, adds and deletes rows of the loa table, each of which belongs to a domain, through Dapper
 * on SQLite with its own connection per call. Some members filter by the instance's properties and
 * others by an argument. The two retrieveDomainloa overloads run the same query, one with the
 * instance's domainID and one with domain_id. One query lists only those loa rows of a domain that
 * are linked in FoAreaLoa.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace FirstDeskAPP.Interfaces
{
    public class LoaModel
    {
        public int loaID { get; set; }
        public string loaName { get; set; }
        public int domainID { get; set; }
        public int id { get; set; }
        public string domaingroup { get; set; }
        public List<LoaModel> listofLoa = new List<LoaModel>();
        public LoaModel() { }
        public LoaModel(int loaid, string dname, int Did)
        {
            loaID = loaid;
            loaName = dname;
            domainID = Did;
        }
        /// <summary>
        /// Uses this instance's domainID; l is not read. Only loaID and loaName are filled.
        /// </summary>
        public List<LoaModel> retrieveDomainloa(LoaModel l)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<LoaModel> loaList = cnn.Query<LoaModel>("select loaID, loaName from Loa where domainID= @domainID", new { domainID }).ToList();
                    return loaList;
                }


            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns every loa row of every domain with no filter applied, or null on error.
        /// </summary>
        public List<LoaModel> retrieveDomainloa_child()
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<LoaModel> loaList = cnn.Query<LoaModel>("select loaID, loaName from Loa").ToList();
                    return loaList;
                }


            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The new row id goes into Dn.id, not Dn.loaID, and is also returned. -1 means an SQLite
        /// error.
        /// </summary>
        public static int insertLoa(LoaModel Dn)
        {
            string sql = "INSERT INTO loa (" + "[loaName]" + ",[domainID]" + ") " + "values (@loaName, @domainID); SELECT last_insert_rowid() as int";
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
                try
                {
                    var result = cnn.Query<int>(sql, Dn).SingleOrDefault();
                    Dn.id = result;
                    return result;
                }
                catch (SQLiteException)
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// Deletes the row whose LoaID equals this instance's loaID; Dn is not read. Returns the
        /// number of rows deleted, or -1.
        /// </summary>
        public int DeleteLoa(LoaModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {

                using (cnn)
                {
                    string sql = "delete from loa where LoaID= @loaID";
                    var result = cnn.Execute(sql, new { loaID });
                    return result;
                }

            }
            catch (SQLiteException)
            {
                return -1;
            }
        }
        /// <summary>
        /// The mcid argument is compared with loa.domainID. Only loa rows linked to at least one
        /// focus area in FoAreaLoa come back, and distinct collapses a loa linked to several areas
        /// into one entry.
        /// </summary>
        public List<LoaModel> retrievefoarealoa(int mcid)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<LoaModel> list = cnn.Query<LoaModel>("select distinct loa.loaName,loa.loaID from loa,FoAreaLoa where loa.loaID = FoAreaLoa.loaID and loa.domainID = @mcid", new { mcid }).ToList();
                    return list;
                }


            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Runs the same query as the instance overload, but the domain comes from domain_id, so no
        /// instance state needs to be set.
        /// </summary>
        public List<LoaModel> retrieveDomainloa(int domain_id)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<LoaModel> loaList = cnn.Query<LoaModel>("select loaID, loaName from Loa where domainID= @domain_id", new { domain_id }).ToList();
                    return loaList;
                }


            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
