/*
 * Reads the focus areas linked to an mcID through the managecofocusarea table, either as a
 * numbered block of text or as a list. Both methods run the same join with a fresh SQLite
 * connection, and they store the rows in listofareas as well as using them.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace FirstDeskAPP.Interfaces
{
    class manageCoFocusarea
    {
        public int focusareaID { get; set; }
        public int mcID { get; set; }
        public string focusareaname { get; set; }
        public List<manageCoFocusarea> listofareas = new List<manageCoFocusarea>();

        public manageCoFocusarea() { }
        /// <summary>
        /// Builds one line per area as number, dash and name, then drops the final newline, so
        /// areas A and B give "1-A\n2-B". With no areas the string is empty, Substring gets length
        /// -1 and throws, and the catch returns null, the same result as a query failure.
        /// </summary>
        public string Retriveareas(int mcid)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string areadata = "";
                    listofareas = cnn.Query<manageCoFocusarea>("select focusarea.focusareaname,focusarea.focusareaID from managecofocusarea cof,focusarea where cof.focusareaID=focusarea.focusareaID  and cof.mcID=@mcid", new { mcid }).ToList();
                    for (int i = 0; i < listofareas.Count; i++)
                    {
                        areadata = areadata + (i + 1) + "-" + listofareas[i].focusareaname + "\n";
                    }
                    return areadata.Substring(0, areadata.Length - 1);
                }

            }
            catch (Exception e)
            {
                string Emsg = e.Message;
                return null;
            }
        }
        /// <summary>
        /// Returns the joined rows directly. No linked areas gives an empty list, and an error
        /// gives null.
        /// </summary>
        public List<manageCoFocusarea> Retriveareas_list(int mcid)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    listofareas = cnn.Query<manageCoFocusarea>("select focusarea.focusareaname,focusarea.focusareaID from managecofocusarea cof,focusarea where cof.focusareaID=focusarea.focusareaID  and cof.mcID=@mcid", new { mcid }).ToList();
                    return listofareas;
                }

            }
            catch (Exception e)
            {
                string Emsg = e.Message;
                return null;
            }
        }
    }
}
