/*
 * Reads a named connection string from app configuration and holds SQLite command, adapter and
 * dataset fields plus static tier and domain lists.
 */
using Dapper;
using FirstDeskAPP.Interfaces;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;

namespace FirstDeskAPP
{
    public class SqliteDataAccess
    {
        // Loads and returns the connection string from the configuration file.
        public static string LoadConnectionString(string id = "fensalix-connstring")
        {
            // If no entry matches id, the indexer yields null and reading ConnectionString throws.
            return ConfigurationManager.ConnectionStrings[id].ConnectionString;
        }
        private SQLiteCommand sql_cmd;
        private SqlDataReader dr;
        private SQLiteDataAdapter DB;
        private DataSet DS = new DataSet();

        public SqliteDataAccess()
        {
        }
        
        /// <summary>
        /// Static, so all instances share both lists for the process's lifetime.
        /// </summary>
        private static List<TierModel> listofTier = new List<TierModel>();
        public static List<DomainModel> listofDomain = new List<DomainModel>();
        
    }
}
