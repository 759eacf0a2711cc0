/*
 * Links a course to a domain and a focus group through managecourse rows, and reads and writes
 * those rows in SQLite through Dapper. Each read joins domain, course and focus group rows (the
 * report reads also join clo, loa and program) and then calls manageCoFocusarea.Retriveareas once
 * per row to fill areaName. insertManagecr returns the mcID of an existing or new row for a
 * course, domain and focus group, and insertMarea replaces the focus areas kept under that mcID,
 * so a caller needs the mcID from the first before calling the second. Each method opens and
 * disposes its own connection and reports failure with null or -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using Dapper;
namespace FirstDeskAPP.Interfaces
{
    /// <summary>
    /// Dapper fills the properties by matching query column names, which is why
    /// FocusGroup.focusName is aliased to focusgroupName in the selects.
    /// </summary>
    class ManagecourseModel
    {
        public int mcID { get; set; }
        public int tierID { get; set; }
        public String loaName { get; set; }
        public String domainName { get; set; }
        public List<manageCoFocusarea> listofareas = new List<manageCoFocusarea>();
        public List<FocusArea> listoffocusarea = new List<FocusArea>();

        public String focusgroupName { get; set; }
        public String courseName { get; set; }

   


        public int programeID{ get; set; }
        /// <summary>
        /// No query column fills this; it is set after each read from the row's mcID through
        /// Retriveareas.
        /// </summary>
        public String areaName { get; set; }
        public String cloName { get; set; }
        public String programName { get; set; }
        public String focusareaName { get; set; }
        public int courseID { get; set; }
        public  int domainID { get; set; }
        public int focusgroupID { get; set; }
        public int focusareaID{ get; set; }

        public ManagecourseModel()
        {
        }
        /// <summary>
        /// Sets the keys that Retrivedata filters on (courseID and domainID) and that
        /// insertManagecr matches on (all three).
        /// </summary>
        public ManagecourseModel(int cid, int domainID, int fogrID)
        {
            courseID = cid;
            this.domainID = domainID;
            focusgroupID = fogrID;
        }
        /// <summary>
        /// Filters on this instance's courseID and domainID, so build the object with the
        /// three-argument constructor first. mcID is in the select list, so each matching
        /// managecourse row gives its own line; for example, one course in one domain under two
        /// focus groups gives two rows.
        /// </summary>
        public List<ManagecourseModel> Retrivedata()
        {
            using (IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring")))

            {

                try
                {
                    var output = cnn.Query<ManagecourseModel>("select distinct domain.tierID,managecourse.mcID,domain.domainid,domain.domainName,course.courseId, course.courseName,FocusGroup.focusgroupID,FocusGroup.focusName focusgroupName from domain,course,managecourse,FocusGroup where domain.domainID=managecourse.domainID  and course.courseID=managecourse.courseID and focusgroup.focusgroupID=managecourse.focusgroupID and managecourse.courseID=" + courseID + " and managecourse.domainID=" + domainID , new DynamicParameters()).ToList();

                    // Each row costs one more query through a fresh manageCoFocusarea. An empty
                    // result skips the loop and returns an empty list, not null.
                    for (int k = 0; k < output.Count; k++)
                    {
                        manageCoFocusarea mco = new manageCoFocusarea();
                        output[k].areaName = mco.Retriveareas(output[k].mcID);
                    }
                    return output;
                }
                catch (Exception ex)
                {
                    String strError = ex.Message;
                    // Any exception, including a failed connection, gives null, so callers must
                    // tell null apart from an empty list.
                    return null;
                }
            }
        }
        /// <summary>
        /// Report read that also joins clo, loa and program. Only links with at least one clo row
        /// whose loa belongs to the same domain appear, and each such clo gives its own row with
        /// cloName and loaName.
        /// </summary>
        public List<ManagecourseModel> Retriverepdata(int courseid,int domainid)
        {
            using (IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring")))

            {

                try
                {
                    var output = new List<ManagecourseModel>();
                    // A domainid of 0 selects the second query, which drops the domain filter and
                    // returns the course's links across all domains.
                    if(domainid!=0)
                    {
                         output = cnn.Query<ManagecourseModel>("select distinct Program.programName,domain.tierID,managecourse.mcID,domain.domainid,domain.domainName,course.courseId, course.courseName,FocusGroup.focusgroupID,FocusGroup.focusName focusgroupName,cloName,loaName from domain,course,managecourse,FocusGroup,clo,loa,Program where domain.domainID=managecourse.domainID  and domain.domainID=loa.domainID and clo.loaID=loa.loaID and course.courseID=managecourse.courseID and Course.programID = Program.programID and managecourse.mcID=clo.mcID and focusgroup.focusgroupID=managecourse.focusgroupID and managecourse.courseID=" + courseid + " and managecourse.domainID=" + domainid , new DynamicParameters()).ToList();
                    }
                    else
                    {
                        output = cnn.Query<ManagecourseModel>("select distinct Program.programName,domain.tierID,managecourse.mcID,domain.domainid,domain.domainName,course.courseId, course.courseName,FocusGroup.focusgroupID,FocusGroup.focusName focusgroupName,cloName,loaName from domain,course,managecourse,FocusGroup,clo,loa,Program where domain.domainID=managecourse.domainID  and domain.domainID=loa.domainID and clo.loaID=loa.loaID and course.courseID=managecourse.courseID and Course.programID = Program.programID and managecourse.mcID=clo.mcID and focusgroup.focusgroupID=managecourse.focusgroupID and managecourse.courseID=" + courseid , new DynamicParameters()).ToList();
                    }


                    // Several clo rows can share one mcID, so the same areaName is fetched again
                    // for each of them.
                    for (int k = 0; k < output.Count; k++)
                    {
                        manageCoFocusarea mco = new manageCoFocusarea();
                        output[k].areaName = mco.Retriveareas(output[k].mcID);
                    }
                    return output;
                }
                catch (Exception ex)
                {
                    String strError = ex.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Runs the same query as the domainid 0 branch of Retriverepdata, so it covers every
        /// domain of the course.
        /// </summary>
        public List<ManagecourseModel> Retriverepclo(int courseid)
        {
            using (IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring")))

            {

                try
                {
                    var output = new List<ManagecourseModel>();

                    output = cnn.Query<ManagecourseModel>("select distinct Program.programName,domain.tierID,managecourse.mcID,domain.domainid,domain.domainName,course.courseId, course.courseName,FocusGroup.focusgroupID,FocusGroup.focusName focusgroupName,cloName,loaName from domain,course,managecourse,FocusGroup,clo,loa,Program where domain.domainID=managecourse.domainID  and domain.domainID=loa.domainID and clo.loaID=loa.loaID and course.courseID=managecourse.courseID and Course.programID = Program.programID and managecourse.mcID=clo.mcID and focusgroup.focusgroupID=managecourse.focusgroupID and managecourse.courseID=" + courseid , new DynamicParameters()).ToList();
                    


                    for (int k = 0; k < output.Count; k++)
                    {
                        manageCoFocusarea mco = new manageCoFocusarea();
                        output[k].areaName = mco.Retriveareas(output[k].mcID);
                    }
                    return output;
                }
                catch (Exception ex)
                {
                    String strError = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Works as find-or-create. It returns the mcID of the row that matches courseID, domainID
        /// and focusgroupID, inserts a row first if none matches, and also writes the id into
        /// c.mcID. A second call with the same three values returns the same mcID instead of adding
        /// a duplicate. A SQLite error returns -1 and leaves c.mcID unchanged, because the
        /// assignment comes last in each branch.
        /// </summary>
        public static int insertManagecr(ManagecourseModel c)
        {
            int count;
            string sql = "select count(1) from Managecourse where courseid="+c.courseID + " and domainID="+c.domainID+" and focusgroupID= "+c.focusgroupID;
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
                try
                {
                    count= cnn.ExecuteScalar<int>(sql);
                    int cid;
                    if (count == 0)
                    {
                        // The insert and last_insert_rowid run as one command on the same
                        // connection, so the rowid of the new row is read back and taken as the
                        // mcID.
                        sql = "INSERT INTO Managecourse ([courseID],[domainID],[focusgroupID]) values (@courseID, @domainID, @focusgroupID); SELECT last_insert_rowid() as int";
                        cid = cnn.Query<int>(sql, c).SingleOrDefault();
                        c.mcID = cid;
                    }
                    else

                    {
                       // The count was non-zero, so this reads the mcID of the first matching row.
                       sql= "select mcid from Managecourse where courseid=" + c.courseID + " and domainID=" + c.domainID + " and focusgroupID= " + c.focusgroupID;
                        cid= cnn.ExecuteScalar<int>(sql); 
                        c.mcID = cid;
                    }
                    return cid;
                }
                catch (SQLiteException e)
                {
                    String strError=e.Message;
                    return -1;
                }
            }
        }

        /// <summary>
        /// Replaces rather than appends. It deletes every managecofocusarea row for mcid, inserts
        /// one row per FocusArea in c, and returns the number inserted; for example, three areas
        /// give 3. An empty list clears the links and returns 0. A SQLite error part way through
        /// returns -1, and rows already deleted or inserted stay as they are because no transaction
        /// wraps the steps.
        /// </summary>
        public static int insertMarea(List<FocusArea> c,int mcid)
        {
            int count;
            string sql;
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
                try
                {
                    sql = "delete from managecofocusarea where mcID=" + mcid + "";
                    count = cnn.Execute(sql);
                    int rec = 0;
                    for (int j = 0; j < c.Count; j++)
                    {
                        FocusArea fc =c[j];
                        sql = "INSERT INTO Managecofocusarea ([mcid],[focusareaID]) values (" + mcid + "," + fc.focusareaID + ");";
                        int cid = cnn.Query<int>(sql).SingleOrDefault();
                        rec++;
                    }
                    return rec;
                }
                catch (SQLiteException e)
                {
                    String strError = e.Message;
                    return -1;
                }
            }
        }
        /// <summary>
        /// Returns -2 while any clo row still refers to the mcID. Otherwise it deletes the
        /// focus-area links and then the managecourse row, and returns the count deleted from
        /// managecourse (0 when none matched). The key used is this instance's mcID.
        /// </summary>
        public int deletemc(ManagecourseModel m)
        {

            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                int count = 0;
                using (cnn)
                {
                    string sql = "select count(1) from clo where mcID=" + mcID;
                    count = cnn.ExecuteScalar<int>(sql);
                    if (count == 0)
                    { 
                    // The child links go first, so no managecofocusarea row is left pointing at a
                    // removed managecourse row.
                    sql = "delete from managecofocusarea where mcID=" + mcID + "";
                    count = cnn.Execute(sql);
                    sql = "delete from managecourse where mcID=" + mcID + "";
                    count = cnn.Execute(sql);
                        return count;
                    }
                    else
                        return -2;
                }
            }
            catch (SQLiteException e)
            {
                return -1;
            }

        }
        /// <summary>
        /// Replaces the focus areas under C.mcID through insertMarea before touching managecourse,
        /// then sets the row's course, domain and focus group from C; the WHERE clause uses this
        /// instance's mcID. Returns the number of updated rows, or -1 on any exception. The
        /// focus-area replacement stays in place if the update then fails.
        /// </summary>
        public int Updatemc(ManagecourseModel C,List<FocusArea> l)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                int r = insertMarea(l, C.mcID);
                using (cnn)
                {


                    string sql = "UPDATE managecourse SET courseID=@courseID, domainID=@domainID, focusgroupID=@focusgroupID where mcID=" + mcID+"";
                    int count = cnn.Execute(sql,C);
                    return count;
                }
            }
            catch(Exception ex)
            {
                String s = ex.Message;
                return -1;
            }
        }

    }
}
