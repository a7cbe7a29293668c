/*
 * Maps purchase orders onto the SP_PURCHASE_ORDER procedure. Header values (Po_ fields), item-line
 * values (Pi_ fields), a start and end date and the user id all live on one model object.
 * GetParameter turns every property into a 59-entry parameter array in a fixed order, with
 * SP_STATUS first and an @ID output last. Each of the four public methods passes that same array
 * to a different clsGenericDal helper. Because every call sends every field, an instance reused
 * between a header save and its line saves carries earlier values forward unless the caller resets
 * them. Calls that must commit together share the MySqlTransaction the caller passes in.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsPurchaseOrderModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        /// <summary>
        /// Po_Key and Po_No are non-nullable decimals and go out as 0 when unset. Most other header
        /// fields are nullable and reach GetParameter as null instead.
        /// </summary>
        public decimal Po_Key { get; set; }
        public decimal Po_No { get; set; }
        /// <summary>
        /// Po_Date, Po_StartDate and Po_EndDate cannot be null, so an unset one is sent as
        /// DateTime.MinValue. Po_StartDate and Po_EndDate are sent on every call, header saves
        /// included.
        /// </summary>
        public DateTime Po_Date { get; set; }
        public string Po_RefNo { get; set; }
        public DateTime? Po_RefDate { get; set; }
        public int Po_RevNo { get; set; }
        public DateTime? Po_RevDate { get; set; }
        public DateTime? Po_DelDate { get; set; }
        public decimal? Po_Cate { get; set; }
        public decimal? Po_Type1 { get; set; }
        public decimal? Po_Type2 { get; set; }
        /// <summary>
        /// Nullable bools are sent as DbType.Boolean, so they have three states: true, false, or
        /// null when never set.
        /// </summary>
        public bool? Po_IsCashPurchase { get; set; }
        public int? Po_EnqMode { get; set; }
        public string Po_QtNo { get; set; }
        public bool? Po_IsAmmendment { get; set; }
        public decimal? Po_VenId { get; set; }
        public decimal? Po_VenAddId { get; set; }
        public decimal? Po_Cur { get; set; }
        public decimal? Po_ExchRate { get; set; }
        public decimal? Po_BasicVal { get; set; }
        public decimal? Po_Discount { get; set; }
        public decimal? Po_Discount_Value { get; set; }
        public decimal? Po_TotVal { get; set; }
        public string Po_Annexure { get; set; }
        public string Po_CoverLetter { get; set; }
        public string PO_Remarks { get; set; }
        public string Po_PaymentTerms { get; set; }
        public int? Po_CreditDays { get; set; }
        /// <summary>
        /// Po_BmId is a long? declared as Int64 in GetParameter, while Po_YearId is a decimal?
        /// declared as Decimal. Each field's DbType there matches its C# type here, so changing a
        /// property's type means changing its DbType as well.
        /// </summary>
        public long? Po_BmId { get; set; }
        public decimal? Po_YearId { get; set; }
        public int? Po_AuthId { get; set; }
        public DateTime? Po_AuthDate { get; set; }
        public string Po_ApproveStatus { get; set; }
        public string Po_ApproveStatusRemark { get; set; }
        public string PO_Store_Code { get; set; }
        public DateTime Po_StartDate { get; set; }
        public DateTime Po_EndDate { get; set; }
        /// <summary>
        /// Line fields start here. Pi_Key and Pi_PoKey are non-nullable decimals and Pi_SrNo is a
        /// long, so every call sends a key pair and a serial number, 0 when unset.
        /// </summary>
        public decimal Pi_Key { get; set; }
        public decimal Pi_PoKey { get; set; }
        public long Pi_SrNo { get; set; }
        public decimal? Pi_InddKey { get; set; }
        public decimal? Pi_IndKey { get; set; }
        public long? Pi_IndSrNo { get; set; }
        public string Pi_IndNo { get; set; }
        public decimal? Pi_ItemId { get; set; }
        public string Pi_ItemName { get; set; }
        public decimal? Pi_Qty { get; set; }
        public decimal? Pi_Rate { get; set; }
        public decimal? Pi_Disc { get; set; }
        public decimal? Pi_Disc_Val { get; set; }
        public decimal? Pi_Uom { get; set; }
        public decimal? Pi_Amt { get; set; }
        public decimal? Pi_Net_Amt { get; set; }
        public string Pi_Remarks { get; set; }
        public decimal? Pi_ShortCloseQty { get; set; }
        public decimal Po_POS_KEY { get; set; }
        public int USER { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>
    /// Purchase orders (SP_PURCHASE_ORDER): lists, approval, short close, item helps, cPOS sync, and the
    /// entry form's INSERT_PO / UPDATE_PO (DataOperationOut = Po_Key), INSERT_PO_DETAILS (= Pi_Key), RETRIVE_PO.
    /// </summary>
    public class clsPurchaseOrderBAL : clsPurchaseOrderModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsPurchaseOrderBAL Prop)
        {
            // The size is SP_STATUS, 37 Po_ header fields (Po_Key through Po_EndDate), 18 Pi_ line
            // fields, Po_POS_KEY, USER and @ID: 1 + 37 + 18 + 1 + 1 + 1 = 59. The size must grow
            // with any new line, or the last assignment throws IndexOutOfRangeException.
            MySqlParameter[] param = new MySqlParameter[59];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Po_Key", DbType.Decimal, Prop.Po_Key);
            param[++RetInd] = clsGenericDal.GetParameter("Po_No", DbType.Decimal, Prop.Po_No);
            param[++RetInd] = clsGenericDal.GetParameter("Po_Date", DbType.DateTime, Prop.Po_Date);
            param[++RetInd] = clsGenericDal.GetParameter("Po_RefNo", DbType.String, Prop.Po_RefNo);
            param[++RetInd] = clsGenericDal.GetParameter("Po_RefDate", DbType.DateTime, Prop.Po_RefDate);
            param[++RetInd] = clsGenericDal.GetParameter("Po_RevNo", DbType.Int32, Prop.Po_RevNo);
            param[++RetInd] = clsGenericDal.GetParameter("Po_RevDate", DbType.DateTime, Prop.Po_RevDate);
            param[++RetInd] = clsGenericDal.GetParameter("Po_DelDate", DbType.DateTime, Prop.Po_DelDate);
            param[++RetInd] = clsGenericDal.GetParameter("Po_Cate", DbType.Decimal, Prop.Po_Cate);
            param[++RetInd] = clsGenericDal.GetParameter("Po_Type1", DbType.Decimal, Prop.Po_Type1);
            param[++RetInd] = clsGenericDal.GetParameter("Po_Type2", DbType.Decimal, Prop.Po_Type2);
            param[++RetInd] = clsGenericDal.GetParameter("Po_IsCashPurchase", DbType.Boolean, Prop.Po_IsCashPurchase);
            param[++RetInd] = clsGenericDal.GetParameter("Po_EnqMode", DbType.Int32, Prop.Po_EnqMode);
            param[++RetInd] = clsGenericDal.GetParameter("Po_QtNo", DbType.String, Prop.Po_QtNo);
            param[++RetInd] = clsGenericDal.GetParameter("Po_IsAmmendment", DbType.Boolean, Prop.Po_IsAmmendment);
            param[++RetInd] = clsGenericDal.GetParameter("Po_VenId", DbType.Decimal, Prop.Po_VenId);
            param[++RetInd] = clsGenericDal.GetParameter("Po_VenAddId", DbType.Decimal, Prop.Po_VenAddId);
            param[++RetInd] = clsGenericDal.GetParameter("Po_Cur", DbType.Decimal, Prop.Po_Cur);
            param[++RetInd] = clsGenericDal.GetParameter("Po_ExchRate", DbType.Decimal, Prop.Po_ExchRate);
            param[++RetInd] = clsGenericDal.GetParameter("Po_BasicVal", DbType.Decimal, Prop.Po_BasicVal);
            param[++RetInd] = clsGenericDal.GetParameter("Po_Discount", DbType.Decimal, Prop.Po_Discount);
            param[++RetInd] = clsGenericDal.GetParameter("Po_Discount_Value", DbType.Decimal, Prop.Po_Discount_Value);
            param[++RetInd] = clsGenericDal.GetParameter("Po_TotVal", DbType.Decimal, Prop.Po_TotVal);
            param[++RetInd] = clsGenericDal.GetParameter("Po_Annexure", DbType.String, Prop.Po_Annexure);
            param[++RetInd] = clsGenericDal.GetParameter("Po_CoverLetter", DbType.String, Prop.Po_CoverLetter);
            param[++RetInd] = clsGenericDal.GetParameter("PO_Remarks", DbType.String, Prop.PO_Remarks);
            param[++RetInd] = clsGenericDal.GetParameter("Po_PaymentTerms", DbType.String, Prop.Po_PaymentTerms);
            param[++RetInd] = clsGenericDal.GetParameter("Po_CreditDays", DbType.Int32, Prop.Po_CreditDays);
            param[++RetInd] = clsGenericDal.GetParameter("Po_BmId", DbType.Int64, Prop.Po_BmId);
            param[++RetInd] = clsGenericDal.GetParameter("Po_YearId", DbType.Decimal, Prop.Po_YearId);
            param[++RetInd] = clsGenericDal.GetParameter("Po_AuthId", DbType.Int32, Prop.Po_AuthId);
            param[++RetInd] = clsGenericDal.GetParameter("Po_AuthDate", DbType.DateTime, Prop.Po_AuthDate);
            param[++RetInd] = clsGenericDal.GetParameter("Po_ApproveStatus", DbType.String, Prop.Po_ApproveStatus);
            param[++RetInd] = clsGenericDal.GetParameter("Po_ApproveStatusRemark", DbType.String, Prop.Po_ApproveStatusRemark);
            param[++RetInd] = clsGenericDal.GetParameter("PO_Store_Code", DbType.String, Prop.PO_Store_Code);
            param[++RetInd] = clsGenericDal.GetParameter("Po_StartDate", DbType.DateTime, Prop.Po_StartDate);
            param[++RetInd] = clsGenericDal.GetParameter("Po_EndDate", DbType.DateTime, Prop.Po_EndDate);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Key", DbType.Decimal, Prop.Pi_Key);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_PoKey", DbType.Decimal, Prop.Pi_PoKey);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_SrNo", DbType.Int64, Prop.Pi_SrNo);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_InddKey", DbType.Decimal, Prop.Pi_InddKey);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_IndKey", DbType.Decimal, Prop.Pi_IndKey);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_IndSrNo", DbType.Int64, Prop.Pi_IndSrNo);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_IndNo", DbType.String, Prop.Pi_IndNo);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_ItemId", DbType.Decimal, Prop.Pi_ItemId);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_ItemName", DbType.String, Prop.Pi_ItemName);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Qty", DbType.Decimal, Prop.Pi_Qty);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Rate", DbType.Decimal, Prop.Pi_Rate);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Disc", DbType.Decimal, Prop.Pi_Disc);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Disc_Val", DbType.Decimal, Prop.Pi_Disc_Val);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Uom", DbType.Decimal, Prop.Pi_Uom);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Amt", DbType.Decimal, Prop.Pi_Amt);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Net_Amt", DbType.Decimal, Prop.Pi_Net_Amt);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Remarks", DbType.String, Prop.Pi_Remarks);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_ShortCloseQty", DbType.Decimal, Prop.Pi_ShortCloseQty);
            param[++RetInd] = clsGenericDal.GetParameter("Po_POS_KEY", DbType.Decimal, Prop.Po_POS_KEY);
            param[++RetInd] = clsGenericDal.GetParameter("USER", DbType.Int32, Prop.USER);
            // @ID is present for every action, reads included, and is typed Int32 although Po_Key
            // and Pi_Key are decimals.
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        /// <summary>
        /// Runs without a transaction and returns the procedure's result as one DataTable.
        /// </summary>
        public DataTable GetDataTable(clsPurchaseOrderBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_PURCHASE_ORDER", GetParameter(Prop));
        }

        /// <summary>
        /// Makes the same call as GetDataTable, but through clsGenericDal.GetDataSet, for actions
        /// whose result is read as a DataSet.
        /// </summary>
        public DataSet GetDataSet(clsPurchaseOrderBAL Prop)
        {
            return clsGenericDal.GetDataSet("SP_PURCHASE_ORDER", GetParameter(Prop));
        }

        /// <summary>
        /// Returns clsGenericDal.DataOperation's int. tran defaults to null for standalone calls.
        /// </summary>
        public int DataOperation(clsPurchaseOrderBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperation("SP_PURCHASE_ORDER", GetParameter(Prop), tran);
        }

        public int DataOperationOut(clsPurchaseOrderBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperationOut("SP_PURCHASE_ORDER", GetParameter(Prop), tran);
        }
        #endregion
    }
}
