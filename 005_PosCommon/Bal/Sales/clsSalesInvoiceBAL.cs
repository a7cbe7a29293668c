/*
 * Carries the fields of one invoice header (Sih_) and one detail line (Sid_), plus print options,
 * to the stored procedure SP_SALES_INVOICE. Callers set SP_STATUS and whatever fields that status
 * reads, then choose an entry point by the result they need: a DataTable, a DataSet, or an int
 * from DataOperation or DataOperationOut. Every entry point rebuilds the same 43 parameters from
 * the object passed in. Header and line values therefore travel together on each call, and fields
 * not set go out with their type defaults.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    /// <summary>
    /// One object holds both levels, the Sih_ header fields and the Sid_ fields, and it has room
    /// for only one detail line at a time.
    /// </summary>
    public class clsSalesInvoiceModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Sih_Key { get; set; }
        public decimal Sih_No { get; set; }
        public int Sih_YearId { get; set; }
        public int Sih_BranchId { get; set; }
        public DateTime Sih_Date { get; set; }
        /// <summary>
        /// Nullable, unlike Sih_Date, so a due date can be left unset. The value, null included,
        /// goes straight to clsGenericDal.GetParameter, and the same applies to Sid_ExpDate.
        /// </summary>
        public DateTime? Sih_DueDate { get; set; }
        public DateTime Sih_StartDate { get; set; }
        public DateTime Sih_EndDate { get; set; }
        public string Sih_CusRefNo { get; set; }
        public decimal Sih_Pm_Id { get; set; }
        public decimal Sih_Dm_Id { get; set; }
        public string Sih_Invtype { get; set; }
        public decimal Sih_Account { get; set; }
        public string Sih_GstType { get; set; }
        public string Sih_RateType { get; set; }
        public decimal Sih_SubTotal { get; set; }
        public decimal Sih_Discount { get; set; }
        public decimal Sih_RoundOff { get; set; }
        public decimal Sih_Total { get; set; }
        public string Sih_Remark { get; set; }
        public bool Sih_IsCreditBill { get; set; }
        public bool Sih_IsOriginal { get; set; }
        public int Sih_User { get; set; }
        public int DocType { get; set; }
        public decimal Sid_Sih_Key { get; set; }
        public int Sid_SrNo { get; set; }
        public decimal Sid_Mm_Id { get; set; }
        public string Sid_BatchNo { get; set; }
        public DateTime? Sid_ExpDate { get; set; }
        public int Sid_LmId { get; set; }
        public int Sid_UomId { get; set; }
        public decimal Sid_Qty { get; set; }
        public decimal Sid_Rate { get; set; }
        public decimal Sid_Mrp { get; set; }
        public decimal Sid_DiscAmt { get; set; }
        public decimal Sid_TaxPer { get; set; }
        public decimal Sid_TaxAmt { get; set; }
        public decimal Sid_Amount { get; set; }
        /// <summary>
        /// These three sit outside the Sih_ and Sid_ groups but are sent on every call like the
        /// rest.
        /// </summary>
        public int Reportid { get; set; }
        public bool DirectPrint { get; set; }
        public bool IsActive { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Sales invoices, their print layouts and the sales reports (SP_SALES_INVOICE).</summary>
    public class clsSalesInvoiceBAL : clsSalesInvoiceModel
    {
        #region ParametersByTable
        /// <summary>
        /// Builds the argument list in a fixed order from Prop, not from this, so the same instance
        /// can act as both the caller and the argument.
        /// </summary>
        private MySqlParameter[] GetParameter(clsSalesInvoiceBAL Prop)
        {
            // The 43 slots are SP_STATUS, 23 header fields, DocType, 14 detail fields, Reportid,
            // DirectPrint, IsActive and the output @ID. Change the size together with any
            // parameter added or removed; otherwise the last assignment throws
            // IndexOutOfRangeException or a null slot is left at the end.
            MySqlParameter[] param = new MySqlParameter[43];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Key", DbType.Decimal, Prop.Sih_Key);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_No", DbType.Decimal, Prop.Sih_No);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_YearId", DbType.Int32, Prop.Sih_YearId);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_BranchId", DbType.Int32, Prop.Sih_BranchId);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Date", DbType.DateTime, Prop.Sih_Date);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_DueDate", DbType.DateTime, Prop.Sih_DueDate);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_StartDate", DbType.DateTime, Prop.Sih_StartDate);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_EndDate", DbType.DateTime, Prop.Sih_EndDate);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_CusRefNo", DbType.String, Prop.Sih_CusRefNo);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Pm_Id", DbType.Decimal, Prop.Sih_Pm_Id);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Dm_Id", DbType.Decimal, Prop.Sih_Dm_Id);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Invtype", DbType.String, Prop.Sih_Invtype);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Account", DbType.Decimal, Prop.Sih_Account);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_GstType", DbType.String, Prop.Sih_GstType);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_RateType", DbType.String, Prop.Sih_RateType);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_SubTotal", DbType.Decimal, Prop.Sih_SubTotal);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Discount", DbType.Decimal, Prop.Sih_Discount);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_RoundOff", DbType.Decimal, Prop.Sih_RoundOff);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Total", DbType.Decimal, Prop.Sih_Total);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Remark", DbType.String, Prop.Sih_Remark);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_IsCreditBill", DbType.Boolean, Prop.Sih_IsCreditBill);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_IsOriginal", DbType.Boolean, Prop.Sih_IsOriginal);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_User", DbType.Int32, Prop.Sih_User);
            param[++RetInd] = clsGenericDal.GetParameter("DocType", DbType.Int32, Prop.DocType);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Sih_Key", DbType.Decimal, Prop.Sid_Sih_Key);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_SrNo", DbType.Int32, Prop.Sid_SrNo);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Mm_Id", DbType.Decimal, Prop.Sid_Mm_Id);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_BatchNo", DbType.String, Prop.Sid_BatchNo);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_ExpDate", DbType.DateTime, Prop.Sid_ExpDate);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_LmId", DbType.Int32, Prop.Sid_LmId);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_UomId", DbType.Int32, Prop.Sid_UomId);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Qty", DbType.Decimal, Prop.Sid_Qty);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Rate", DbType.Decimal, Prop.Sid_Rate);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Mrp", DbType.Decimal, Prop.Sid_Mrp);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_DiscAmt", DbType.Decimal, Prop.Sid_DiscAmt);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_TaxPer", DbType.Decimal, Prop.Sid_TaxPer);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_TaxAmt", DbType.Decimal, Prop.Sid_TaxAmt);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Amount", DbType.Decimal, Prop.Sid_Amount);
            param[++RetInd] = clsGenericDal.GetParameter("Reportid", DbType.Int32, Prop.Reportid);
            param[++RetInd] = clsGenericDal.GetParameter("DirectPrint", DbType.Boolean, Prop.DirectPrint);
            param[++RetInd] = clsGenericDal.GetParameter("IsActive", DbType.Boolean, Prop.IsActive);
            // The last slot is an output parameter with no input value and is the only one built
            // by GetOutParameter. It is appended on every call, reads included.
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        /// <summary>The third argument (true for the party-wise reports and their customer list) changes nothing here.</summary>
        public DataTable GetDataTable(clsSalesInvoiceBAL Prop, MySqlTransaction tran = null, bool IsReport = false)
        {
            return clsGenericDal.GetDataTable("SP_SALES_INVOICE", GetParameter(Prop), tran);
        }

        /// <summary>
        /// Sends the same parameters as GetDataTable but returns a DataSet from
        /// clsGenericDal.GetDataSet. tran is optional and passed through unchanged, so a caller
        /// running several calls in one MySqlTransaction passes the same object to each.
        /// </summary>
        public DataSet GetDataSet(clsSalesInvoiceBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.GetDataSet("SP_SALES_INVOICE", GetParameter(Prop), tran);
        }

        public int DataOperation(clsSalesInvoiceBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperation("SP_SALES_INVOICE", GetParameter(Prop), tran);
        }

        public int DataOperationOut(clsSalesInvoiceBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperationOut("SP_SALES_INVOICE", GetParameter(Prop), tran);
        }
        #endregion
    }
}
