using System;
using System.Data;
using System.Data.SqlClient;

namespace AutoUpdater.DataAccess
{
    #region GenericDAL

    public class clsGenericDalAutoUpdate
    {

        #region SQL CONNECTION
        public static SqlConnection Con = null;
        public static SqlCommand cmd = null;
        #endregion

        #region GET SQL CONNECTION

        public static void GetConnection()
        {
            if (Con == null)
            {
                var connectionString = clsAutoConfig.GetConnectionString();
                Con = new SqlConnection(connectionString);
            }

            if (Con.State == ConnectionState.Closed) { Con.Open(); }
        }

        #endregion

        #region GET COMMAND

        private static SqlCommand GetCommand()
        {
            GetConnection();
            SqlCommand CMD = new SqlCommand();
            CMD.Connection = Con;
            return CMD;
        }
        #endregion

        #region GET TRANSACTION

        public static SqlTransaction GetTransaction()
        {
            GetConnection();
            SqlTransaction Trans = Con.BeginTransaction();
            return Trans;
        }

        #endregion

        #region GetParamter

        public static SqlParameter GetParameter(string parameterName, System.Data.DbType dbType, object val)
        {
            SqlParameter param = new SqlParameter() { ParameterName = parameterName, DbType = dbType };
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

        public static SqlParameter GetParameter(string parameterName, System.Data.SqlDbType sqldbType, object val)
        {
            SqlParameter param = new SqlParameter() { ParameterName = parameterName, SqlDbType = sqldbType };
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

        public static System.Data.DataTable GetDataTable(string commandText, SqlParameter[] param, SqlTransaction transDb = null)
        {
            try
            {
                cmd = GetCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddRange(param);
                if (transDb != null)
                {
                    cmd.Transaction = transDb;
                }

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }

            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region GET DATA SET 
        public static System.Data.DataSet GetDataSet(string commandText, SqlParameter[] param)
        {
            try
            {
                cmd = GetCommand();
                cmd.Parameters.AddRange(param);
                cmd.CommandText = commandText;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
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
        public static int DataOperation(string commandText, SqlParameter[] param, SqlTransaction dbTrans = null)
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
        public static int DataOperationOut(string commandText, SqlParameter[] param, SqlTransaction dbTrans = null)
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
        public static object GetSingleValue(string commandText, SqlParameter[] Param, SqlTransaction transDb = null)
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
