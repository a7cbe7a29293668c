/*
 * Maps a drug record, with its tax, classification, stock-level and store fields, onto
 * SP_MEDICINE_MASTER and runs the procedure four ways. GetParameter turns the passed instance into
 * fifty-one input parameters plus an output named @ID, and every method sends that whole set.
 * Fields a caller leaves unset therefore go as their type defaults: 0, false or null.
 * GetDataTable, DataOpration and DataOperationOut accept an optional transaction so the call can
 * join other writes. GetDataSet always runs without one and returns a DataSet, which can hold
 * several result tables.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsMedicineMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        /// <summary>
        /// A decimal id, as is the tax link's Mtm_MmId, while Mm_MtmId, Mm_MgmId, Mm_McmId and
        /// Mm_LmId are Int32.
        /// </summary>
        public decimal Mm_ID { get; set; }
        public string Mm_Code { get; set; }
        public string Mm_Name { get; set; }
        public string Mm_SaltName { get; set; }
        public string Mm_SearchKey { get; set; }
        public string Mm_HsnCode { get; set; }
        public string Mm_SapCode { get; set; }
        public int Mm_MtmId { get; set; }
        public int Mm_MgmId { get; set; }
        public int Mm_McmId { get; set; }
        public int Mm_LmId { get; set; }
        /// <summary>
        /// The four rates and the three levels below are non-nullable decimals, so an unset one is
        /// sent as 0 rather than null.
        /// </summary>
        public decimal Mm_SaleRate { get; set; }
        public decimal Mm_PurRate { get; set; }
        public decimal Mm_MktRate { get; set; }
        public decimal Mm_MRP { get; set; }
        public decimal Mm_MaxLevel { get; set; }
        public decimal Mm_ReorderLevel { get; set; }
        public decimal Mm_MinLevel { get; set; }
        /// <summary>
        /// These six flags are plain bools and go as false when unset, unlike Mm_IsActive, which
        /// can be sent as null.
        /// </summary>
        public bool Mm_IsStockable { get; set; }
        public bool Mm_IsInventory { get; set; }
        public bool Mm_Sales { get; set; }
        public bool Mm_MaintainQc { get; set; }
        public bool Mm_FixedAsset { get; set; }
        public bool Mm_MaintainExp { get; set; }
        /// <summary>
        /// Mm_StkUom and MM_PurchaseUom are Int32 ids. This class does no conversion with
        /// MM_PurchaseRatio or MM_SalesRatio; it only passes them on.
        /// </summary>
        public int Mm_StkUom { get; set; }
        public int Mm_LeadTime { get; set; }
        public bool? Mm_IsActive { get; set; }
        public bool Mm_IsSysGen { get; set; }
        public int Mm_User { get; set; }
        public int MM_PurchaseUom { get; set; }
        public decimal MM_PurchaseRatio { get; set; }
        public decimal MM_SalesRatio { get; set; }
        public string MM_PackSize { get; set; }
        public string MM_ManufactureBy { get; set; }
        public string MM_MarketingBy { get; set; }
        /// <summary>
        /// Nullable; an unset value reaches GetParameter as null.
        /// </summary>
        public DateTime? MM_UPDATED_DATE { get; set; }
        public decimal Mtm_MmId { get; set; }
        public int Mtm_TaxId { get; set; }
        /// <summary>
        /// The only nullable decimal in the model, so a missing tax value can be told apart from 0.
        /// </summary>
        public decimal? Mtm_TaxValue { get; set; }
        /// <summary>
        /// Sent as a single String parameter; this class does not inspect or split its content.
        /// </summary>
        public string MedicineIdstr { get; set; }
        public string Store_Code { get; set; }
        /// <summary>
        /// These text fields travel alongside the numeric ids above and are sent as String
        /// parameters in the same call.
        /// </summary>
        public string MedCategory { get; set; }
        public string MedCategoryCode { get; set; }
        public string MedGroup { get; set; }
        public string MedGroupCode { get; set; }
        public string MedPurchaseUOM { get; set; }
        public string MedSalesUOM { get; set; }
        /// <summary>
        /// The parameter names repeat these property names exactly, including Mm_Tertairy_Size, and
        /// MySqlConnector binds stored-procedure parameters by those names.
        /// </summary>
        public string Mm_Primary_Size { get; set; }
        public string Mm_Second_Size { get; set; }
        public string Mm_Tertairy_Size { get; set; }
        public string Mm_Schedule { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Drugs, their taxes and locations, and the cPOS uploads read through them (SP_MEDICINE_MASTER).</summary>
    public class clsMedicineMasterBal : clsMedicineMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsMedicineMasterBal Prop)
        {
            // Entries follow the model's property order and end with the @ID output. The length
            // comes from the initializer, so a new field needs only a new entry here and in the
            // model.
            return new[]
            {
                clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS),
                clsGenericDal.GetParameter("Mm_ID", DbType.Decimal, Prop.Mm_ID),
                clsGenericDal.GetParameter("Mm_Code", DbType.String, Prop.Mm_Code),
                clsGenericDal.GetParameter("Mm_Name", DbType.String, Prop.Mm_Name),
                clsGenericDal.GetParameter("Mm_SaltName", DbType.String, Prop.Mm_SaltName),
                clsGenericDal.GetParameter("Mm_SearchKey", DbType.String, Prop.Mm_SearchKey),
                clsGenericDal.GetParameter("Mm_HsnCode", DbType.String, Prop.Mm_HsnCode),
                clsGenericDal.GetParameter("Mm_SapCode", DbType.String, Prop.Mm_SapCode),
                clsGenericDal.GetParameter("Mm_MtmId", DbType.Int32, Prop.Mm_MtmId),
                clsGenericDal.GetParameter("Mm_MgmId", DbType.Int32, Prop.Mm_MgmId),
                clsGenericDal.GetParameter("Mm_McmId", DbType.Int32, Prop.Mm_McmId),
                clsGenericDal.GetParameter("Mm_LmId", DbType.Int32, Prop.Mm_LmId),
                clsGenericDal.GetParameter("Mm_SaleRate", DbType.Decimal, Prop.Mm_SaleRate),
                clsGenericDal.GetParameter("Mm_PurRate", DbType.Decimal, Prop.Mm_PurRate),
                clsGenericDal.GetParameter("Mm_MktRate", DbType.Decimal, Prop.Mm_MktRate),
                clsGenericDal.GetParameter("Mm_MRP", DbType.Decimal, Prop.Mm_MRP),
                clsGenericDal.GetParameter("Mm_MaxLevel", DbType.Decimal, Prop.Mm_MaxLevel),
                clsGenericDal.GetParameter("Mm_ReorderLevel", DbType.Decimal, Prop.Mm_ReorderLevel),
                clsGenericDal.GetParameter("Mm_MinLevel", DbType.Decimal, Prop.Mm_MinLevel),
                clsGenericDal.GetParameter("Mm_IsStockable", DbType.Boolean, Prop.Mm_IsStockable),
                clsGenericDal.GetParameter("Mm_IsInventory", DbType.Boolean, Prop.Mm_IsInventory),
                clsGenericDal.GetParameter("Mm_Sales", DbType.Boolean, Prop.Mm_Sales),
                clsGenericDal.GetParameter("Mm_MaintainQc", DbType.Boolean, Prop.Mm_MaintainQc),
                clsGenericDal.GetParameter("Mm_FixedAsset", DbType.Boolean, Prop.Mm_FixedAsset),
                clsGenericDal.GetParameter("Mm_MaintainExp", DbType.Boolean, Prop.Mm_MaintainExp),
                clsGenericDal.GetParameter("Mm_StkUom", DbType.Int32, Prop.Mm_StkUom),
                clsGenericDal.GetParameter("Mm_LeadTime", DbType.Int32, Prop.Mm_LeadTime),
                clsGenericDal.GetParameter("Mm_IsActive", DbType.Boolean, Prop.Mm_IsActive),
                clsGenericDal.GetParameter("Mm_User", DbType.Int32, Prop.Mm_User),
                clsGenericDal.GetParameter("MM_PurchaseUom", DbType.Int32, Prop.MM_PurchaseUom),
                clsGenericDal.GetParameter("MM_PurchaseRatio", DbType.Decimal, Prop.MM_PurchaseRatio),
                clsGenericDal.GetParameter("MM_SalesRatio", DbType.Decimal, Prop.MM_SalesRatio),
                clsGenericDal.GetParameter("MM_PackSize", DbType.String, Prop.MM_PackSize),
                clsGenericDal.GetParameter("MM_ManufactureBy", DbType.String, Prop.MM_ManufactureBy),
                clsGenericDal.GetParameter("MM_MarketingBy", DbType.String, Prop.MM_MarketingBy),
                clsGenericDal.GetParameter("MM_UPDATED_DATE", DbType.DateTime, Prop.MM_UPDATED_DATE),
                clsGenericDal.GetParameter("Mtm_MmId", DbType.Decimal, Prop.Mtm_MmId),
                clsGenericDal.GetParameter("Mtm_TaxId", DbType.Int32, Prop.Mtm_TaxId),
                clsGenericDal.GetParameter("Mtm_TaxValue", DbType.Decimal, Prop.Mtm_TaxValue),
                clsGenericDal.GetParameter("MedicineIdstr", DbType.String, Prop.MedicineIdstr),
                clsGenericDal.GetParameter("Store_Code", DbType.String, Prop.Store_Code),
                clsGenericDal.GetParameter("MedCategory", DbType.String, Prop.MedCategory),
                clsGenericDal.GetParameter("MedCategoryCode", DbType.String, Prop.MedCategoryCode),
                clsGenericDal.GetParameter("MedGroup", DbType.String, Prop.MedGroup),
                clsGenericDal.GetParameter("MedGroupCode", DbType.String, Prop.MedGroupCode),
                clsGenericDal.GetParameter("MedPurchaseUOM", DbType.String, Prop.MedPurchaseUOM),
                clsGenericDal.GetParameter("MedSalesUOM", DbType.String, Prop.MedSalesUOM),
                clsGenericDal.GetParameter("Mm_Primary_Size", DbType.String, Prop.Mm_Primary_Size),
                clsGenericDal.GetParameter("Mm_Second_Size", DbType.String, Prop.Mm_Second_Size),
                clsGenericDal.GetParameter("Mm_Tertairy_Size", DbType.String, Prop.Mm_Tertairy_Size),
                clsGenericDal.GetParameter("Mm_Schedule", DbType.String, Prop.Mm_Schedule),
                clsGenericDal.GetOutParameter("@ID", DbType.Int32)
            };
        }

        /// <summary>
        /// The optional transaction is handed to the data layer as given, and is null when omitted.
        /// </summary>
        public DataTable GetDataTable(clsMedicineMasterBal Prop, MySqlTransaction Trans = null)
        {
            return clsGenericDal.GetDataTable("SP_MEDICINE_MASTER", GetParameter(Prop), Trans);
        }

        /// <summary>
        /// Uses the same parameters as the other methods but takes no transaction argument, and the
        /// result is a DataSet rather than a single table.
        /// </summary>
        public DataSet GetDataSet(clsMedicineMasterBal Prop)
        {
            return clsGenericDal.GetDataSet("SP_MEDICINE_MASTER", GetParameter(Prop));
        }

        /// <summary>
        /// Writes with the optional transaction; the int it returns is whatever the data layer's
        /// DataOperation yields.
        /// </summary>
        public int DataOpration(clsMedicineMasterBal Prop, MySqlTransaction Trans = null)
        {
            return clsGenericDal.DataOperation("SP_MEDICINE_MASTER", GetParameter(Prop), Trans);
        }

        /// <summary>
        /// Takes the same parameters and transaction as DataOpration; only the data-layer method
        /// differs, DataOperationOut instead of DataOperation.
        /// </summary>
        public int DataOperationOut(clsMedicineMasterBal Prop, MySqlTransaction Trans = null)
        {
            return clsGenericDal.DataOperationOut("SP_MEDICINE_MASTER", GetParameter(Prop), Trans);
        }
        #endregion
    }
}
