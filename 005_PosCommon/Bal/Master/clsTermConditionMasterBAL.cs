/*
 * Builds the parameter list for SP_TERM_CONDITION_MASTER and runs the procedure either as a query
 * or as a write. The Pos.Model class holds the fields, and the Pos.Bal class inherits them and
 * takes an instance of itself as Prop, so a caller fills one object and passes it to GetDataTable
 * or DataOpration. Each of those builds a fresh array through GetParameter before calling the
 * generic data layer.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsTermConditionMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public int Tc_Id { get; set; }
        public string Tc_Name { get; set; }
        public int Tc_TcgId { get; set; }
        public int Tc_BranchID { get; set; }
        public int Tc_SeqNo { get; set; }
        public bool Tc_IsActive { get; set; }
        public int USER { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Terms and conditions (SP_TERM_CONDITION_MASTER), used by frmTermConditionMaster.</summary>
    public class clsTermConditionMasterBAL : clsTermConditionMasterModel
    {
        #region ParametersByTable
        /// <summary>
        /// Fills a fixed-size array in the same order as the model's fields, with SP_STATUS first,
        /// so the procedure receives every field on every call.
        /// </summary>
        private MySqlParameter[] GetParameter(clsTermConditionMasterBAL Prop)
        {
            // The size must match the number of assignments below: the last one, USER, lands at
            // index 7 of 8. Adding a field without raising this size throws
            // IndexOutOfRangeException.
            MySqlParameter[] param = new MySqlParameter[8];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Tc_Id", DbType.Int32, Prop.Tc_Id);
            param[++RetInd] = clsGenericDal.GetParameter("Tc_Name", DbType.String, Prop.Tc_Name);
            param[++RetInd] = clsGenericDal.GetParameter("Tc_TcgId", DbType.Int32, Prop.Tc_TcgId);
            param[++RetInd] = clsGenericDal.GetParameter("Tc_BranchID", DbType.Int32, Prop.Tc_BranchID);
            param[++RetInd] = clsGenericDal.GetParameter("Tc_SeqNo", DbType.Int32, Prop.Tc_SeqNo);
            param[++RetInd] = clsGenericDal.GetParameter("Tc_IsActive", DbType.Boolean, Prop.Tc_IsActive);
            param[++RetInd] = clsGenericDal.GetParameter("USER", DbType.Int32, Prop.USER);
            return param;
        }

        public DataTable GetDataTable(clsTermConditionMasterBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_TERM_CONDITION_MASTER", GetParameter(Prop));
        }

        public int DataOpration(clsTermConditionMasterBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_TERM_CONDITION_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
