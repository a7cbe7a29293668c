/*
 * Carries one downloaded dispatch line and writes it through SP_DISPATCH_DETAIL inside a caller's
 * transaction. DispatchDetail in Pos.Model.Master holds only the line's own fields.
 * clsDispatchDetailBAL inherits them and adds SP_STATUS, which the plain model does not have.
 * GetParameter turns the instance into twenty-two parameters, and DataOpration sends them with the
 * transaction, which here is a required argument rather than an optional one.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model.Master;

namespace Pos.Model.Master
{
    /// <summary>A line of a dispatch as cPOS sends it (Sid_Sih_Key = the server's dispatch key).</summary>
    public class DispatchDetail
    {
        #region Variables
        /// <summary>
        /// Both keys are non-nullable decimals, so they are always sent with a value, 0 when unset.
        /// </summary>
        public decimal Sid_Key { get; set; }
        public decimal Sid_Sih_Key { get; set; }
        public int Sid_SrNo { get; set; }
        public string Sid_Item_Code { get; set; }
        /// <summary>
        /// Most amounts, dates and percentages from here on are nullable, so a missing value is
        /// sent as null instead of 0.
        /// </summary>
        public decimal? Sid_Item_MRP { get; set; }
        public DateTime? Sid_ExpDate { get; set; }
        public decimal? Sid_Qty { get; set; }
        public decimal? Sid_Item_Rate { get; set; }
        public decimal? Sid_SubTotal { get; set; }
        public decimal? Sid_Total { get; set; }
        public DateTime? Sid_MnfDate { get; set; }
        public decimal? Sid_Disc { get; set; }
        public decimal? Sid_DiscAmount { get; set; }
        public decimal? Sid_Free_Qty { get; set; }
        /// <summary>
        /// The unit id is the only nullable integer in the model.
        /// </summary>
        public int? Sid_UomId { get; set; }
        public decimal? Sid_Sgst_Per { get; set; }
        public decimal? Sid_Cgst_Per { get; set; }
        public decimal? Sid_Igst_Per { get; set; }
        public string Sid_Batch_No { get; set; }
        public DateTime? Sid_LastUpdated { get; set; }
        public string Sid_MnfName { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Dispatch lines downloaded from cPOS (SP_DISPATCH_DETAIL).</summary>
    public class clsDispatchDetailBAL : DispatchDetail
    {
        /// <summary>
        /// Declared on the BAL rather than on the model; GetParameter puts it at index 0.
        /// </summary>
        public string SP_STATUS { get; set; }

        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsDispatchDetailBAL Prop)
        {
            // One slot for SP_STATUS plus one per model property gives 1 + 21 = 22, filled at
            // indices 0 to 21 through the pre-increment on RetInd. A new field needs a larger
            // size, or the last assignment throws IndexOutOfRangeException.
            MySqlParameter[] param = new MySqlParameter[22];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Key", DbType.Decimal, Prop.Sid_Key);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Sih_Key", DbType.Decimal, Prop.Sid_Sih_Key);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_SrNo", DbType.Int32, Prop.Sid_SrNo);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Item_Code", DbType.String, Prop.Sid_Item_Code);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Item_MRP", DbType.Decimal, Prop.Sid_Item_MRP);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_ExpDate", DbType.DateTime, Prop.Sid_ExpDate);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Qty", DbType.Decimal, Prop.Sid_Qty);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Item_Rate", DbType.Decimal, Prop.Sid_Item_Rate);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_SubTotal", DbType.Decimal, Prop.Sid_SubTotal);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Total", DbType.Decimal, Prop.Sid_Total);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_MnfDate", DbType.DateTime, Prop.Sid_MnfDate);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Disc", DbType.Decimal, Prop.Sid_Disc);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_DiscAmount", DbType.Decimal, Prop.Sid_DiscAmount);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Free_Qty", DbType.Decimal, Prop.Sid_Free_Qty);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_UomId", DbType.Int32, Prop.Sid_UomId);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Sgst_Per", DbType.Decimal, Prop.Sid_Sgst_Per);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Cgst_Per", DbType.Decimal, Prop.Sid_Cgst_Per);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Igst_Per", DbType.Decimal, Prop.Sid_Igst_Per);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_Batch_No", DbType.String, Prop.Sid_Batch_No);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_LastUpdated", DbType.DateTime, Prop.Sid_LastUpdated);
            param[++RetInd] = clsGenericDal.GetParameter("Sid_MnfName", DbType.String, Prop.Sid_MnfName);
            return param;
        }

        /// <summary>
        /// The transaction has no default, so every caller must pass one, even if it is null; it is
        /// handed to the data layer unchanged.
        /// </summary>
        public int DataOpration(clsDispatchDetailBAL Prop, MySqlTransaction tran)
        {
            return clsGenericDal.DataOperation("SP_DISPATCH_DETAIL", GetParameter(Prop), tran);
        }
        #endregion
    }
}
