/*
 * Loads every stock batch that can be moved into the grid and saves transfers between locations.
 * On load, user rights are applied to the save button, then FillGrid runs one stock query and, for
 * each row, a second query that fills that row's To Location list and preselects its first entry.
 * The user types a TransferQty, which CellEndEdit caps at the available quantity by resetting it
 * to 0. Save writes two entries for each row with a positive quantity inside one transaction, and
 * commits and reloads only when the last result is positive. The obj field is shared and replaced
 * by every query and save, and bs keeps the last loaded table for the search filter.
 */
using POS;
using System;
using System.Data;
using MySqlConnector;
using System.Windows.Forms;
using Pos.Bal;
using Pos.Ui.Properties;
using ERPControls;
namespace Pos.Ui.Master
{
    public partial class frmStockTransfer : eForm
    {
        /// <summary>
        /// Reused parameter object: FillGrid and btnSave swap in new instances, so after a load it
        /// still carries the last per-row location query's settings until SP_STATUS and the other
        /// fields are set again.
        /// </summary>
        clsOpeningStockBAL obj = new clsOpeningStockBAL();
        /// <summary>
        /// Wraps the table from the last FillGrid so the search text can filter it without another
        /// query.
        /// </summary>
        BindingSource bs = new BindingSource();

        public frmStockTransfer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rights are applied before the grid is filled; any exception is only shown, and the form
        /// stays open.
        /// </summary>
        private void frmStockTranfer_Load(object sender, EventArgs e)
        {
            try
            {
                clsCommon.SetMasterUserRights(this.Name, btnSave, TR_MODE);
                BIND_CONTROL();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void BIND_CONTROL()
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Rows are built by hand rather than bound so each To Location combo cell can get its own
        /// list. For N stock rows this makes N+1 queries. On an error the message is shown and the
        /// rows added so far stay in the grid.
        /// </summary>
        public void FillGrid()
        {
            try
            {
                obj.SP_STATUS = "FillStockTransfer";
                DataTable dt = obj.GetDataTable(obj);
                // A To Location still being edited is ended first: its cell would otherwise stay
                // the grid's current cell after its row is gone, and the next click throws.
                this.dgvStockTransfer.EndEdit();
                this.dgvStockTransfer.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.dgvStockTransfer.Rows.Add();
                    // The grid was just cleared, so the last row's index equals i, which the combo
                    // lookup below relies on.
                    DataGridViewRow row = dgvStockTransfer.Rows[dgvStockTransfer.Rows.Count - 1];
                    // SrNo is stored as text; the other values are copied as they are, DBNull
                    // included.
                    row.Cells["SrNo"].Value = dt.Rows[i]["SrNo"].ToString();
                    row.Cells["Stk_MmId"].Value = dt.Rows[i]["Stk_MmId"];
                    row.Cells["Mm_Code"].Value = dt.Rows[i]["Mm_Code"];
                    row.Cells["Mm_Name"].Value = dt.Rows[i]["Mm_Name"];
                    row.Cells["Stk_BatchNo"].Value = dt.Rows[i]["Stk_BatchNo"];
                    row.Cells["Mm_FromLocation"].Value = dt.Rows[i]["Mm_FromLocation"];
                    row.Cells["Stk_SalesQty"].Value = dt.Rows[i]["Stk_SalesQty"];
                    row.Cells["TransferQty"].Value = dt.Rows[i]["TransferQty"];
                    row.Cells["Mm_FromLocationId"].Value = dt.Rows[i]["Mm_FromLocationId"];
                    row.Cells["Stk_SalesRate"].Value = dt.Rows[i]["Stk_SalesRate"];
                    row.Cells["Stk_SalesUom"].Value = dt.Rows[i]["Stk_SalesUom"];
                    row.Cells["Stk_LmId"].Value = dt.Rows[i]["Stk_LmId"];
                    row.Cells["Stk_Mrp"].Value = dt.Rows[i]["Stk_Mrp"];
                    row.Cells["Stk_PurchaseQty"].Value = dt.Rows[i]["Stk_PurchaseQty"];
                    row.Cells["Stk_PurchaseUom"].Value = dt.Rows[i]["Stk_PurchaseUom"];
                    row.Cells["Stk_PurchaseRate"].Value = dt.Rows[i]["Stk_PurchaseRate"];
                    row.Cells["Stk_MnfDate"].Value = dt.Rows[i]["Stk_MnfDate"];
                    row.Cells["Stk_ExpDate"].Value = dt.Rows[i]["Stk_ExpDate"];
                    
                    // Each combo cell gets its own table, filtered by this row's item and its
                    // source location.
                    DataGridViewComboBoxCell ComboCell = this.dgvStockTransfer.Rows[i].Cells["Mm_ToLocation"] as DataGridViewComboBoxCell;
                    obj = new clsOpeningStockBAL();
                    obj.SP_STATUS = "FillLocationForStockTransfer";
                    obj.Stk_MmId = clsConvert.GetType<decimal>(dt.Rows[i]["Stk_MmId"]);
                    obj.Stk_LmId = clsConvert.GetType<int>(dt.Rows[i]["Mm_FromLocationId"]);
                    DataTable dt1 = obj.GetDataTable(obj);
                    ComboCell.DataSource = dt1;
                    // The cell's Value holds the location id, which btnSave uses as the location
                    // of the "C" entry; Lm_Name is what the user sees.
                    ComboCell.ValueMember = "Mm_ToLocation";
                    ComboCell.DisplayMember = "Lm_Name";
                    // With an empty list no default is set and the cell stays empty.
                    if (dt1.Rows.Count > 0)
                    {
                        // For example, if the query returns locations 5 and 8, the cell starts at
                        // 5.
                        this.dgvStockTransfer.Rows[dgvStockTransfer.Rows.Count - 1].Cells["Mm_ToLocation"].Value = clsConvert.GetType<int>(dt1.Rows[0]["Mm_ToLocation"]);
                    }
                }
                // bs gets the table only after the grid is built; the grid itself is not bound to
                // bs until the search text first changes.
                bs.DataSource = dt;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// The filter matches the trimmed text anywhere in code, name or batch; doubling single
        /// quotes keeps input such as a'b a valid filter literal.
        /// </summary>
        private void txtItemSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvStockTransfer.Rows.Count > 0)
                    dgvStockTransfer.Visible = true;

                bs.Filter = "Mm_Code like '%" + txtItemSearch.Text.Trim().Replace("'", "''") + "%' or  Mm_Name like '%" + txtItemSearch.Text.Trim().Replace("'", "''") + "%' or Stk_BatchNo like '%" + txtItemSearch.Text.Trim().Replace("'", "''") + "%'";
                // From here the grid shows the filtered rows of the loaded table through bs
                // instead of the rows built in FillGrid.
                this.dgvStockTransfer.DataSource = bs;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// All rows are saved in one transaction, and each row with a positive TransferQty gives
        /// two inserts: "C" at the chosen destination, then "D" at the row's own location.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The transaction is taken before try so the catch block can roll it back.
            MySqlTransaction TRAN = clsGenericDal.GetTransaction();
            try
            {
                int tran_id = 1;
                for (int i = 0; i < dgvStockTransfer.Rows.Count; i++)
            {
                    // tran_id holds the result of the last outgoing insert, or of a failed
                    // incoming one. Once it is not positive, later rows are skipped and the
                    // commit below does not run. It starts at 1, so a save with no quantities
                    // still commits and reloads.
                    if (clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["TransferQty"].Value) > 0 && tran_id > 0)
                    {
                        // The "C" entry takes its location from the To Location combo value and
                        // its quantity from TransferQty.
                        obj = new clsOpeningStockBAL();
                        obj.SP_STATUS = "insert";
                        obj.Stk_ID = 0;
                        obj.Stk_MmId = clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_MmId"].Value);
                        // Only the date part is kept.
                        obj.Stk_Date = DateTime.Now.Date;
                        obj.Stk_BatchNo = clsConvert.GetType<string>(dgvStockTransfer.Rows[i].Cells["Stk_BatchNo"].Value);
                        obj.Stk_MnfDate = clsConvert.GetType<DateTime>(dgvStockTransfer.Rows[i].Cells["Stk_MnfDate"].Value);
                        obj.Stk_ExpDate = clsConvert.GetType<DateTime>(dgvStockTransfer.Rows[i].Cells["Stk_ExpDate"].Value);
                        obj.Stk_SalesQty = clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["TransferQty"].Value);
                        obj.Stk_SalesRate = clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_SalesRate"].Value);
                        obj.Stk_SalesUom = clsConvert.GetType<int>(dgvStockTransfer.Rows[i].Cells["Stk_SalesUom"].Value);
                        obj.Stk_DocType = 13;
                        obj.Stk_LmId = clsConvert.GetType<int>(dgvStockTransfer.Rows[i].Cells["Mm_ToLocation"].Value);
                        obj.Stk_CreatedBy = clsGlobal.UserId;
                        obj.Stk_Mrp = clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_Mrp"].Value);
                        obj.Stk_Trans_Type = "C";
                        // Purchase quantity is scaled in proportion to the share transferred: with
                        // PurchaseQty 10, available 20 and TransferQty 4 it is 10 × 4 / 20 = 2. An
                        // available quantity of 0 makes this decimal division throw, which goes to
                        // the catch and undoes the whole save.
                        obj.Stk_PurchaseQty = (clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_PurchaseQty"].Value) * clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["TransferQty"].Value)) / clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_SalesQty"].Value);
                        obj.Stk_PurchaseUom = clsConvert.GetType<int>(dgvStockTransfer.Rows[i].Cells["Stk_PurchaseUom"].Value);
                        obj.Stk_PurchaseRate = clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_PurchaseRate"].Value);
                        int creditResult = obj.DataOpration(obj, TRAN);
                        // A failed "C" insert skips this row's "D" insert, and its result in
                        // tran_id stops every later row.
                        if (creditResult <= 0)
                        {
                            tran_id = creditResult;
                            continue;
                        }
                
                        // The "D" entry repeats the same values but uses the row's Stk_LmId as its
                        // location.
                        obj = new clsOpeningStockBAL();
                        obj.SP_STATUS = "insert";
                        obj.Stk_ID = 0;
                        obj.Stk_MmId = clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_MmId"].Value);
                        obj.Stk_Date = DateTime.Now.Date;
                        obj.Stk_BatchNo = clsConvert.GetType<string>(dgvStockTransfer.Rows[i].Cells["Stk_BatchNo"].Value);
                        obj.Stk_MnfDate = clsConvert.GetType<DateTime>(dgvStockTransfer.Rows[i].Cells["Stk_MnfDate"].Value);
                        obj.Stk_ExpDate = clsConvert.GetType<DateTime>(dgvStockTransfer.Rows[i].Cells["Stk_ExpDate"].Value);
                        obj.Stk_SalesQty = clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["TransferQty"].Value);
                        obj.Stk_SalesRate = clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_SalesRate"].Value);
                        obj.Stk_SalesUom = clsConvert.GetType<int>(dgvStockTransfer.Rows[i].Cells["Stk_SalesUom"].Value);
                        obj.Stk_DocType = 13;
                        obj.Stk_LmId = clsConvert.GetType<int>(dgvStockTransfer.Rows[i].Cells["Stk_LmId"].Value);
                        obj.Stk_CreatedBy = clsGlobal.UserId;
                        obj.Stk_Mrp = clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_Mrp"].Value);
                        obj.Stk_Trans_Type = "D";
                        obj.Stk_PurchaseQty = (clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_PurchaseQty"].Value) * clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["TransferQty"].Value)) / clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_SalesQty"].Value);
                        obj.Stk_PurchaseUom = clsConvert.GetType<int>(dgvStockTransfer.Rows[i].Cells["Stk_PurchaseUom"].Value);
                        obj.Stk_PurchaseRate = clsConvert.GetType<decimal>(dgvStockTransfer.Rows[i].Cells["Stk_PurchaseRate"].Value);
                        // This result decides whether later rows run and whether the save commits.
                        tran_id = obj.DataOpration(obj, TRAN);
                    }
                }
                // Commit depends only on tran_id; otherwise every entry of this save is undone.
                if (tran_id > 0)
                {
                    TRAN.Commit();
                    // Reloading after the commit shows the quantities as they now stand in the
                    // database.
                    FillGrid();
                    clsCommon.ShowMessage(TR_MODE);
                }
                else
                {
                    TRAN.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                }
            }
            catch (Exception ex)
            {
                // Any exception, from a conversion or an insert, undoes every entry of this save.
                TRAN.Rollback();
                clsCommon.ShowErrorMessage(TR_MODE);
            }
        }
        private void dgvStockTransfer_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        /// <summary>
        /// Because this handler is attached, the grid does not show its own error dialog for bad
        /// cell values.
        /// </summary>
        private void dgvStockTransfer_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
           
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Cancel is set before closing so a caller that shows this form as a dialog sees it was
        /// left without a result.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close(); 
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Only TransferQty is checked, and against CurrentRow, which during end edit is the edited
        /// row. With 20 available, entering 25 shows the error, resets the cell and keeps focus
        /// there; entering exactly 20 passes.
        /// </summary>
        private void dgvStockTransfer_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow dr = dgvStockTransfer.Rows[e.RowIndex];
                if (e.RowIndex < 0)
                    return;
                if (this.dgvStockTransfer.Columns[e.ColumnIndex].Name == "TransferQty")
                {
                    if (clsConvert.GetType<decimal>(dgvStockTransfer.CurrentRow.Cells["Stk_SalesQty"].Value) < clsConvert.GetType<decimal>(dgvStockTransfer.CurrentRow.Cells["TransferQty"].Value))
                    {
                        clsCommon.ShowErrorMessage("Please Enter Valid Qty.");
                        this.dgvStockTransfer.CurrentCell = this.dgvStockTransfer.CurrentRow.Cells["TransferQty"];
                        // The reset value is read back through GetType<decimal> on save, and since
                        // it is not above 0 the row is skipped.
                        this.dgvStockTransfer.CurrentRow.Cells["TransferQty"].Value = 0d;
                        return;
                    }

                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

    }
}
