/*
 * Runs several reports through the single stored procedure SP_REPORT. A caller fills the date
 * range, TypeId, AccountId and TopRecord on a clsReportBAL and calls one public method. That
 * method names a fixed status string and hands off to GetDataTable. GetDataTable writes the status
 * into the passed object and builds the six parameters from it, so the caller never sets
 * SP_STATUS, and the report that runs depends only on which method is called.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model.Master;

namespace Pos.Model.Master
{
    /// <summary>
    /// These are the inputs shared by every report status. All of them are sent on every call, so
    /// fields left unset still go out with their C# defaults: 0 for the numbers, null for SP_STATUS
    /// and DateTime.MinValue for the dates.
    /// </summary>
    public class clsReportModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal TypeId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int AccountId { get; set; }
        public int TopRecord { get; set; }
        #endregion
    }
}

namespace Pos.Bal.Master
{
    /// <summary>Report data (SP_REPORT); each method picks its own status.</summary>
    public class clsReportBAL : clsReportModel
    {
        #region ParametersByTable
        /// <summary>
        /// Reads Prop rather than this, so the passed object supplies the values even when it is a
        /// different instance from the one the method is called on.
        /// </summary>
        private MySqlParameter[] GetParameter(clsReportBAL Prop)
        {
            // The length 6 must equal the number of assignments below. Adding a parameter without
            // a larger array throws IndexOutOfRangeException, and a larger array without an
            // assignment leaves a null element.
            MySqlParameter[] param = new MySqlParameter[6];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("TypeId", DbType.Decimal, Prop.TypeId);
            param[++RetInd] = clsGenericDal.GetParameter("FromDate", DbType.DateTime, Prop.FromDate);
            param[++RetInd] = clsGenericDal.GetParameter("ToDate", DbType.DateTime, Prop.ToDate);
            param[++RetInd] = clsGenericDal.GetParameter("AccountId", DbType.Int32, Prop.AccountId);
            param[++RetInd] = clsGenericDal.GetParameter("TopRecord", DbType.Int32, Prop.TopRecord);
            return param;
        }

        private DataTable GetDataTable(string Status, clsReportBAL Prop, MySqlTransaction tran)
        {
            // Overwrites the caller's SP_STATUS, so after GetPickNote, for example, the passed
            // object still holds "PickNote". Reusing that object for another report is fine
            // because each public method sets its own status again.
            Prop.SP_STATUS = Status;
            return clsGenericDal.GetDataTable("SP_REPORT", GetParameter(Prop), tran);
        }
        #endregion

        #region Reports
        /// <summary>Cash or bank vouchers of type TypeId on account AccountId, one row per voucher.</summary>
        public DataTable GetCashTransactionDetailsReportDataTable(clsReportBAL Prop, MySqlTransaction tran = null)
        {
            return GetDataTable("CashTransactionDetails", Prop, tran);
        }

        /// <summary>The same vouchers totalled per day.</summary>
        public DataTable GetCashTransactionSummaryReportDataTable(clsReportBAL Prop, MySqlTransaction tran = null)
        {
            return GetDataTable("CashTransactionSummary", Prop, tran);
        }

        public DataTable GetFastMovingItemsReportDataTable(clsReportBAL Prop, MySqlTransaction tran = null)
        {
            return GetDataTable("FastMovingItems", Prop, tran);
        }

        public DataTable GetSlowMovingItemsReportDataTable(clsReportBAL Prop, MySqlTransaction tran = null)
        {
            return GetDataTable("SlowMovingItems", Prop, tran);
        }

        public DataTable GetNonMovingItemsReportDataTable(clsReportBAL Prop, MySqlTransaction tran = null)
        {
            return GetDataTable("NonMovingItems", Prop, tran);
        }

        /// <summary>What to pick for sales order TypeId, batch by batch.</summary>
        public DataTable GetPickNote(clsReportBAL Prop, MySqlTransaction tran = null)
        {
            return GetDataTable("PickNote", Prop, tran);
        }

        public DataTable GetPurchaseOrderBillDataTable(clsReportBAL Prop, MySqlTransaction tran = null)
        {
            return GetDataTable("PurchaseOrderBill", Prop, tran);
        }

        public DataTable GetPurchaseReturnMemo(clsReportBAL Prop, MySqlTransaction tran = null)
        {
            return GetDataTable("PurchaseReturnMemo", Prop, tran);
        }
        #endregion
    }
}
