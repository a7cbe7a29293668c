/*
 * Runs stored procedures over one static MySQL connection that is created on first use and
 * reopened whenever it is found closed. Every entry point builds its command through GetCommand,
 * which sets the procedure name, the parameters and an optional transaction. The entry point then
 * reads a table, a set of tables, a scalar, an affected-row count or an @ID output value. All
 * commands share the connection, so work meant to run inside a transaction from GetTransaction
 * must pass that transaction to each call.
 */
using System;
using System.Data;
using MySqlConnector;

namespace Pos
{
    #region GenericDAL

    /// <summary>
    /// Data access for every BAL class, after AutoUpdater.DataAccess.clsGenericDalAutoUpdate;
    /// the connection string comes from Pos.Config.clsConfig (wpf.dll in the start folder).
    /// </summary>
    public class clsGenericDal
    {

        #region SQL CONNECTION
        public static MySqlConnection Con = null;
        #endregion

        #region GET SQL CONNECTION

        public static void GetConnection()
        {
            if (Con == null)
            {
                Con = new MySqlConnection(Pos.Config.clsConfig.GetConnectionString());
            }

            // Only a Closed state triggers Open; a connection in any other state is used as it is.
            if (Con.State == ConnectionState.Closed) { Con.Open(); }
        }

        #endregion

        #region GET COMMAND

        private static MySqlCommand GetCommand(string commandText, MySqlParameter[] param, MySqlTransaction dbTrans)
        {
            GetConnection();
            MySqlCommand CMD = new MySqlCommand(commandText, Con);
            CMD.CommandType = CommandType.StoredProcedure;
            CMD.Parameters.AddRange(param);
            // While a transaction is open on the shared connection, MySqlConnector rejects a
            // command whose Transaction is not that one, so a null here works only outside
            // transactions.
            CMD.Transaction = dbTrans;
            return CMD;
        }
        #endregion

        #region GET TRANSACTION

        public static MySqlTransaction GetTransaction()
        {
            GetConnection();
            return Con.BeginTransaction();
        }

        #endregion

        #region GetParamter

        public static MySqlParameter GetParameter(string parameterName, DbType dbType, object val)
        {
            MySqlParameter param = new MySqlParameter() { ParameterName = parameterName, DbType = dbType };
            // Only a null reference becomes DBNull; a boxed value type is never null, so a default
            // DateTime, for example, is sent as its value.
            param.Value = val ?? DBNull.Value;
            return param;
        }

        /// <summary>The OUT parameter @ID that DataOperationOut reads back.</summary>
        public static MySqlParameter GetOutParameter(string parameterName, DbType dbType)
        {
            return new MySqlParameter() { ParameterName = parameterName, DbType = dbType, Direction = ParameterDirection.Output };
        }

        #endregion

        #region GET DATA TABLE

        public static DataTable GetDataTable(string commandText, MySqlParameter[] param, MySqlTransaction transDb = null)
        {
            DataTable dt = new DataTable();
            new MySqlDataAdapter(GetCommand(commandText, param, transDb)).Fill(dt);
            return dt;
        }

        #endregion

        #region GET DATA SET
        public static DataSet GetDataSet(string commandText, MySqlParameter[] param, MySqlTransaction transDb = null)
        {
            DataSet ds = new DataSet();
            new MySqlDataAdapter(GetCommand(commandText, param, transDb)).Fill(ds);
            return ds;
        }
        #endregion

        #region DATA  OPERATION
        public static int DataOperation(string commandText, MySqlParameter[] param, MySqlTransaction dbTrans = null)
        {
            return GetCommand(commandText, param, dbTrans).ExecuteNonQuery();
        }
        #endregion

        #region DATA OPERATION OUT
        public static int DataOperationOut(string commandText, MySqlParameter[] param, MySqlTransaction dbTrans = null)
        {
            MySqlCommand cmd = GetCommand(commandText, param, dbTrans);
            cmd.ExecuteNonQuery();
            // The ExecuteNonQuery row count is discarded and the result is the OUT parameter named
            // @ID, so param must include one made by GetOutParameter under that name.
            return Convert.ToInt32(cmd.Parameters["@ID"].Value);
        }
        #endregion

        #region GET SINGLE VALUE
        public static object GetSingleValue(string commandText, MySqlParameter[] param, MySqlTransaction transDb = null)
        {
            return GetCommand(commandText, param, transDb).ExecuteScalar();
        }
        #endregion
    }

    #endregion
}
