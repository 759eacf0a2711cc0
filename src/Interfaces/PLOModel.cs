/*
 * Reads and writes plo rows tied to a programme in SQLite through Dapper. Each method opens and
 * disposes its own connection. Reads return null on any exception, and writes return the new id or
 * the affected row count, or -1 on a SQLiteException. retrieveplo and retrieveplorep build a
 * display label by joining serialPlo and PloName with a dash into PloName, while retrievePlos
 * returns the two columns separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using Dapper;
using System.Windows.Forms;
namespace FirstDeskAPP.Interfaces
{
    class PLOModel
    {
        public int PloID { get; set; }
        public int programID { get; set; }
        public string serialPlo { get; set; }
        public string PloName { get; set; }
        public string objective { get; set; }
        public List <CLOModel> listofAll = new List<CLOModel>();
        public PLOModel()
        {
        }
        public PLOModel(int cid, string cname)
        {
            PloID = cid;
            PloName = cname;   
        }
        /// <summary>
        /// Fills only PloID and a label of the form serialPlo-PloName; for example, serial 2 and
        /// name Ethics give "2-Ethics". In SQLite, || yields NULL if either column is NULL, so the
        /// whole label is then null. An unknown programID gives an empty list.
        /// </summary>
        public List<PLOModel> retrieveplo(int programID)
        {
            using (IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring")))

            {
                try
                {
                    var output = cnn.Query<PLOModel>(@"Select PloID,serialPlo||'-'|| PloName PloName from plo,program where program.programID=plo.programID and program.programID=" + programID, new DynamicParameters()).ToList();
                    
                    return output;
                }
                catch 
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// member, the one row that Member Basic Data keeps, is left joined, so the outcomes come
        /// back with a null objective while member is empty.
        /// </summary>
        public List<PLOModel> retrieveplorep(int programID)
        {
            using (IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring")))

            {
                try
                {
                    // The left join has no ON clause, so each plo is paired with every member row;
                    // more than one member row would repeat every outcome.
                    var output = cnn.Query<PLOModel>(@"Select serialPlo||'-'|| PloName PloName,objective from plo,program left join member where program.programID=plo.programID and program.programID=" + programID, new DynamicParameters()).ToList();

                    return output;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the new plo id, read back with last_insert_rowid in the same command, or -1 on a
        /// SQLite error.
        /// </summary>
        public static int insertPLO(PLOModel Dn)
        {
            string sql = "insert into plo ([ploName],[programID],[serialPlo]) values (@ploName,@programID,@serialPlo);SELECT last_insert_rowid() as int";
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
        /// Rewrites the name, programme and serial of the row with Dn.PloID. Returns the number of
        /// rows changed, which is 0 when no plo has that id.
        /// </summary>
        public int UpdatePlo(PLOModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string sql = "Update Plo set ploName =@ploName ,programID=@programID ,serialPlo=@serialPlo where ploID=" + Dn.PloID + "";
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
        /// Deletes by Dn.PloID and returns the number of rows removed, which is 0 for an unknown
        /// id.
        /// </summary>
        public int deletePlo(PLOModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string sql = "delete from plo where ploID=" + Dn.PloID + "";
                    return cnn.Execute(sql);
                }
            }
            catch (SQLiteException)
            {
                return -1;
            }
        }

        /// <summary>
        /// First throws when no programme has the id, and the catch turns that into null, the same
        /// result as a failed connection.
        /// </summary>
        public string retrieveProg(int vProgId)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
               
                using (cnn)
                {
                    var prgName = cnn.Query<string>("Select programName from Program where programID=" + vProgId + "", new DynamicParameters()).First();
                    return prgName;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns ploID, programID, ploName and serialPlo as separate columns, rather than the
        /// joined label that retrieveplo builds.
        /// </summary>
        public List<PLOModel> retrievePlos(int vProgId)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {

                using (cnn)
                {
                    var plos = cnn.Query<PLOModel>("Select ploid,programID,ploName,serialPlo from Plo  where programID=" + vProgId + "", new DynamicParameters()).ToList();
                    return plos;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts one plo from Dn's PloName, serialPlo and programID. A SQLite error gives -1.
        /// </summary>
        public static int insertPlos(PLOModel Dn)
        {
            string sql = "insert into Plo ([ploName],[serialPlo],[programID]) values (@PloName,@serialPlo,@programID)";
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
                try
                {
                    int cid = cnn.Query<int>(sql, Dn).SingleOrDefault();
                    return cid;
                }
                catch (SQLiteException e)
                {
                    String h= e.Message;
                    return -1;
                }
            }
        }
        /// <summary>
        /// Same statement as deletePlo, but static, so no PLOModel instance is needed to call it.
        /// </summary>
        public static int DeletePlos(PLOModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string sql = "Delete from Plo where ploID =" + Dn.PloID + "";
                    return cnn.Execute(sql);
                }
            }
            catch (SQLiteException)
            {
                return -1;
            }
        }

        /// <summary>
        /// Changes only the name and serial and leaves programID as stored, unlike UpdatePlo, which
        /// also rewrites programID.
        /// </summary>
        public int Updateplo(PLOModel Dn)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string sql = "Update Plo set ploName =@PloName ,serialPlo=@serialPlo  where ploID=" + Dn.PloID + "";
                    int count = cnn.Execute(sql, Dn);
                    return count;
                }
            }
            catch (SQLiteException p)
            {
                String s = p.Message;
                return -1;
            }
        }

    }
}
