/*
 * Maps each Tier row onto a TierModel and returns all of them as a list, which both programme
 * screens bind to their tier combo box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Dapper;

namespace FirstDeskAPP.Interfaces
{
    public class TierModel
    {
        public int tierID { get; set; }
        public string tierName { get; set; }

        public TierModel() { }

        /// <summary>
        /// Every tier in id order. Null on any error.
        /// </summary>
        public static List<TierModel> retrieveTier()
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    // Dapper fills properties whose names match the selected columns; a renamed
                    // column leaves its property at the default.
                    List<TierModel> tierlist = cnn.Query<TierModel>("select tierID, tierName from Tier order by tierID").ToList();
                    return tierlist;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
