/*
 * Reads and writes store locations through SP_LOCATION_MASTER. A filled clsLocationMasterBal goes
 * to GetParameter, which builds seven parameters. GetDataTable or DataOpration then runs the
 * procedure with them through clsGenericDal, without a transaction.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsLocationMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public int LM_Id { get; set; }
        public string LM_Code { get; set; }
        public string LM_Name { get; set; }
        public int LM_LmId { get; set; }
        public bool LM_IsActive { get; set; }
        public int User { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Store locations (SP_LOCATION_MASTER), used by frmLocationMaster and frmMedicine.</summary>
    public class clsLocationMasterBal : clsLocationMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsLocationMasterBal Prop)
        {
            // Seven slots for seven entries. Adding a property without enlarging the array makes
            // the extra ++RetInd write throw IndexOutOfRangeException.
            MySqlParameter[] param = new MySqlParameter[7];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            // LM_Id and LM_LmId are ints sent as DbType.Int32, unlike the decimal ids of the
            // doctor, patient and ledger models, and an unset one goes out as 0.
            param[++RetInd] = clsGenericDal.GetParameter("LM_Id", DbType.Int32, Prop.LM_Id);
            param[++RetInd] = clsGenericDal.GetParameter("LM_Code", DbType.String, Prop.LM_Code);
            param[++RetInd] = clsGenericDal.GetParameter("LM_Name", DbType.String, Prop.LM_Name);
            param[++RetInd] = clsGenericDal.GetParameter("LM_LmId", DbType.Int32, Prop.LM_LmId);
            param[++RetInd] = clsGenericDal.GetParameter("LM_IsActive", DbType.Boolean, Prop.LM_IsActive);
            param[++RetInd] = clsGenericDal.GetParameter("User", DbType.Int32, Prop.User);
            return param;
        }

        public DataTable GetDataTable(clsLocationMasterBal Prop)
        {
            return clsGenericDal.GetDataTable("SP_LOCATION_MASTER", GetParameter(Prop));
        }

        public int DataOpration(clsLocationMasterBal Prop)
        {
            return clsGenericDal.DataOperation("SP_LOCATION_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
