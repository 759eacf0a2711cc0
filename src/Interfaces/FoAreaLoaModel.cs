using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using Dapper;

namespace FirstDeskAPP.Interfaces
{
    public class FoAreaLoaModel
    {
        public int focusareaID { get; set; }
        public int loaID { get; set; }
        public string loaName { get; set; }

        public List<FoAreaLoaModel> listofFALOA = new List<FoAreaLoaModel>();
        public List<LoaModel> listofLoa = new List<LoaModel>();

        public FoAreaLoaModel() { }

        /// <summary>
        /// Replaces the whole level set of focus area faid. Existing links are deleted first, so an
        /// empty list clears them all and returns 0. The delete and the inserts run in one
        /// transaction, so a failed insert keeps the old links.
        /// </summary>
        public static int insertLoas(List<LoaModel> c, int faid)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
            
                try
                {
                    int result;
                    int i = 0;
                    cnn.Open();
                    IDbTransaction tr = cnn.BeginTransaction();
                    string sql = "delete from FoAreaLoa where focusareaID=@faid";
                    result = cnn.Execute(sql, new { faid }, tr);
                    // Returns the number of inserts issued, not rows verified. Only SQLite errors
                    // give -1, and a null list throws to the caller; either way nothing is committed.
                    for (int j = 0; j < c.Count; j++)
                    {
                        LoaModel lm = c[j];
                        sql = "INSERT INTO FoAreaLoa ([focusareaID],[loaID]) values (@faid,@loaID);";

                        var r = cnn.Query<int>(sql, new { faid, lm.loaID }, tr);

                        i++;
                    }
                    tr.Commit();
                    return i;
                }
                catch (SQLiteException e)
                {
                    string str = e.Message;
                    return -1;
                }
            }

        }

        /// <summary>
        /// Also stores the result in listofFALOA. Links whose Loa row is missing are left out by
        /// the join. Any error gives null.
        /// </summary>
        public List<FoAreaLoaModel> retrieveFoAreaLoa(int flid)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    listofFALOA = cnn.Query<FoAreaLoaModel>("select l.loaName, l.loaID from FoAreaLoa fa,Loa l where fa.loaID =l.loaID and fa.focusareaID=@flid", new { flid }).ToList();
                    return listofFALOA;
                }
            }
            catch (Exception e)
            {
                string str = e.Message;
                return null;
            }
        }


    }

}
