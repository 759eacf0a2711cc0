/*
 * Holds verbs listed under an loa row within a domain, and reads, inserts and deletes them in
 * SQLite through Dapper. The constructors set the domainID and loaID that the read methods filter
 * on, so a caller builds the object with those keys before calling retriveVerb_child or
 * retrieveLoaverb. Reads return null on error, and writes return -1 on a SQLiteException.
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
    public class VerbModel
    {
        public int verbID { get; set; }
        public string verbName { get; set; }
        public string loaName { get; set; }
        public int loaID { get; set; }
        public int domainID { get; set; }
        public List<LoaModel> listofLoa = new List<LoaModel>();
        public List<VerbModel> listofVerb = new List<VerbModel>();

        public VerbModel()
        {

        }

        public VerbModel(int domainID)
        {
            this.domainID = domainID;
        }

        public VerbModel(int domainID, int loaID, string verbName)
        {
            this.domainID = domainID;
            this.loaID = loaID;
            this.verbName = verbName;
        }
        public VerbModel(int domainID, int loaID)
        {
            this.domainID = domainID;
            this.loaID = loaID;
        }

        /// <summary>
        /// Needs both domainID and loaID set on the instance. Each verb of that loa is returned
        /// with the loa's name repeated on every row. An loa outside the domain gives an empty
        /// list.
        /// </summary>
        public List<VerbModel> retriveVerb_child()
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    var output = cnn.Query<VerbModel>("select loa.loaID, loa.loaName,verb.verbName,verb.verbID from Loa,verb where loa.loaID=verb.loaID and domainId=" + domainID + " and verb.loaID=" + loaID, new DynamicParameters()).ToList();
                    return output;
                }
            }
            catch (Exception ex)
            {
                String strError = ex.Message;
                return null;
            }
        }
       

        /// <summary>
        /// Stores the new id in vb.verbID as well as returning it. On a SQLite error, vb.verbID is
        /// left unchanged.
        /// </summary>
        public static int insertVerb(VerbModel vb)
        {
            string sql = "INSERT INTO Verb ([loaID],[verbName]) values ( @loaID,@verbName); SELECT last_insert_rowid() as int";
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            using (cnn)
            {
                try
                {
                    int cid = cnn.Query<int>(sql, vb).SingleOrDefault();
                    vb.verbID = cid;
                    return cid;
                }
                catch (SQLiteException e)
                {
                    String p = e.Message;
                    return -1;
                }
            }
        }
        /// <summary>
        /// Deletes by this instance's verbID and returns the number of rows removed.
        /// </summary>
        public int deleteverb(VerbModel v)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    string sql = "delete from verb where verbID=" + verbID + "";
                    return cnn.Execute(sql);
                }
            }
            catch (SQLiteException)
            {
                return -1;
            }
        }
        /// <summary>
        /// Filters on this instance's loaID and fills only verbID and verbName, so loaName stays
        /// null in the results.
        /// </summary>
        public List<VerbModel> retrieveLoaverb(VerbModel l)
        {
            IDbConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring"));
            try
            {
                using (cnn)
                {
                    var output = cnn.Query<VerbModel>("select verbID, verbName from verb where loaID= " + loaID + "", new DynamicParameters()).ToList();
                    return output;
                }
            }
            catch (Exception)
            {
                return null;

            }
        }

    }
}
