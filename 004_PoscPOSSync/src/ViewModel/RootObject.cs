/*
 * Plain data holders with no behaviour of their own. Three of them pair one header object with a
 * list of detail rows: dispatch, temporary stock-out and purchase order. Three hold flat medicine
 * master, category and group records, and one holds a status text for a purchase order, identified
 * by number, key and sales order number. Nothing here checks that a detail list is non-null or
 * matches its header.
 */
using Pos.Model;
using Pos.Model.Master;
using System;
using System.Collections.Generic;

namespace Pos.cPOSSync.ViewModel
{
    /// <summary>
    /// Both properties start as null until set, so check poDetails before iterating it.
    /// </summary>
    public class RootObject
    {
        public DispatchHeader poHeader { get; set; }
        public List<DispatchDetail> poDetails { get; set; }
    }
    public class MedicineMaster
    {
        /// <summary>
        /// Id and Mm_ID are separate long properties, and nothing here keeps them equal.
        /// </summary>
        public long Id { get; set; }
        public long Mm_ID { get; set; }
        public string Mm_Code { get; set; }
        public string Mm_Name { get; set; }
        public string Mm_HsnCode { get; set; }
        /// <summary>
        /// These Nullable&lt;int&gt; values can be empty, so test HasValue first, because reading
        /// .Value on an empty one throws InvalidOperationException.
        /// </summary>
        public Nullable<int> Mm_MtmId { get; set; }
        public Nullable<int> Mm_MgmId { get; set; }
        public Nullable<int> Mm_McmId { get; set; }
        public Nullable<int> Mm_LmId { get; set; }
        public Nullable<decimal> Mm_SaleRate { get; set; }
        public Nullable<decimal> Mm_PurRate { get; set; }
        public Nullable<decimal> Mm_MRP { get; set; }
        public Nullable<bool> Mm_IsActive { get; set; }
        public string Mm_BarCode { get; set; }
        public string Mm_SapItemId { get; set; }
        public string Mm_SapCode { get; set; }
        public Nullable<System.DateTime> Mm_LastUpdatedDate { get; set; }
        public Nullable<int> Mm_PurUomId { get; set; }
        public Nullable<int> Mm_SalesUomId { get; set; }
        public Nullable<decimal> Mm_TaxPercent { get; set; }
        public Nullable<decimal> Mm_PurRatio { get; set; }
        public Nullable<decimal> Mm_SalesRatio { get; set; }
        public string MM_PackSize { get; set; }
        public string Mm_Manufactureby { get; set; }
        public string MedSalesUOM { get; set; }
        public string MedPurchaseUOM { get; set; }
        public string MedCategory { get; set; }
        public string MedCategoryCode { get; set; }
        public string MedGroup { get; set; }
        public string MedGroupCode { get; set; }
        public string Mm_Primary_Size { get; set; }
        public string Mm_Second_Size { get; set; }
        public string Mm_Tertairy_Size { get; set; }
        public string Mm_Schedule { get; set; }
    }

    public class MedicineCategory
    {
        public long Id { get; set; }
        /// <summary>
        /// Unlike the long Id, Mcm_ID is a non-nullable int and reads 0 when it is never set.
        /// </summary>
        public int Mcm_ID { get; set; }
        public string Mcm_Code { get; set; }
        public string Mcm_Name { get; set; }
        public Nullable<System.DateTime> Mcm_LastUpdatedDt { get; set; }
        public Nullable<bool> Mcm_IsActive { get; set; }
    }

    public class MedicineGroup
    {
        public long Id { get; set; }
        public string Mgm_Code { get; set; }
        public string Mgm_Name { get; set; }
        public Nullable<System.DateTime> Mgm_LastUpdatedDt { get; set; }
        public Nullable<bool> Mgm_IsActive { get; set; }

    }
    /// <summary>
    /// It has no access modifier, so it is internal to this assembly, and it holds no data.
    /// </summary>
    class Payment
    {
    }
    public class PoStatus
    {
        public string po_No { get; set; }
        public string po_Key { get; set; }
        public string po_Sales_Order_No { get; set; }
        public string statusMarkAs { get; set; }
        public string remark { get; set; }
    }
    /// <summary>
    /// It has the same header-plus-details shape as RootObject, using StockOutHeader_Temp and
    /// StockOutDetail_Temp rows.
    /// </summary>
    public class StockOut_cPOS
    {
        public StockOutHeader_Temp soHeader { get; set; }
        public List<StockOutDetail_Temp> soDetails { get; set; }

    }
    public class StorePurchaseOrder
    {
        public PoHeader poheader { get; set; }
        public List<PoItemDetails> poDetails { get; set; }
    }
}
