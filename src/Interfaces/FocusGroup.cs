/*
 * Lists, adds and deletes FocusGroup rows tied to a domain, with Dapper over a new SQLite
 * connection per call. Listing filters by the instance's domainID and deleting keys on its
 * focusgroupID, so the caller must set those on the instance before calling.
 */
using Dapper;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace FirstDeskAPP.Interfaces
{
    public class FocusGroup
    {
        public int focusgroupID { get; set; }
        public string focusName { get; set; }
        public int domainID { get; set; }

        public List<FocusGroup> listofFocusGroup = new List<FocusGroup>();
        public FocusGroup() { }

        /// <summary>
        /// Copies the new row id into focusg.focusgroupID and returns it. Returns -1 on an SQLite
        /// error; other exceptions are not caught.
        /// </summary>
        public static int insertFG(FocusGroup focusg)
        {
            string sql = "INSERT INTO FocusGroup ([focusName],[domainID]) values (@focusName, @domainID); SELECT last_insert_rowid() as int";
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
                try
                {
                    var result = cnn.Query<int>(sql, focusg).SingleOrDefault();
                    focusg.focusgroupID = result;
                    return result;
                }
                catch (SQLiteException)
                {
                    return -1;
                }
            }

        }
        /// <summary>
        /// The fgDo argument is not read. Returns the id and name of the groups in this instance's
        /// domain, or null on any error.
        /// </summary>
        public List<FocusGroup> retrieveFGDomain(FocusGroup fgDo)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<FocusGroup> focusGrouplist = cnn.Query<FocusGroup>("select focusgroupID, focusName from FocusGroup where domainID= @domainID", new { domainID }).ToList();

                    return focusGrouplist;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes by this instance's focusgroupID and returns the number of deleted rows, or -1
        /// for an SQLite error.
        /// </summary>
        public int deleteFocusGroup(FocusGroup fg)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {

                using (cnn)
                {
                    string sql = "delete from FocusGroup where focusgroupID=@focusgroupID";
                    var result = cnn.Execute(sql, new { focusgroupID });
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
