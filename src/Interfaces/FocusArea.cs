/*
 * Lists, adds and deletes FocusArea rows, each of which belongs to a focus group, through Dapper
 * on SQLite with a fresh connection per call. The list and delete methods read focusgroupID or
 * focusareaID from the instance they are called on, not from their argument, so those properties
 * must be set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Dapper;

namespace FirstDeskAPP.Interfaces
{
    public class FocusArea
    {
        public int focusareaID { get; set; }
        public string focusareaName { get; set; }
        public int focusgroupID { get; set; }

        public List<FocusArea> listoffa = new List<FocusArea>();
        public FocusArea() { }
        /// <summary>
        /// Returns the id and name of the areas whose focusgroupID matches this instance's; l is
        /// not read. Gives null on error.
        /// </summary>
        public List<FocusArea> retrieveFocusArea(FocusArea l)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<FocusArea> areaList = cnn.Query<FocusArea>("select focusareaID, focusareaName from FocusArea where focusgroupID= @focusgroupID", new { focusgroupID }).ToList();
                    return areaList;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Stores the new row id in focusa.focusareaID and returns it. An SQLite error gives -1 and
        /// leaves focusa unchanged.
        /// </summary>
        public static int insertFA(FocusArea focusa)
        {
            string sql = "INSERT INTO FocusArea ([focusareaName],[focusgroupID]) values (@focusareaName, @focusgroupID); SELECT last_insert_rowid() as int";
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
                try
                {
                    var result = cnn.Query<int>(sql, focusa).SingleOrDefault();
                    focusa.focusareaID = result;
                    return result;
                }
                catch (SQLiteException)
                {
                    return -1;
                }
            }

        }

        /// <summary>
        /// Removes the row keyed by this instance's focusareaID. Returns the number of rows
        /// deleted, 0 when none matched, or -1 on an SQLite error.
        /// </summary>
        public int deleteFocusArea(FocusArea focusarea)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {

                using (cnn)
                {
                    string sql = "delete from FocusArea where focusareaID=@focusareaID";
                    var result = cnn.Execute(sql, new { focusareaID });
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
