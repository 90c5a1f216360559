/*
 * Runs a full SQL Server backup of the database named in DataBaseName, writing it to
 * backupFilePath joined directly with backupFileName. The connection string comes from the shared
 * configuration, and all three values go in as command parameters. The method returns true when
 * the statement completes, and false after showing a message box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GUIMagazzino
{

    public class clsUtility
    {
        #region Private Member Variables
        private string _dbName;
        private string _filePath;
        private string _bkfilePath;
        private string _bkfileName;
        #endregion

        #region Exposed Member Variables
        public string DataBaseName { get { return _dbName; } set { _dbName = value; } }
        public string backupFilePath { get { return _bkfilePath; } set { _bkfilePath = value; } }
        public string backupFileName { get { return _bkfileName; } set { _bkfileName = value; } }
        #endregion
        #region BackUp
        /// <summary>
        /// Set the three properties first. Path and name are joined with no separator, so the path
        /// needs its trailing backslash, e.g. "C:\bk\" + "db.bak".
        /// </summary>
        public bool BackupDatabase()
        {
            try
            {
                string qry = "";
                qry = "BACKUP DATABASE @dbName TO DISK = @diskPath";
                qry = qry + " WITH NOFORMAT, INIT, NAME = @backupName";
                qry += ", SKIP, NOREWIND, NOUNLOAD, STATS = 10" ;
                                                                //stats % dello stato
                var ConnectionString = SharedMagazzino.Common.Config.GetConnectionString();
                SqlConnection cnn = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand(qry, cnn);
                // Zero removes the command timeout, so a long backup is not cut off.
                cmd.CommandTimeout = 0;
                // A null name is sent as an empty string.
                cmd.Parameters.AddWithValue("@dbName", _dbName ?? "");
                cmd.Parameters.AddWithValue("@diskPath", _bkfilePath + _bkfileName);
                cmd.Parameters.AddWithValue("@backupName", _dbName + "-Full Database Backup");
                cnn.Open();
                cmd.ExecuteNonQuery();
                return true;

            }

            catch (Exception e)
            {
                // Any exception, from opening the connection or from the backup itself, ends here.
                MessageBox.Show("errore", e.Message);
                return false;
            }
        }
        #endregion
    }
}
