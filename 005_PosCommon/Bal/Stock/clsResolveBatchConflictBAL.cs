/*
 * Passes a status code, an item id, a batch number and that batch's manufacture and expiry dates
 * to SP_RESOLVE_BATCH_CONFLICT. GetDataTable reads rows back, and DataOpration runs the procedure
 * as a command. The BAL inherits the model's properties, so a caller sets them on one instance and
 * passes that same instance in as Prop.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model.Master;

namespace Pos.Model.Master
{
    public class clsResolveBatchConflictModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Stk_MmId { get; set; }
        public string Stk_BatchNo { get; set; }
        /// <summary>
        /// DateTime is not nullable, so an unset date reaches the procedure as DateTime.MinValue
        /// and never as NULL.
        /// </summary>
        public DateTime Stk_MnfDate { get; set; }
        public DateTime Stk_ExpDate { get; set; }
        #endregion
    }
}

namespace Pos.Bal.Master
{
    /// <summary>Batches whose stock rows carry differing dates (SP_RESOLVE_BATCH_CONFLICT).</summary>
    public class clsResolveBatchConflictBAL : clsResolveBatchConflictModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsResolveBatchConflictBAL Prop)
        {
            // The size must equal the five parameters filled below; RetInd's pre-increment places
            // them at indexes 0 to 4.
            MySqlParameter[] param = new MySqlParameter[5];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_MmId", DbType.Decimal, Prop.Stk_MmId);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_BatchNo", DbType.String, Prop.Stk_BatchNo);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_MnfDate", DbType.DateTime, Prop.Stk_MnfDate);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_ExpDate", DbType.DateTime, Prop.Stk_ExpDate);
            return param;
        }

        public DataTable GetDataTable(clsResolveBatchConflictBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_RESOLVE_BATCH_CONFLICT", GetParameter(Prop));
        }

        public int DataOpration(clsResolveBatchConflictBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_RESOLVE_BATCH_CONFLICT", GetParameter(Prop));
        }
        #endregion
    }
}
