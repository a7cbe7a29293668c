using MySqlConnector;
using Pos.Bal;

namespace ERPControls
{
    public partial class clsCommon
    {
        #region Item look-ups (SP_OPENING_STOCK)
        /// <summary>The item's local tax percent, CGST + SGST (0 when it has none).</summary>
        public static decimal GetTaxPerc(decimal itemId)
        {
            clsOpeningStockBAL obj = new clsOpeningStockBAL();
            obj.SP_STATUS = "GET_TAX_PERC";
            obj.Stk_MmId = itemId;
            return clsConvert.GetType<decimal>(obj.GetDataTable(obj).Rows[0][0]);
        }

        /// <summary>The item's purchase unit.</summary>
        public static int GetPurchaseUom(decimal itemId, MySqlTransaction tran)
        {
            clsOpeningStockBAL obj = new clsOpeningStockBAL();
            obj.SP_STATUS = "GET_PURCHASE_UOM";
            obj.Stk_MmId = itemId;
            return clsConvert.GetType<int>(obj.GetDataTable(obj, tran).Rows[0][0]);
        }

        /// <summary>salesQty sales units of the item in its purchase units.</summary>
        public static decimal GetPurchaseQty(decimal itemId, decimal salesQty, MySqlTransaction tran)
        {
            clsOpeningStockBAL obj = new clsOpeningStockBAL();
            obj.SP_STATUS = "GET_PURCHASE_QTY";
            obj.Stk_MmId = itemId;
            obj.Stk_SalesQty = salesQty;
            return clsConvert.GetType<decimal>(obj.GetDataTable(obj, tran).Rows[0][0]);
        }

        /// <summary>The location the item was stocked at becomes one of the item's own locations.</summary>
        public static void UpdateDefualtValue(decimal itemId, int locationId, MySqlTransaction tran)
        {
            clsOpeningStockBAL obj = new clsOpeningStockBAL();
            obj.SP_STATUS = "UPDATE_DEFAULT_VALUE";
            obj.Stk_MmId = itemId;
            obj.Stk_LmId = locationId;
            obj.DataOpration(obj, tran);
        }
        #endregion
    }
}
