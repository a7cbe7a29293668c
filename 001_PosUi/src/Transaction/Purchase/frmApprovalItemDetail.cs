/*
 * Fills a popup grid with the item lines of one purchase indent or one purchase order. The
 * constructor stores the purchase type string, the caller sets ItemId before the form loads, and
 * the Load handler calls ItemDetailBind. That method shows one of the two grids by the stored type
 * and asks the matching business object for a data set keyed by ItemId. It then copies each row of
 * the data set's second table into the visible grid, cell by cell. Any exception is shown as an
 * error message rather than rethrown.
 */
using Pos.Bal;
using System;
using System.Data;
using System.Windows.Forms;

namespace Pos.Ui.Transaction.Purchase
{
    public partial class frmApprovalItemDetail : POS.eForm
    {
        /// <summary>
        /// Key of the indent or order to show; it must be set before Load fires, since it is read
        /// only in ItemDetailBind.
        /// </summary>
        public decimal ItemId = 0;
        clsPurchaseIndentBAL objclsPurchaseIndentBAL = new clsPurchaseIndentBAL();
        clsPurchaseOrderBAL objclsPurchaseOrderBAL = new clsPurchaseOrderBAL();
        string Type = "";
        /// <summary>
        /// PurchaseType must match "Purchase Indent" or "Purchase Order" exactly; any other string
        /// loads nothing and leaves both grids as the designer set them.
        /// </summary>
        public frmApprovalItemDetail(string PurchaseType)
        {
            InitializeComponent();
            Type = PurchaseType;
        }
        private void frmApprovalItemDetail_Load(object sender, EventArgs e)
        {
            ItemDetailBind();
        }
        private void ItemDetailBind()
        {
            try
            {
                // Only one grid is made visible per branch, because both grids are docked to fill
                // the same panel.
                if (Type == "Purchase Indent")
                {
                    dgvPoItemDetails.Visible = false;
                    dgvIntentItemDetails.Visible = true;
                    objclsPurchaseIndentBAL.SP_STATUS = "RETRIVE_INDENT";
                    objclsPurchaseIndentBAL.Ind_Key = ItemId;
                    DataSet ds = new DataSet();
                    ds = objclsPurchaseIndentBAL.GetDataSet(objclsPurchaseIndentBAL);
                    // Item lines come from the second table, so the data set must hold at least
                    // two tables. When the second table is empty, nothing is cleared or added.
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        // Set before the rows are filled; the order branch sets no tag on its
                        // grid.
                        dgvIntentItemDetails.Tag = "RowNotValidated";
                        if (dgvIntentItemDetails.Rows.Count > 0)
                        {
                            // Clearing happens only when the query returned rows, so an empty
                            // result leaves whatever the grid already holds.
                            dgvIntentItemDetails.Rows.Clear();
                        }
                        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                        {
                            dgvIntentItemDetails.Rows.Add();
                            // Relies on the grid keeping a trailing new-row placeholder. Rows.Add
                            // then inserts above it, so with 3 rows plus the placeholder the new
                            // row sits at index Count - 2 = 2.
                            DataGridViewRow nRow = dgvIntentItemDetails.Rows[dgvIntentItemDetails.Rows.Count - 2];
                            // Data set column names differ from grid column names in case and
                            // spelling, so each cell is mapped by hand rather than bound.
                            nRow.Cells["INDD_KEY"].Value = ds.Tables[1].Rows[i]["Indd_Key"];
                            nRow.Cells["INDD_IND_KEY"].Value = ds.Tables[1].Rows[i]["Indd_IndKey"];
                            nRow.Cells["INDD_ITM_ID"].Value = ds.Tables[1].Rows[i]["Indd_ItmId"];
                            nRow.Cells["INDD_SR_NO"].Value = ds.Tables[1].Rows[i]["Indd_SrNo"];
                            nRow.Cells["cmbcode"].Value = ds.Tables[1].Rows[i]["Indd_ItmCode"];
                            nRow.Cells["cmbDesc"].Value = ds.Tables[1].Rows[i]["Indd_ItmName"];
                            nRow.Cells["INDD_CUR_STK"].Value = ds.Tables[1].Rows[i]["Indd_CurStk"];
                            nRow.Cells["INDD_QTY"].Value = ds.Tables[1].Rows[i]["Indd_Qty"];
                            nRow.Cells["INDD_UOM"].Value = ds.Tables[1].Rows[i]["INDD_UOM"];
                            nRow.Cells["Uom_Name"].Value = ds.Tables[1].Rows[i]["Uom_Name"];
                            nRow.Cells["INDD_LEAD_TIME"].Value = ds.Tables[1].Rows[i]["Mm_LeadTime"];
                            nRow.Cells["INDD_ACCEPTED_QTY"].Value = ds.Tables[1].Rows[i]["Indd_AcceptedQty"];
                        }
                    }
                }
                else if (Type == "Purchase Order")
                {
                    dgvIntentItemDetails.Visible = false;
                    dgvPoItemDetails.Visible = true;
                    objclsPurchaseOrderBAL.SP_STATUS = "RETRIVE_PO";
                    objclsPurchaseOrderBAL.Po_Key = ItemId;
                    DataSet ds = new DataSet();
                    ds = objclsPurchaseOrderBAL.GetDataSet(objclsPurchaseOrderBAL);
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        if (dgvPoItemDetails.Rows.Count > 0)
                        {
                            dgvPoItemDetails.Rows.Clear();
                        }
                        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                        {
                            dgvPoItemDetails.Rows.Add();
                            // The same Count - 2 rule as the indent grid: the added row sits just
                            // above the trailing new-row placeholder.
                            DataGridViewRow nRow = dgvPoItemDetails.Rows[dgvPoItemDetails.Rows.Count - 2];
                            nRow.Cells["PI_KEY"].Value = ds.Tables[1].Rows[i]["Pi_Key"];
                            nRow.Cells["PI_PO_KEY"].Value = ds.Tables[1].Rows[i]["Pi_PoKey"];
                            nRow.Cells["PI_INDD_KEY"].Value = ds.Tables[1].Rows[i]["Pi_InddKey"];
                            nRow.Cells["PI_SR_NO"].Value = ds.Tables[1].Rows[i]["Pi_SrNo"];
                            nRow.Cells["PI_IND_KEY"].Value = ds.Tables[1].Rows[i]["Pi_IndKey"];
                            nRow.Cells["PI_IND_SR_NO"].Value = ds.Tables[1].Rows[i]["Pi_IndSrNo"];
                            nRow.Cells["PI_ITEM_CODE"].Value = ds.Tables[1].Rows[i]["Mm_Code"];
                            nRow.Cells["PI_IND_NO"].Value = ds.Tables[1].Rows[i]["Pi_IndNo"];
                            nRow.Cells["PI_ITEM_DESC"].Value = ds.Tables[1].Rows[i]["Mm_Name"];
                            nRow.Cells["PI_ITEM_ID"].Value = ds.Tables[1].Rows[i]["Pi_ItemId"];
                            nRow.Cells["MM_MarketingBy"].Value = ds.Tables[1].Rows[i]["MM_MarketingBy"];
                            nRow.Cells["MM_ManufactureBy"].Value = ds.Tables[1].Rows[i]["MM_ManufactureBy"];
                            // Only the quantity passes through clsConvert.GetType<decimal>; the
                            // other values are copied from the data row as they are.
                            nRow.Cells["PI_QTY"].Value = clsConvert.GetType<decimal>(ds.Tables[1].Rows[i]["Pi_Qty"]);
                            nRow.Cells["PI_RATE"].Value = ds.Tables[1].Rows[i]["Pi_Rate"];
                            nRow.Cells["PI_INDD_QTY"].Value = ds.Tables[1].Rows[i]["PI_INDD_QTY"];
                            nRow.Cells["PI_DISC"].Value = ds.Tables[1].Rows[i]["Pi_Disc"];
                            nRow.Cells["PI_DISC_AMT"].Value = ds.Tables[1].Rows[i]["Pi_Disc_Val"];
                            nRow.Cells["PI_AMT"].Value = ds.Tables[1].Rows[i]["PI_AMT"];
                            nRow.Cells["PI_Net_Amt"].Value = ds.Tables[1].Rows[i]["PI_Net_Amt"];
                            nRow.Cells["PI_UOM_ID"].Value = ds.Tables[1].Rows[i]["PI_UOM_ID"];
                            nRow.Cells["UOM_CODE"].Value = ds.Tables[1].Rows[i]["UOM_CODE"];
                            nRow.Cells["Pi_ShortCloseQty"].Value = ds.Tables[1].Rows[i]["Pi_ShortCloseQty"];
                            nRow.Cells["Pi_PiQty"].Value = ds.Tables[1].Rows[i]["Pi_PiQty"];
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Rows added before the failure stay in the grid, because the loop does not roll
                // back.
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
    }
}
