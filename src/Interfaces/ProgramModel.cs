/*
 * Holds a programme row and runs its SQLite queries through Dapper. It lists the programmes of a
 * tier, fetches one programme for a report alongside member details, reads college and department
 * names from the member table, and inserts, updates and deletes programme rows. Each method opens
 * and disposes its own connection. Reads return null on any exception, and writes return -1 on a
 * SQLiteException. retrieveProgram and retrieveProg filter on this instance's tierID, set by the
 * one-argument constructor, while the other reads take their id as an argument.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using Dapper;
using System.Windows.Forms;
namespace FirstDeskAPP.Interfaces
{
    public class ProgramModel
    {
        public int programID { get; set; }
        public int tierID { get; set; }
        public string programName { get; set; }
        public string progCode { get; set; }
        public  string collegename{get; set;}
        public string depname { get; set; }
        public string objective { get; set; }
        public string Spec { get; set; }
        public string Tiername { get; set; }

        public string progAim { get; set; }
        /// <summary>
        /// Static, so a single list is shared by every ProgramModel rather than held per instance.
        /// </summary>
        public static List<ProgramModel> listofProgram = new List<ProgramModel>();
        public ProgramModel()
        {
        }

        public ProgramModel(int pid, string pname)
        {
            programID = pid;
            programName = pname;
        }

        /// <summary>
        /// Sets the tier that retrieveProgram and retrieveProg filter on.
        /// </summary>
        public ProgramModel(int tid)
        {
            tierID = tid;
        }
        /// <summary>
        /// Filters on this instance's tierID, so create the object with ProgramModel(int tid)
        /// first. Only programID and programName are filled in each result.
        /// </summary>
        public List<ProgramModel> retrieveProgram(ProgramModel plist)
        {
            List < ProgramModel > li = new List<ProgramModel>();
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    li = cnn.Query<ProgramModel>("select programID, programName from Program where tierID= " + tierID + "", new DynamicParameters()).ToList();
                    return li;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Like retrieveProgram, but it keeps only programmes that have at least one course.
        /// DISTINCT collapses a programme with several courses into one row.
        /// </summary>
        public List<ProgramModel> retrieveProg(ProgramModel plist)
        {
            List<ProgramModel> li = new List<ProgramModel>();
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    li = cnn.Query<ProgramModel>("select distinct program.programID, programName from Program,course where program.programID=course.programID and program.tierID= " + tierID + "", new DynamicParameters()).ToList();
                    return li;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// member is left joined with no condition, so each distinct member row yields its own line
        /// for the programme. An empty member table yields one line with null member columns.
        /// </summary>
        public List<ProgramModel> retrieveProgrep(int progid)
        {
            List<ProgramModel> li = new List<ProgramModel>();
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    li = cnn.Query<ProgramModel>("select distinct program.programID,progcode,collegename,depname,objective,spec, programName,progAim from Program left join member where program.programID= " + progid + "", new DynamicParameters()).ToList();
                    return li;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the first member row. Null when member is empty (First throws and the catch
        /// returns null) or collegename is NULL.
        /// </summary>
        public string retrievecollege()
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {

                using (cnn)
                {
                    var collegename = cnn.Query<string>("Select collegename from member", new DynamicParameters()).First();
                    return collegename;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Follows the same rule as retrievecollege. It returns depName from the first member row,
        /// or null when member is empty.
        /// </summary>
        public string retrieveDepName()
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {

                using (cnn)
                {
                    var depname = cnn.Query<string>("Select depName from member", new DynamicParameters()).First();
                    return depname;
                }
            }
            catch
            {
                return null;
            }
        }



        /// <summary>
        /// FirstOrDefault makes an unknown tier id return null instead of throwing. The result is
        /// also stored in this instance's Tiername.
        /// </summary>
        public string retrieveTier(int vTierId)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {

                using (cnn)
                {
                    Tiername = cnn.Query<string>("Select tierName from Tier Where tierID= " + vTierId + "", new DynamicParameters()).FirstOrDefault();
                    return Tiername;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Fills tierID, programID, name, code, Spec and progAim for each programme in the tier,
        /// where retrieveProgram fills only the id and name.
        /// </summary>
        public List<ProgramModel> retrieveprogramm(int vTierId)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {

                using (cnn)
                {
                    var pname = cnn.Query<ProgramModel>("Select tierID,programID, programName,progCode,Spec,progAim from Program Where tierID= " + vTierId + "", new DynamicParameters()).ToList();
                    return pname;
                }
            }
            catch
            {
                return null;
            }
        }




        /// <summary>
        /// Returns the new programID, read back with last_insert_rowid in the same command, or -1
        /// on a SQLite error.
        /// </summary>
        public static int insertProg(ProgramModel Dn)
        {
            string sql = "insert into Program ([programName],[progCode],[tierID],[Spec],[progAim]) values (@programName,@progCode,@tierID,@Spec,@progAim);SELECT last_insert_rowid() as int";
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
                try
                {
                    int cid = cnn.Query<int>(sql, Dn).SingleOrDefault();
                    return cid;
                }
                catch (SQLiteException)
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// Updates the row keyed by Dn.programID and returns the number of rows changed, which is 0
        /// when none matched.
        /// </summary>
        public int Updateprogram(ProgramModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string sql = "Update Program set programName =@programName ,progCode=@progCode ,tierID=@tierID, Spec=@Spec, progAim=@progAim where programID=" + Dn.programID + "";
                    int count = cnn.Execute(sql, Dn);
                    return count;
                }
            }
            catch (SQLiteException)
            {
                return -1;
            }
        }
        /// <summary>
        /// Deletes only the Program row and returns the number of rows removed, or -1 on a SQLite
        /// error.
        /// </summary>
        public int deleteProg(ProgramModel c)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string sql = "delete from Program where programID=" + c.programID + "";
                    return cnn.Execute(sql);
                }
            }
            catch (SQLiteException)
            {
                return -1;
            }
        }


    }
}
