using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Dapper;

namespace FirstDeskAPP.Interfaces
{
    public class DomainModel
    {
        public int domainID { get; set; }
        public string domainName { get; set; }
        public int tierID { get; set; }

        public DomainModel() { }

        /// <summary>
        /// Filters on this object's tierID. Returns null on error.
        /// </summary>
        public List<DomainModel> retrieveDomainTier(DomainModel d)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<DomainModel> domainlist = cnn.Query<DomainModel>("select domainID, domainName, tierID from Domain where tierID= @tierID", new { tierID }).ToList();
                    return domainlist;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the new domainID and writes it into Dn. Returns -1 on a SQLite error.
        /// </summary>
        public static int insertDomain(DomainModel Dn)
        {
            string sql = "INSERT INTO Domain ([domainName],[tierID]) values (@domainName, @tierID); SELECT last_insert_rowid() as int";
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
                try
                {
                    var result = cnn.Query<int>(sql, Dn).SingleOrDefault();
                    Dn.domainID = result;
                    return result;
                }
                catch (SQLiteException)
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Deletes by this object's domainID. Returns rows affected, 0 when none matched, or -1 on
        /// a SQLite error, such as levels or focus groups still pointing at the domain.
        /// </summary>
        public int deleteDomain(DomainModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string sql = "delete from Domain where domainID=@domainID";
                    var result = cnn.Execute(sql, new { domainID });
                    return result;
                }
            }
            catch (SQLiteException)
            {
                return -1;
            }
        }
    }
}
