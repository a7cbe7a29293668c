/*
 * Runs MySQL stored procedures over one shared, lazily opened connection. Every execute method
 * goes through GetCommand. GetCommand calls GetConnection, which creates the static Con on first
 * use from clsAutoConfig.GetConnectionString and reopens it when closed, then binds a fresh
 * command to it. Callers build parameters with GetParameter, which turns null into DBNull. The
 * connection is never closed here, and the last command sits in the static cmd field, so both are
 * shared by every caller in the process.
 */
using System;
using System.Data;
using MySqlConnector;

namespace AutoUpdater.DataAccess
{
    #region GenericDAL

    public class clsGenericDalAutoUpdate
    {

        #region SQL CONNECTION
        /// <summary>
        /// Created once and reused by every call, so the connection string is read only on the
        /// first call.
        /// </summary>
        public static MySqlConnection Con = null;
        public static MySqlCommand cmd = null;
        #endregion

        #region GET SQL CONNECTION

        public static void GetConnection()
        {
            if (Con == null)
            {
                var connectionString = clsAutoConfig.GetConnectionString();
                Con = new MySqlConnection(connectionString);
            }

            // Only the Closed state is checked, and a connection in any other state is used as it
            // is.
            if (Con.State == ConnectionState.Closed) { Con.Open(); }
        }

        #endregion

        #region GET COMMAND

        /// <summary>
        /// Each call returns a new command, so parameters from an earlier call never carry over,
        /// though all commands share Con.
        /// </summary>
        private static MySqlCommand GetCommand()
        {
            GetConnection();
            MySqlCommand CMD = new MySqlCommand();
            CMD.Connection = Con;
            return CMD;
        }
        #endregion

        #region GET TRANSACTION

        /// <summary>
        /// Begins the transaction on the shared Con. Committing or rolling back is left to the
        /// caller, which passes the transaction into the execute methods.
        /// </summary>
        public static MySqlTransaction GetTransaction()
        {
            GetConnection();
            MySqlTransaction Trans = Con.BeginTransaction();
            return Trans;
        }

        #endregion

        #region GetParamter

        public static MySqlParameter GetParameter(string parameterName, System.Data.DbType dbType, object val)
        {
            MySqlParameter param = new MySqlParameter() { ParameterName = parameterName, DbType = dbType };
            // Both null and DBNull map to DBNull.Value, so an unset string or nullable date
            // reaches the procedure as SQL NULL.
            if (val == null || val == DBNull.Value)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = val;
            }

            return param;
        }

        public static MySqlParameter GetParameter(string parameterName, System.Data.SqlDbType sqldbType, object val)
        {
            // Converts the SqlDbType to a DbType through a temporary SqlClient SqlParameter, whose
            // DbType property does that mapping; for example, SqlDbType.NVarChar yields
            // DbType.String.
            MySqlParameter param = new MySqlParameter() { ParameterName = parameterName, DbType = new System.Data.SqlClient.SqlParameter() { SqlDbType = sqldbType }.DbType };
            if (val == null || val == DBNull.Value)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = val;
            }

            return param;
        }

        #endregion

        #region GET DATA TABLE

        public static System.Data.DataTable GetDataTable(string commandText, MySqlParameter[] param, MySqlTransaction transDb = null)
        {
            try
            {
                cmd = GetCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddRange(param);
                // The transaction is optional, and without it the command runs on the connection
                // alone.
                if (transDb != null)
                {
                    cmd.Transaction = transDb;
                }

                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                // Fill runs on the already open connection, and only the procedure's first result
                // set lands in dt.
                da.Fill(dt);
                return dt;
            }

            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region GET DATA SET 
        /// <summary>
        /// Takes no transaction argument, unlike the other execute methods.
        /// </summary>
        public static System.Data.DataSet GetDataSet(string commandText, MySqlParameter[] param)
        {
            try
            {
                cmd = GetCommand();
                cmd.Parameters.AddRange(param);
                cmd.CommandText = commandText;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // Each result set the procedure returns becomes its own table in ds, in order.
                da.Fill(ds);
                return ds;
            }

            catch (Exception Ex)
            {
                throw Ex;

            }
        }
        #endregion

        #region DATA  OPERATION
        public static int DataOperation(string commandText, MySqlParameter[] param, MySqlTransaction dbTrans = null)
        {
            try
            {

                cmd = GetCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddRange(param);
                if (dbTrans != null)
                {
                    cmd.Transaction = dbTrans;
                }
                // The count is the value the server reports for the procedure call, returned
                // unchanged.
                int rowAffected = cmd.ExecuteNonQuery();

                return rowAffected;
            }
            catch (Exception Ex)
            {

                throw Ex;
            }
        }
        #endregion

        #region DATA OPERATION OUT
        public static int DataOperationOut(string commandText, MySqlParameter[] param, MySqlTransaction dbTrans = null)
        {
            try
            {
                cmd = GetCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddRange(param);
                if (dbTrans != null)
                {
                    cmd.Transaction = dbTrans;
                }

                cmd.ExecuteNonQuery();
                // Read after execution, so param must contain a parameter the collection finds as
                // '@ID', set to receive output. A missing parameter throws, and a DBNull value
                // makes Convert.ToInt32 throw.
                int Id = Convert.ToInt32(cmd.Parameters["@ID"].Value);
                return Id;
            }

            catch (Exception Ex)
            {

                throw Ex;
            }
        }
        #endregion

        #region GET SINGLE VALUE
        public static object GetSingleValue(string commandText, MySqlParameter[] Param, MySqlTransaction transDb = null)
        {

            try
            {
                object returnValue = null;
                cmd = GetCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddRange(Param);
                if (transDb != null)
                {
                    cmd.Transaction = transDb;
                }
                // ExecuteScalar returns the first column of the first row, or null when no rows
                // come back.
                returnValue = cmd.ExecuteScalar();
                return returnValue;
            }

            catch (Exception Ex)
            {

                throw Ex;
            }
        }
        #endregion
    }

    #endregion

}
