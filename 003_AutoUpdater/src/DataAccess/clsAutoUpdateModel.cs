/*
 * Carries one auto-update record's fields and sends them all together to the stored procedure
 * SP_AUTO_UPDATE. clsAutoUpdateModel holds the values. clsAutoUpdateBAL inherits them and packs
 * every property, including SP_STATUS, into ten MySQL parameters through
 * clsGenericDalAutoUpdate.GetParameter. Its three public methods differ only in how the
 * procedure's result comes back: a filled DataTable, a filled DataSet, or a rows-affected count.
 * Each method reads its Prop argument, not the instance it is called on, so the caller must fill
 * Prop first.
 */
using System;
using System.Data;
using MySqlConnector;

namespace AutoUpdater.DataAccess
{
    public class clsAutoUpdateModel
    {

        #region Variables
        /// <summary>
        /// Sent as the first procedure parameter, and a null value reaches the procedure as DBNull.
        /// </summary>
        private string _SP_STATUS;

        public string SP_STATUS
        {
            get { return _SP_STATUS; }
            set { _SP_STATUS = value; }
        }
        private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _Filepath;

        public string Filepath
        {
            get { return _Filepath; }
            set { _Filepath = value; }
        }
        private string _FileType;

        public string FileType
        {
            get { return _FileType; }
            set { _FileType = value; }
        }
        private string _Filename;

        public string Filename
        {
            get { return _Filename; }
            set { _Filename = value; }
        }
        private long _ExeId;

        public long ExeId
        {
            get { return _ExeId; }
            set { _ExeId = value; }
        }
        private long _DbId;

        public long DbId
        {
            get { return _DbId; }
            set { _DbId = value; }
        }
        private string _Version;

        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Nullable, so an unset date goes to the procedure as DBNull. By contrast, id, ExeId, DbId
        /// and IsActive are always sent, as 0 or false when unset.
        /// </summary>
        private DateTime? _SyncDate;

        public DateTime? SyncDate
        {
            get { return _SyncDate; }
            set { _SyncDate = value; }
        }
        private bool _IsActive;

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        #endregion
    }

    public class clsAutoUpdateBAL : clsAutoUpdateModel
    {

        #region ParametersByTable

        /// <summary>
        /// The array length of 10 matches the ten assignments below. RetInd is pre-incremented, so
        /// the indexes run from 0 to 9. Adding a property needs both a larger size and a new line,
        /// or the extra assignment throws IndexOutOfRangeException.
        /// </summary>
        private MySqlParameter[] GetParameter(clsAutoUpdateBAL Prop)
        {
            MySqlParameter[] param = new MySqlParameter[10];
            int RetInd = 0;
            param[RetInd] = clsGenericDalAutoUpdate.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            // The names are given without an '@' prefix, exactly as the properties are spelled.
            param[++RetInd] = clsGenericDalAutoUpdate.GetParameter("id", DbType.Int32, Prop.id);
            param[++RetInd] = clsGenericDalAutoUpdate.GetParameter("Filepath", DbType.String, Prop.Filepath);
            param[++RetInd] = clsGenericDalAutoUpdate.GetParameter("FileType", DbType.String, Prop.FileType);
            param[++RetInd] = clsGenericDalAutoUpdate.GetParameter("Filename", DbType.String, Prop.Filename);
            param[++RetInd] = clsGenericDalAutoUpdate.GetParameter("ExeId", DbType.Int64, Prop.ExeId);
            param[++RetInd] = clsGenericDalAutoUpdate.GetParameter("DbId", DbType.Int64, Prop.DbId);
            param[++RetInd] = clsGenericDalAutoUpdate.GetParameter("Version", DbType.String, Prop.Version);
            param[++RetInd] = clsGenericDalAutoUpdate.GetParameter("SyncDate", DbType.DateTime, Prop.SyncDate);
            param[++RetInd] = clsGenericDalAutoUpdate.GetParameter("IsActive", DbType.Boolean, Prop.IsActive);
            return param;
        }

        /// <summary>
        /// Gives the first result set of SP_AUTO_UPDATE, filled through the shared connection.
        /// </summary>
        public DataTable GetDataTable(clsAutoUpdateBAL Prop)
        {
            return clsGenericDalAutoUpdate.GetDataTable("SP_AUTO_UPDATE", GetParameter(Prop));
        }

        /// <summary>
        /// Gives every result set the procedure returns, each as its own table.
        /// </summary>
        public DataSet GetDataSet(clsAutoUpdateBAL Prop)
        {
            return clsGenericDalAutoUpdate.GetDataSet("SP_AUTO_UPDATE", GetParameter(Prop));
        }

        /// <summary>
        /// Returns the ExecuteNonQuery count from DataOperation, and any exception from the
        /// database call reaches the caller.
        /// </summary>
        public Int32 DataOpration(clsAutoUpdateBAL Prop)
        {
            return clsGenericDalAutoUpdate.DataOperation("SP_AUTO_UPDATE", GetParameter(Prop));
        }

        #endregion
    }
}
