/*
 * Reads and writes rows of the clo table, and looks up the course, domain and verb data shown
 * beside them, using Dapper over SQLite. Each method opens its own connection from the
 * "fensalix-connstring" setting and disposes it before returning, so calls share no state besides
 * the instance's properties. The one CLOModel type is both the row shape Dapper fills from joined
 * queries and the holder of the methods, and columns a query does not select stay at their
 * defaults. Most errors are turned into null, 0 or -1 instead of being thrown, depending on the
 * method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using Dapper;

namespace FirstDeskAPP.Interfaces
{
    public class CLOModel
    {
        public int mcID { get; set; }
        public int ploID { get; set; }
        public int serialClo { get; set; }
        public String serialPlo { get; set; }
        public int vint { get; set; }
        public int domainID { get; set; }
        public String domainName { get; set; }
        public int CourseID { get; set; }
        public int loaID { get; set; }
        public string loaName { get; set; }
        public int verbID { get; set; }
        public int programID { get; set; }
        public string verbName { get; set; }
        public int CloID { get; set; }
        public string PloName { get; set; }
        public string CloName { get; set; }
        public string Assesment { get; set; }
        public string courseName { get; set; }
        public string programName { get; set; }

        public List<CLOModel> listofAll = new List<CLOModel>();
        public CLOModel() { }
        public CLOModel(int cid, string cname)
        {
            CloID = cid;
            CloName = cname;
        }
        /// <summary>
        /// Returns a new object filled from the course and program join, with only courseName,
        /// programID and programName set; Dn supplies just CourseID. If no course matches, First
        /// throws, and the catch turns that into null, as it does any other error.
        /// </summary>
        public CLOModel retrieveCourse(CLOModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    Dn = cnn.Query<CLOModel>("select courseName,course.programID,programname from Course,program where program.programid=course.programid and courseID=@CourseID", new { Dn.CourseID }).First();
                    return Dn;
                }

            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns null both when no domain has Dn.domainID and when the query fails, so the caller
        /// cannot tell the two apart.
        /// </summary>
        public string retrieveDomain(CLOModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string str= cnn.Query<string>("select domainName from domain where domainID=@domainID", new { Dn.domainID }).First();
                    return str;
                }

            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Lists the verbs whose loaId equals did, filling only verbID and verbName. An unknown did
        /// gives an empty list, while null means the query failed.
        /// </summary>
        public List<CLOModel> retrieveVerb(int did)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<CLOModel> verbList = cnn.Query<CLOModel>("select verbID, verbName From verb where loaId=@did", new { did }).ToList();
                    return verbList;
                }


            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Inner joins clo to loa, plo and verb, so a clo row whose loaID, verbID or ploID has no
        /// matching row is left out of the result.
        /// </summary>
        public List<CLOModel> retrieveclo(int vmcID)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<CLOModel> cloList = cnn.Query<CLOModel>("Select Assesment,cloID,serialClo, cloName, loaName,verbName,serialclo,serialplo,loa.loaID,verb.verbID,clo.cloID,plo.ploID ,plo.ploName from clo,loa,plo,verb where verb.verbID=clo.verbID and clo.ploid=plo.ploid and loa.loaID=clo.loaID and mcID=@vmcID", new { vmcID }).ToList();
                    return cloList;
                }

            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Selects the same columns as retrieveclo but reaches clo rows through managecourse, so it
        /// gathers those of every mcID whose courseID is vcID.
        /// </summary>
        public List<CLOModel> retrieveclorep(int vcID)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<CLOModel> cloList = cnn.Query<CLOModel>("Select Assesment,cloID,serialClo, cloName, loaName,verbName,serialclo,serialplo,loa.loaID,verb.verbID,clo.cloID,plo.ploID ,plo.ploName from clo,loa,plo,verb,managecourse where verb.verbID=clo.verbID and clo.ploid=plo.ploid and loa.loaID=clo.loaID and managecourse.mcID=clo.mcid and managecourse.courseID=@vcID", new { vcID }).ToList();
                    return cloList;

                }

            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Gives the new row the next serialClo within its mcID and returns the new row id, or 0 on
        /// any error.
        /// </summary>
        public static int insertClo(CLOModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            string sql = "";
            using (cnn)
            {
                try
                {
                    // MAX over no rows is NULL, which Dapper's ExecuteScalar<int> turns into 0.
                    // Trace: with no clo yet for mcID 5 the query gives 0, so s becomes 1; with
                    // serials 1 to 3 present it gives 3, so s becomes 4.
                    int s = cnn.ExecuteScalar<int>("SELECT MAX(serialClo) from clo where mcID=@mcID", new { Dn.mcID });
                    if (s == 0)
                        s = 1;
                    else
                        s++;
                    // Both statements run as one command on the same connection, so
                    // last_insert_rowid returns the id of this insert.
                    sql = "insert into clo ([cloName],[mcID],[LoaID],[VerbID],[ploID],[serialClo],[Assesment]) values (@CloName,@mcID,@loaID,@verbID,@ploID,@serialClo,@Assesment);" + "SELECT last_insert_rowid() as int";
                    var result = cnn.Query<int>(sql, new { Dn.CloName, Dn.mcID, Dn.loaID, Dn.verbID, Dn.ploID, serialClo = s, Dn.Assesment }).SingleOrDefault();
                    return result;
                }
                catch (Exception e)
                {
                    string s = e.Message;
                    return 0;
                }
            }
        }
        /// <summary>
        /// Matches on CloID and rewrites cloName, loaID, verbID, ploID and Assesment, leaving mcID
        /// and serialClo as they are. It returns the number of rows changed, so 0 means either that
        /// no row has that CloID or that the update failed.
        /// </summary>
        public int UpdateClo(CLOModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string sql = "Update Clo set cloName=@CloName,loaID=@loaID,verbID=@verbID,ploID=@ploID,Assesment=@Assesment where cloID=@CloID";
                    int result = cnn.Execute(sql, Dn);
                    return result;
                }

            }
            catch (Exception e)
            {
                string s = e.Message;
                return 0;
            }
        }
        /// <summary>
        /// Returns the number of rows deleted, or -1 for an SQLite error; other exception types
        /// reach the caller.
        /// </summary>
        public int deleteClo(CLOModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {

                using (cnn)
                {
                    string sql = "delete from clo where cloID=@CloID";
                    var result = cnn.Execute(sql, new { Dn.CloID });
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
