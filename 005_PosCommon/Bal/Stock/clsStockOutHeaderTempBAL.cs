/*
 * Holds a stock-out transfer in two flat shapes. The *_Temp classes describe one header and its
 * lines with cStoh_/cStod_ fields. clsStockOutHeaderTempModel merges header columns, line columns,
 * a Sp_Status selector and a user id into one record. clsStockOutHeaderTempBAL turns that record
 * into the full parameter list of SP_STOCK_OUT_HEADER_TEMP and runs it inside a transaction the
 * caller supplies, so a header and its lines can be written one call at a time and still commit
 * together.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    /// <summary>A stock-out header as cPOS sends it (api/purchase/get/StockOut).</summary>
    public class StockOutHeader_Temp
    {
        public decimal cStoh_Key { get; set; }
        public string cStoh_From { get; set; }
        public DateTime cStoh_Date { get; set; }
        public int cStoh_YearId { get; set; }
        public int cStoh_Status { get; set; }
    }

    /// <summary>A stock-out line as cPOS sends it.</summary>
    public class StockOutDetail_Temp
    {
        public decimal cStod_MmId { get; set; }
        public string cStod_BatchNo { get; set; }
        public DateTime? cStod_MnfDate { get; set; }
        public DateTime? cStod_ExpDate { get; set; }
        public decimal cStod_SalesQty { get; set; }
        public decimal cStod_SalesRate { get; set; }
        public int cStod_SalesUom { get; set; }
        public decimal cStod_Mrp { get; set; }
        public decimal cStod_PurchaseQty { get; set; }
        public int cStod_PurchaseUom { get; set; }
        public decimal cStod_PurchaseRate { get; set; }
        public int cStod_LmId { get; set; }
    }

    /// <summary>
    /// Header (tStoh_) and line (tStod_) fields live on one object because the same procedure takes
    /// both sets on every call; Sp_Status tells it which operation to perform.
    /// </summary>
    public class clsStockOutHeaderTempModel
    {
        #region Variables
        public string Sp_Status { get; set; }
        public decimal tStoh_Key { get; set; }
        /// <summary>
        /// Carries the cStoh_Key of the downloaded header into the local row.
        /// </summary>
        public decimal tStoh_cStoh_Key { get; set; }
        public string tStoh_cStoh_From { get; set; }
        public DateTime tStoh_Date { get; set; }
        public int tStoh_YearId { get; set; }
        public int tStoh_Status { get; set; }
        public int user { get; set; }
        public decimal tStod_Key { get; set; }
        /// <summary>
        /// Ties a line to its local header; the caller must set it before writing lines.
        /// </summary>
        public decimal tStod_tStoh_Key { get; set; }
        public decimal tStod_MmId { get; set; }
        public string tStod_BatchNo { get; set; }
        public DateTime? tStod_MnfDate { get; set; }
        public DateTime? tStod_ExpDate { get; set; }
        public decimal tStod_SalesQty { get; set; }
        public decimal tStod_SalesRate { get; set; }
        public int tStod_SalesUom { get; set; }
        public decimal tStod_Mrp { get; set; }
        public decimal tStod_PurchaseQty { get; set; }
        public int tStod_PurchaseUom { get; set; }
        public decimal tStod_PurchaseRate { get; set; }
        public int tStod_LmId { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Stock-outs downloaded from cPOS into the temp tables (SP_STOCK_OUT_HEADER_TEMP).</summary>
    public class clsStockOutHeaderTempBAL : clsStockOutHeaderTempModel
    {
        #region ParametersByTable
        /// <summary>
        /// All 21 slots are always filled in a fixed order: 20 inputs, indexes 0 to 19, then the
        /// output at index 20. A new parameter must also enlarge the array; otherwise the last
        /// pre-increment indexes past its end and throws.
        /// </summary>
        private MySqlParameter[] GetParameter(clsStockOutHeaderTempBAL Prop)
        {
            MySqlParameter[] param = new MySqlParameter[21];
            // Index 0 is assigned directly and each later slot uses ++RetInd, so the position
            // follows the order of these lines.
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("Sp_Status", DbType.String, Prop.Sp_Status);
            // Header and line values are sent together on every call; the fields that do not apply
            // to the chosen Sp_Status still go with whatever value they hold.
            param[++RetInd] = clsGenericDal.GetParameter("tStoh_cStoh_Key", DbType.Decimal, Prop.tStoh_cStoh_Key);
            param[++RetInd] = clsGenericDal.GetParameter("tStoh_cStoh_From", DbType.String, Prop.tStoh_cStoh_From);
            param[++RetInd] = clsGenericDal.GetParameter("tStoh_Date", DbType.DateTime, Prop.tStoh_Date);
            param[++RetInd] = clsGenericDal.GetParameter("tStoh_YearId", DbType.Int32, Prop.tStoh_YearId);
            param[++RetInd] = clsGenericDal.GetParameter("tStoh_Status", DbType.Int32, Prop.tStoh_Status);
            param[++RetInd] = clsGenericDal.GetParameter("user", DbType.Int32, Prop.user);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_tStoh_Key", DbType.Decimal, Prop.tStod_tStoh_Key);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_MmId", DbType.Decimal, Prop.tStod_MmId);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_BatchNo", DbType.String, Prop.tStod_BatchNo);
            // The nullable dates are handed on as they are; no default date is substituted here.
            param[++RetInd] = clsGenericDal.GetParameter("tStod_MnfDate", DbType.DateTime, Prop.tStod_MnfDate);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_ExpDate", DbType.DateTime, Prop.tStod_ExpDate);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_SalesQty", DbType.Decimal, Prop.tStod_SalesQty);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_SalesRate", DbType.Decimal, Prop.tStod_SalesRate);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_SalesUom", DbType.Int32, Prop.tStod_SalesUom);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_Mrp", DbType.Decimal, Prop.tStod_Mrp);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_PurchaseQty", DbType.Decimal, Prop.tStod_PurchaseQty);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_PurchaseUom", DbType.Int32, Prop.tStod_PurchaseUom);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_PurchaseRate", DbType.Decimal, Prop.tStod_PurchaseRate);
            param[++RetInd] = clsGenericDal.GetParameter("tStod_LmId", DbType.Int32, Prop.tStod_LmId);
            // The one output parameter and the only name written with an "@" prefix.
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        /// <summary>
        /// Committing or rolling back Tran is left to the caller; this method only runs the
        /// procedure within it.
        /// </summary>
        public int DataOperationOut(clsStockOutHeaderTempBAL Prop, MySqlTransaction Tran)
        {
            return clsGenericDal.DataOperationOut("SP_STOCK_OUT_HEADER_TEMP", GetParameter(Prop), Tran);
        }
        #endregion
    }
}
