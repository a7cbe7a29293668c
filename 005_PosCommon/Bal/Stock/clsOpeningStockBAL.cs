/*
 * Passes the Stk_ fields of a clsOpeningStockBAL to the stored procedure SP_OPENING_STOCK through
 * GetDataTable, GetDataSet or DataOpration. All three build the same 24 parameters from the object
 * passed, with no output parameter. GetDataTable takes an optional transaction, DataOpration a
 * required one and GetDataSet none. The document fields Stk_DocNo, Stk_DocRevNo, Stk_DocKey and
 * Stk_DocType are sent alongside the quantities, so one call carries both.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    /// <summary>
    /// Fields left unset go out with C# defaults: 0 for the numbers, null for strings and nullable
    /// dates, and DateTime.MinValue for Stk_Date.
    /// </summary>
    public class clsOpeningStockModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Stk_ID { get; set; }
        public decimal Stk_MmId { get; set; }
        public DateTime Stk_Date { get; set; }
        public string Stk_BatchNo { get; set; }
        /// <summary>
        /// Stk_MnfDate and Stk_ExpDate are nullable so they can be left unset; Stk_Date is not.
        /// </summary>
        public DateTime? Stk_MnfDate { get; set; }
        public DateTime? Stk_ExpDate { get; set; }
        /// <summary>
        /// The sales and purchase sides each have their own quantity, rate and unit, sent as
        /// separate parameters. Nothing here converts between the two units.
        /// </summary>
        public decimal Stk_SalesQty { get; set; }
        public decimal Stk_SalesRate { get; set; }
        public int Stk_SalesUom { get; set; }
        public decimal Stk_PurchaseQty { get; set; }
        public decimal Stk_PurchaseRate { get; set; }
        public int Stk_PurchaseUom { get; set; }
        public decimal Stk_Mrp { get; set; }
        public int Stk_LmId { get; set; }
        public decimal Stk_DocNo { get; set; }
        public int Stk_DocRevNo { get; set; }
        public decimal Stk_DocKey { get; set; }
        public int Stk_DocType { get; set; }
        public int Stk_FyId { get; set; }
        public int Stk_BmId { get; set; }
        public string Stk_Trans_Type { get; set; }
        public int Stk_User { get; set; }
        public int Stk_CreatedBy { get; set; }
        public string Stk_Barcode { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Stock movements and stock on hand (SP_OPENING_STOCK).</summary>
    public class clsOpeningStockBAL : clsOpeningStockModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsOpeningStockBAL Prop)
        {
            // The 24 slots are SP_STATUS and 23 Stk_ fields. The size must track the assignments,
            // or an added line throws IndexOutOfRangeException.
            MySqlParameter[] param = new MySqlParameter[24];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_MmId", DbType.Decimal, Prop.Stk_MmId);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_Date", DbType.DateTime, Prop.Stk_Date);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_BatchNo", DbType.String, Prop.Stk_BatchNo);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_MnfDate", DbType.DateTime, Prop.Stk_MnfDate);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_ExpDate", DbType.DateTime, Prop.Stk_ExpDate);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_SalesQty", DbType.Decimal, Prop.Stk_SalesQty);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_SalesRate", DbType.Decimal, Prop.Stk_SalesRate);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_SalesUom", DbType.Int32, Prop.Stk_SalesUom);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_PurchaseQty", DbType.Decimal, Prop.Stk_PurchaseQty);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_PurchaseRate", DbType.Decimal, Prop.Stk_PurchaseRate);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_PurchaseUom", DbType.Int32, Prop.Stk_PurchaseUom);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_Mrp", DbType.Decimal, Prop.Stk_Mrp);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_LmId", DbType.Int32, Prop.Stk_LmId);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_DocNo", DbType.Decimal, Prop.Stk_DocNo);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_DocRevNo", DbType.Int32, Prop.Stk_DocRevNo);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_DocKey", DbType.Decimal, Prop.Stk_DocKey);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_DocType", DbType.Int32, Prop.Stk_DocType);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_FyId", DbType.Int32, Prop.Stk_FyId);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_BmId", DbType.Int32, Prop.Stk_BmId);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_Trans_Type", DbType.String, Prop.Stk_Trans_Type);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_User", DbType.Int32, Prop.Stk_User);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_CreatedBy", DbType.Int32, Prop.Stk_CreatedBy);
            param[++RetInd] = clsGenericDal.GetParameter("Stk_Barcode", DbType.String, Prop.Stk_Barcode);
            return param;
        }

        /// <summary>
        /// Tran defaults to null and is passed on as given.
        /// </summary>
        public DataTable GetDataTable(clsOpeningStockBAL Prop, MySqlTransaction Tran = null)
        {
            return clsGenericDal.GetDataTable("SP_OPENING_STOCK", GetParameter(Prop), Tran);
        }

        /// <summary>
        /// No transaction is passed to clsGenericDal here, unlike in the other two methods.
        /// </summary>
        public DataSet GetDataSet(clsOpeningStockBAL Prop)
        {
            return clsGenericDal.GetDataSet("SP_OPENING_STOCK", GetParameter(Prop));
        }

        /// <summary>
        /// Tran is a required argument here, so every write names its transaction explicitly and
        /// the caller decides when it commits.
        /// </summary>
        public int DataOpration(clsOpeningStockBAL Prop, MySqlTransaction Tran)
        {
            return clsGenericDal.DataOperation("SP_OPENING_STOCK", GetParameter(Prop), Tran);
        }
        #endregion
    }
}
