/*
 * Reads and writes rows of the Course table through Dapper on SQLite, joining tier and program
 * where their names are needed. Each call opens and disposes its own connection from the
 * "fensalix-connstring" setting. Several methods take their filter or key from the properties of
 * the instance they are called on, not from their argument, so a caller must set courseID, tierID
 * or programID on that instance first. Queries return null on failure, while insert, delete and
 * update report -1. Joined queries skip any course whose tier or program row is missing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Dapper;

namespace FirstDeskAPP.Interfaces
{
    public class CourseModel
    {
        public int courseID { get; set; }
        public string courseName { get; set; }
        public int tierID { get; set; }
        public string tierName { get; set; }
        public int programID { get; set; }
        public string programName { get; set; }
        public string courseCode { get; set; }
        public int teachingHr { get; set; }
        public string coursePre { get; set; }
        public string courseAim { get; set; }

        public List<CourseModel> listofCourse = new List<CourseModel>();
        public CourseModel() { }
        /// <summary>
        /// Filters on the tierID and programID of the instance it is called on; the argument c is
        /// not read. The returned courses have only the six selected columns filled.
        /// </summary>
        public List<CourseModel> retrieveCourse(CourseModel c)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<CourseModel> courseList = cnn.Query<CourseModel>("select courseID, courseName, courseCode, teachingHr,coursePre, courseAim from Course where tierID= @tierID and programID=@programID", new { tierID, programID }).ToList();
                    return courseList;
                }


            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Selects the same columns as retrieveCourse but filters only by this instance's tierID,
        /// so courses of every program in that tier come back.
        /// </summary>
        public List<CourseModel> retrieveCourseTier(CourseModel c)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<CourseModel> courseList = cnn.Query<CourseModel>("select courseID, courseName, courseCode, teachingHr,coursePre, courseAim from Course where tierID= @tierID", new { tierID }).ToList();
                    return courseList;
                }


            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Lists every course paired with its program name; courses with no matching Program row
        /// are left out by the join.
        /// </summary>
        public List<CourseModel> retrieveCourse_withoutier()
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    List<CourseModel> courseList = cnn.Query<CourseModel>("select courseID, courseName,programName from Course,Program where Program.programID=Course.programID").ToList();
                    return courseList;
                }


            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Writes the new row id back into C.courseID as well as returning it. -1 means an SQLite
        /// error, while other exceptions reach the caller.
        /// </summary>
        public static int insertCourse(CourseModel C)
        {
            string sql = "INSERT INTO Course ([courseName],[courseCode],[tierID],[programID],[coursePre],[teachingHr],[courseAim]) values (@courseName, @courseCode, @tierID, @programID, @coursePre, @teachingHr, @courseAim); SELECT last_insert_rowid() as int";
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
                try
                {
                    // The insert and last_insert_rowid run as one command on one connection, so
                    // the id read is that of this row.
                    var result = cnn.Query<int>(sql, C).SingleOrDefault();
                    C.courseID = result;

                    return result;
                }
                catch (SQLiteException)
                {
                    return -1;
                }
            }

        }
        /// <summary>
        /// Deletes the row keyed by this instance's courseID; c is not read. It returns the number
        /// of rows deleted, so 0 means no such course.
        /// </summary>
        public int deleteCourse(CourseModel c)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {

                using (cnn)
                {
                    string sql = "delete from Course where courseID=@courseID";
                    var result = cnn.Execute(sql, new { courseID });
                    return result;
                }

            }
            catch (SQLiteException)
            {
                return -1;
            }
        }
        /// <summary>
        /// The new column values come from C, but the row to update is chosen by the courseID of
        /// the instance this is called on. Returns the number of rows changed, or -1 on any
        /// exception.
        /// </summary>
        public int UpdateCourse(CourseModel C)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string sql = "UPDATE Course SET courseName=@courseName, tierID=@tierID, programID=@programID, courseCode=@courseCode , teachingHr=@teachingHr, coursePre=@coursePre, courseAim=@courseAim where courseID=@courseID";
                    int result = cnn.Execute(sql, new { C.courseName, C.tierID, C.programID, C.courseCode, C.teachingHr, C.coursePre, C.courseAim, courseID });
                    return result;
                }

            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Returns null both for an unknown course id and for a failed query.
        /// </summary>
        public string retrieveCourseName(int cnm)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string str = cnn.Query<string>("select courseName from Course where courseID=@cnm", new { cnm }).First();
                    return str;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Reads tierID as text and parses it. Only SQLite errors give -1: an unknown id makes
        /// First throw InvalidOperationException and a null tier makes int.Parse throw, and both
        /// reach the caller.
        /// </summary>
        public int retrieveCoureTier(int ct)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string str = cnn.Query<string>("select tierID from Course where courseID=@ct", new { ct }).First();
                    return int.Parse(str);
                }
            }
            catch (SQLiteException)
            {
                return -1;
            }
        }

        /// <summary>
        /// Looks up the course with this instance's courseID (c is not read) and returns a new
        /// object holding its program and tier names. Returns null if no course matches or the
        /// query fails.
        /// </summary>
        public CourseModel Coursedata(CourseModel c)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    CourseModel coursemodel = cnn.Query<CourseModel>("select courseID, courseName, programName , Program.programID, course.tierID,tier.tierName from Course,tier, program where tier.tierId=course.tierid and Program.programID=Course.programID and courseID= @courseID", new { courseID }).First();
                    return coursemodel;
                }


            }
            catch (Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Lists the full details of every course in program progid, with tier and program names.
        /// An unknown program gives an empty list and an error gives null.
        /// </summary>
        public List<CourseModel> Coursedatarep(int progid)
        {
            List<CourseModel> coursemodel = new List<CourseModel>();
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string cm ="select courseID,courseName, courseCode,program.programName,course.tierID,tier.tierName,coursePre,teachingHr,courseAim from Course,tier,program where tier.tierId=course.tierid and program.programID=course.programID and course.programID=@progid";
                     coursemodel = cnn.Query<CourseModel>(cm, new { progid }).ToList();
                    return coursemodel;
                }


            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the course with id cid in the same shape as Coursedatarep. The list is empty if
        /// the id is unknown or if the course's tier or program row is missing, and null on error.
        /// </summary>
        public List<CourseModel> Coursefilerep(int cid)
        {
            List<CourseModel> coursemodel = new List<CourseModel>();
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string cm ="select courseCode, courseID,courseName,program.programName,course.tierID,tier.tierName,coursePre,teachingHr,courseAim from Course,tier,program where tier.tierId=course.tierid and program.programID=course.programID and course.courseID=@cid";
                     coursemodel = cnn.Query<CourseModel>(cm, new { cid }).ToList();
                    return coursemodel;
                }


            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
