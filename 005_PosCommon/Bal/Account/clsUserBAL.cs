/*
 * Sends sign-in and settings calls to SP_USER. GetParameter packs SP_STATUS, User_ID, User_Name
 * and User_Password into a four-slot array, and GetDataTable or DataOpration hands that array to
 * clsGenericDal. Neither method takes a transaction.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsUserModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public int User_ID { get; set; }
        public string User_Name { get; set; }
        public string User_Password { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Sign-in and the store's settings (SP_USER): LOGIN, GET_CONFIG, UPDATE_ExecutionTime.</summary>
    public class clsUserBAL : clsUserModel
    {
        #region ParametersByTable
        /// <summary>
        /// Reads only from Prop, so a caller can fill an instance and pass that same instance in.
        /// The array size of 4 has to match the entries below.
        /// </summary>
        private MySqlParameter[] GetParameter(clsUserBAL Prop)
        {
            MySqlParameter[] param = new MySqlParameter[4];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("User_ID", DbType.Int32, Prop.User_ID);
            param[++RetInd] = clsGenericDal.GetParameter("User_Name", DbType.String, Prop.User_Name);
            param[++RetInd] = clsGenericDal.GetParameter("User_Password", DbType.String, Prop.User_Password);
            return param;
        }

        public DataTable GetDataTable(clsUserBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_USER", GetParameter(Prop));
        }

        public int DataOpration(clsUserBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_USER", GetParameter(Prop));
        }
        #endregion
    }
}
