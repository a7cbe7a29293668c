/*
 * Sends a sales return header (Srh_ fields) and one detail line (Srd_ fields) to the stored
 * procedure SP_SALES_RETURN. A caller fills SP_STATUS and the fields that status needs, then calls
 * GetDataTable, GetDataSet, DataOperation or DataOperationOut. Each of these builds the same 29
 * parameters from the passed object, so every field goes to the procedure on every call, set or
 * not. The four differ only in the clsGenericDal method they use and the type they return.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    /// <summary>
    /// Holds one header and one detail line. Properties left unset keep C# defaults, such as 0 for
    /// the decimals and DateTime.MinValue for Srh_StartDate and Srh_EndDate, and those defaults are
    /// what the procedure receives.
    /// </summary>
    public class clsSalesReturnModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Srh_Id { get; set; }
        public decimal Srh_No { get; set; }
        public int Srh_YearId { get; set; }
        public int Srh_BranchId { get; set; }
        /// <summary>
        /// Srh_Date is nullable while Srh_StartDate and Srh_EndDate are not, so an unset Srh_Date
        /// reaches GetParameter as null rather than as DateTime.MinValue.
        /// </summary>
        public DateTime? Srh_Date { get; set; }
        public DateTime Srh_StartDate { get; set; }
        public DateTime Srh_EndDate { get; set; }
        public decimal Srh_SihKey { get; set; }
        public decimal Srh_PmId { get; set; }
        public string Srh_RefNo { get; set; }
        public DateTime? Srh_RefDate { get; set; }
        public string Srh_Remarks { get; set; }
        public decimal Srh_Total { get; set; }
        /// <summary>
        /// Srh_AdjAmount is sent next to Srh_Total as its own parameter. Nothing here derives one
        /// from the other or from the Srd_ amounts.
        /// </summary>
        public decimal Srh_AdjAmount { get; set; }
        public int Srh_User { get; set; }
        public decimal Srd_SrhId { get; set; }
        public int Srd_SrNo { get; set; }
        public decimal Srd_SidKey { get; set; }
        public decimal Srd_MmId { get; set; }
        public string Srd_BatchNo { get; set; }
        public DateTime? Srd_ExpDate { get; set; }
        public int Srd_LmId { get; set; }
        public decimal Srd_Qty { get; set; }
        public decimal Srd_Rate { get; set; }
        public decimal Srd_TaxPer { get; set; }
        public decimal Srd_TaxAmt { get; set; }
        public decimal Srd_Amount { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Sales returns (SP_SALES_RETURN).</summary>
    public class clsSalesReturnBAL : clsSalesReturnModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsSalesReturnBAL Prop)
        {
            // The 29 slots are SP_STATUS, 15 Srh_ fields, 12 Srd_ fields and the output @ID.
            // Change the size together with the assignments; otherwise an added line throws
            // IndexOutOfRangeException or a removed one leaves a null slot.
            MySqlParameter[] param = new MySqlParameter[29];
            int RetInd = 0;
            // RetInd starts at 0 for SP_STATUS, and each ++RetInd moves to the next slot before
            // writing, so the last assignment lands on index 28.
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_Id", DbType.Decimal, Prop.Srh_Id);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_No", DbType.Decimal, Prop.Srh_No);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_YearId", DbType.Int32, Prop.Srh_YearId);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_BranchId", DbType.Int32, Prop.Srh_BranchId);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_Date", DbType.DateTime, Prop.Srh_Date);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_StartDate", DbType.DateTime, Prop.Srh_StartDate);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_EndDate", DbType.DateTime, Prop.Srh_EndDate);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_SihKey", DbType.Decimal, Prop.Srh_SihKey);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_PmId", DbType.Decimal, Prop.Srh_PmId);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_RefNo", DbType.String, Prop.Srh_RefNo);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_RefDate", DbType.DateTime, Prop.Srh_RefDate);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_Remarks", DbType.String, Prop.Srh_Remarks);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_Total", DbType.Decimal, Prop.Srh_Total);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_AdjAmount", DbType.Decimal, Prop.Srh_AdjAmount);
            param[++RetInd] = clsGenericDal.GetParameter("Srh_User", DbType.Int32, Prop.Srh_User);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_SrhId", DbType.Decimal, Prop.Srd_SrhId);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_SrNo", DbType.Int32, Prop.Srd_SrNo);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_SidKey", DbType.Decimal, Prop.Srd_SidKey);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_MmId", DbType.Decimal, Prop.Srd_MmId);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_BatchNo", DbType.String, Prop.Srd_BatchNo);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_ExpDate", DbType.DateTime, Prop.Srd_ExpDate);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_LmId", DbType.Int32, Prop.Srd_LmId);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_Qty", DbType.Decimal, Prop.Srd_Qty);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_Rate", DbType.Decimal, Prop.Srd_Rate);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_TaxPer", DbType.Decimal, Prop.Srd_TaxPer);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_TaxAmt", DbType.Decimal, Prop.Srd_TaxAmt);
            param[++RetInd] = clsGenericDal.GetParameter("Srd_Amount", DbType.Decimal, Prop.Srd_Amount);
            // An output parameter with no input value, present on every call.
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        /// <summary>
        /// When no transaction is given, null is passed on to clsGenericDal unchanged, as in the
        /// three methods below.
        /// </summary>
        public DataTable GetDataTable(clsSalesReturnBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.GetDataTable("SP_SALES_RETURN", GetParameter(Prop), tran);
        }

        public DataSet GetDataSet(clsSalesReturnBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.GetDataSet("SP_SALES_RETURN", GetParameter(Prop), tran);
        }

        public int DataOperation(clsSalesReturnBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperation("SP_SALES_RETURN", GetParameter(Prop), tran);
        }

        public int DataOperationOut(clsSalesReturnBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperationOut("SP_SALES_RETURN", GetParameter(Prop), tran);
        }
        #endregion
    }
}
