using System.Data;
using System.Data.SQLite;
using System.Linq;
using Dapper;

namespace FirstDeskAPP.Interfaces
{
    /// <summary>
    /// The one member row: the college, the department and the objective that the reports join.
    /// </summary>
    public class MemberModel
    {
        public string collegename { get; set; }
        public string depName { get; set; }
        public string objective { get; set; }

        public MemberModel() { }

        /// <summary>
        /// The member row, or null when the table is empty or the query fails.
        /// </summary>
        public static MemberModel retrieveMember()
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    return cnn.Query<MemberModel>("select collegename, depName, objective from member limit 1").FirstOrDefault();
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts the row when the table is empty, else updates it, so the table keeps one row.
        /// Returns rows written, or -1 on a SQLite error.
        /// </summary>
        public static int saveMember(MemberModel m)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
                try
                {
                    int count = cnn.ExecuteScalar<int>("select count(1) from member");
                    string sql = count == 0
                        ? "insert into member ([collegename],[depName],[objective]) values (@collegename,@depName,@objective)"
                        : "update member set collegename=@collegename, depName=@depName, objective=@objective";
                    return cnn.Execute(sql, m);
                }
                catch (SQLiteException)
                {
                    return -1;
                }
            }
        }
    }
}
