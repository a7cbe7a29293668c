/*
 * Passes the Am_ fields and User of a clsAuditMasterBal to the stored procedure SP_AUDIT_MASTER,
 * through GetDataTable or DataOpration. Both build the same twelve parameters from the object
 * passed. Unlike the sales classes there is no output parameter, GetDataTable takes no
 * transaction, and DataOpration requires a transaction argument.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsAuditMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public int Am_Id { get; set; }
        public DateTime Am_Date { get; set; }
        public decimal Am_MmId { get; set; }
        public string Am_MmBatchNo { get; set; }
        public int Am_LmId { get; set; }
        public decimal Am_Qty { get; set; }
        /// <summary>
        /// Am_CrDr, Am_Status and Am_Remarks are plain strings, and no value is checked here before
        /// it is sent.
        /// </summary>
        public string Am_CrDr { get; set; }
        public string Am_Remarks { get; set; }
        public string Am_Status { get; set; }
        public decimal Am_AdjustQty { get; set; }
        public int User { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Physical stock audit lines (SP_AUDIT_MASTER).</summary>
    public class clsAuditMasterBal : clsAuditMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsAuditMasterBal Prop)
        {
            // Twelve slots, one per model property, with no output parameter. Adding a property to
            // the call means raising this size too.
            MySqlParameter[] param = new MySqlParameter[12];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Am_Id", DbType.Int32, Prop.Am_Id);
            param[++RetInd] = clsGenericDal.GetParameter("Am_Date", DbType.DateTime, Prop.Am_Date);
            param[++RetInd] = clsGenericDal.GetParameter("Am_MmId", DbType.Decimal, Prop.Am_MmId);
            param[++RetInd] = clsGenericDal.GetParameter("Am_MmBatchNo", DbType.String, Prop.Am_MmBatchNo);
            param[++RetInd] = clsGenericDal.GetParameter("Am_LmId", DbType.Int32, Prop.Am_LmId);
            param[++RetInd] = clsGenericDal.GetParameter("Am_Qty", DbType.Decimal, Prop.Am_Qty);
            param[++RetInd] = clsGenericDal.GetParameter("Am_CrDr", DbType.String, Prop.Am_CrDr);
            param[++RetInd] = clsGenericDal.GetParameter("Am_Remarks", DbType.String, Prop.Am_Remarks);
            param[++RetInd] = clsGenericDal.GetParameter("Am_Status", DbType.String, Prop.Am_Status);
            param[++RetInd] = clsGenericDal.GetParameter("Am_AdjustQty", DbType.Decimal, Prop.Am_AdjustQty);
            param[++RetInd] = clsGenericDal.GetParameter("User", DbType.Int32, Prop.User);
            return param;
        }

        /// <summary>
        /// No transaction is passed to clsGenericDal here, unlike in DataOpration.
        /// </summary>
        public DataTable GetDataTable(clsAuditMasterBal Prop)
        {
            return clsGenericDal.GetDataTable("SP_AUDIT_MASTER", GetParameter(Prop));
        }

        /// <summary>
        /// Tran is a required argument and is handed on unchanged, so commit and rollback stay with
        /// the caller that owns it.
        /// </summary>
        public int DataOpration(clsAuditMasterBal Prop, MySqlTransaction Tran)
        {
            return clsGenericDal.DataOperation("SP_AUDIT_MASTER", GetParameter(Prop), Tran);
        }
        #endregion
    }
}
