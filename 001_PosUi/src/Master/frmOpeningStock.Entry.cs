/*
 * Collects opening stock for items in a grid and saves each grid row as one stock record. F3 opens
 * an item help dialog that fills rows with item details, sales rate and MRP. Cell-edit and
 * row-validation handlers check dates, batch numbers and the item code and name while the user
 * types. Save runs Operation, which uses one MySQL transaction for all its checks and writes. One
 * shared Obj is refilled and written for each row, and the form is cleared only when Operation
 * returns 1. Row serial numbers are rebuilt whenever rows are added or removed.
 */
using System;
using System.Windows.Forms;
using Pos.Bal;
using Pos.Model;
using ERPControls;
using Pos.Ui.Master.CommonHelp;
using System.Data;
using MySqlConnector;
using System.Linq;
using POS;


namespace Pos.Ui.Master
{
    using clsCommon = ERPControls.clsCommon;

    public partial class frmOpeningStock : POS.eForm
    {
        #region Function

        /// <summary>
        /// Returns 1 only after the transaction is committed. Every failed check, failed write or
        /// exception returns 0 after a rollback, so no rows are saved.
        /// </summary>
        private int Operation()
        {
            // The transaction is opened before any check runs, so every early return below rolls
            // it back first.
            MySqlTransaction TR = clsGenericDal.GetTransaction();

            try
            {
                // Only rows whose mm_MaintainExpStatus is "YES" need a manufacture date. The
                // new-entry row is excluded, and a blank cell is found by comparing its converted
                // text with an empty string.
                DataGridViewRow[] drNullManfDat = dgvOpeningStockDetails.Rows.Cast<DataGridViewRow>()
               .Where(t => clsConvert.GetType<string>(t.Cells["Stk_MnfDate"].Value) == "" && !t.IsNewRow && clsConvert.GetType<string>(t.Cells["mm_MaintainExpStatus"].Value) == "YES").ToArray();
                if (drNullManfDat.Count() > 0)
                {
                    clsCommon.ShowErrorMessage("Please Select Mnf Date.");
                    dgvOpeningStockDetails.CurrentCell = dgvOpeningStockDetails.CurrentRow.Cells["Stk_MnfDate"];
                    TR.Rollback();
                    return 0;
                }
                DataGridViewRow[] drNullExpDat = dgvOpeningStockDetails.Rows.Cast<DataGridViewRow>()
               .Where(t => clsConvert.GetType<string>(t.Cells["Stk_ExpDate"].Value) == "" && !t.IsNewRow && clsConvert.GetType<string>(t.Cells["mm_MaintainExpStatus"].Value) == "YES").ToArray();
                if (drNullExpDat.Count() > 0)
                {
                    clsCommon.ShowErrorMessage("Please Select Exp Date.");
                    dgvOpeningStockDetails.CurrentCell = dgvOpeningStockDetails.CurrentRow.Cells["Stk_ExpDate"];
                    TR.Rollback();
                    return 0;
                }

                // The outer query only tells whether any row tracks expiry. The inner query
                // repeats the per-row filter and does the date comparison.
                DataGridViewRow[] drvalidCount = dgvOpeningStockDetails.Rows.Cast<DataGridViewRow>()
                   .Where(t => clsConvert.GetType<string>(t.Cells["mm_MaintainExpStatus"].Value) == "YES")
                   .ToArray();
                if (drvalidCount.Count() > 0)
                {
                        // Uses <=, so an expiry date equal to the manufacture date also blocks the
                        // save. CellEndEdit rejects only an expiry date that is strictly earlier.
                        DataGridViewRow[] drValidatemonthyear = dgvOpeningStockDetails.Rows.Cast<DataGridViewRow>()
                   .Where(t => clsConvert.GetType<DateTime>(t.Cells["Stk_ExpDate"].Value) <= clsConvert.GetType<DateTime>(t.Cells["Stk_MnfDate"].Value) && !t.IsNewRow && clsConvert.GetType<string>(t.Cells["mm_MaintainExpStatus"].Value) == "YES").ToArray();
                        if (drValidatemonthyear.Count() > 0)
                        {
                            clsCommon.ShowErrorMessage("Expiry Date Must be greater than manufactring date.");
                            dgvOpeningStockDetails.CurrentCell = dgvOpeningStockDetails.CurrentRow.Cells["Stk_MnfDate"];
                            TR.Rollback();
                            return 0;
                        }
                }

                // A missing batch number is a soft rule. The user can confirm and the save goes on
                // with an empty batch.
                DataGridViewRow[] drBatchNull = dgvOpeningStockDetails.Rows.Cast<DataGridViewRow>()
                   .Where(t => clsConvert.GetType<string>(t.Cells["Stk_BatchNo"].Value) == "" && !t.IsNewRow && clsConvert.GetType<string>(t.Cells["mm_MaintainExpStatus"].Value) == "YES").ToArray();
                if (drBatchNull.Count() > 0)
                {
                    if (!clsCommon.ShowConfirmationMessage("Batch No is Empty. \n Are You Sure Want Continue? "))
                    {
                        dgvOpeningStockDetails.CurrentCell = dgvOpeningStockDetails.CurrentRow.Cells["Stk_BatchNo"];
                        TR.Rollback();
                        return 0;
                    }
                }
                // The MRP check covers every row, including rows that do not track expiry.
                DataGridViewRow[] drMRP = dgvOpeningStockDetails.Rows.Cast<DataGridViewRow>()
                   .Where(t => clsConvert.GetType<decimal>(t.Cells["Sm_MRP"].Value) == 0 && !t.IsNewRow).ToArray();
                if (drMRP.Count() > 0)
                {
                    clsCommon.ShowErrorMessage("Please Enter MRP Greater then 0.");
                    dgvOpeningStockDetails.CurrentCell = dgvOpeningStockDetails.CurrentRow.Cells["Sm_MRP"];
                    TR.Rollback();
                    return 0;
                }
                
                int RetValue = 0;
                
                // TRANSACTION MODE SET 
                this.TR_MODE = TRANSACTIONMODE.SAVE;
                // Obj is shared with AutoStockNo, which sets SP_STATUS to "AUTO_STOCK_NO". The
                // status is set to "insert" here, before any row is written.
                Obj.SP_STATUS = "insert";

                // Stops one short of Rows.Count, which skips the trailing new-entry row (the item
                // help code also treats it as the last row). If a later row has zero quantity, the
                // save stops there and the rollback undoes the earlier rows written in this
                // transaction.
                for (int i = 0; i < dgvOpeningStockDetails.Rows.Count -1; i++)
                {
                    if (clsConvert.GetType<decimal>(dgvOpeningStockDetails.Rows[i].Cells["Sm_Qty"].Value) == 0)
                    {
                        clsCommon.ShowErrorMessage("Please Add Qty.");
                        dgvOpeningStockDetails.CurrentCell = dgvOpeningStockDetails.Rows[i].Cells["Sm_Qty"];
                        TR.Rollback();
                        return 0;
                    }
    
                    // FILL VALUES FOR DETAIL ROWS SAVE 
                    Obj.Stk_MmId = clsConvert.GetType<decimal>(dgvOpeningStockDetails.Rows[i].Cells["Sm_MmId"].Value);
                    // Every row is stored under the single stock date picked on the form.
                    Obj.Stk_Date = dtpStockdt.Value.Date;
                    if (clsConvert.GetType<string>(dgvOpeningStockDetails.Rows[i].Cells["mm_MaintainExpStatus"].Value) == "YES")
                    {
                        Obj.Stk_BatchNo = clsConvert.GetType<string>(Convert.ToString(dgvOpeningStockDetails.Rows[i].Cells["Stk_BatchNo"].Value).Trim());
                        if (clsConvert.GetType<string>(dgvOpeningStockDetails.Rows[i].Cells["Stk_MnfDate"].Value) != "")
                        {
                            var dtManf = clsConvert.GetType<DateTime>(dgvOpeningStockDetails.Rows[i].Cells["Stk_MnfDate"].Value).Date;
                            // Manufacture dates are kept to month precision: any day in month 3 is
                            // stored as day 1 of month 3.
                            dtManf = new DateTime(dtManf.Year, dtManf.Month, 1); 
                            Obj.Stk_MnfDate = dtManf;
                        }
                        if (clsConvert.GetType<string>(dgvOpeningStockDetails.Rows[i].Cells["Stk_ExpDate"].Value) != "")
                        {
                            var dtExp = clsConvert.GetType<DateTime>(dgvOpeningStockDetails.Rows[i].Cells["Stk_ExpDate"].Value).Date;
                            // Expiry dates move to the last day of their month: first of the
                            // month, plus one month, minus one day. A date in month 4 becomes day
                            // 30 of month 4, and one in month 12 becomes day 31.
                            dtExp = new DateTime(dtExp.Year, dtExp.Month, 1);
                            dtExp = dtExp.AddMonths(1);
                            dtExp = dtExp.AddDays(-1);
                            Obj.Stk_ExpDate = dtExp;
                        }
                    }
                    else
                    {
                        // Obj is reused for each row, so batch and dates are cleared here. Without
                        // this, a row that does not track expiry would keep the previous row's
                        // values. Rows marked "YES" always have both dates because of the checks
                        // above.
                        Obj.Stk_BatchNo = null;
                        Obj.Stk_MnfDate = null;
                        Obj.Stk_ExpDate = null;
                    }
                    Obj.Stk_SalesQty = clsConvert.GetType<decimal>(dgvOpeningStockDetails.Rows[i].Cells["Sm_Qty"].Value);
                    Obj.Stk_SalesRate = clsConvert.GetType<decimal>(dgvOpeningStockDetails.Rows[i].Cells["Sm_Sales_Rate"].Value);
                    Obj.Stk_SalesUom = clsConvert.GetType<int>(dgvOpeningStockDetails.Rows[i].Cells["Sm_UomId"].Value);
                    Obj.Stk_PurchaseRate = clsConvert.GetType<decimal>(dgvOpeningStockDetails.Rows[i].Cells["Sm_Rate"].Value);
                    // Purchase unit and quantity are worked out from the item and its sales
                    // quantity inside the same transaction.
                    Obj.Stk_PurchaseUom = clsCommon.GetPurchaseUom(clsConvert.GetType<decimal>(Obj.Stk_MmId), TR);
                    Obj.Stk_PurchaseQty = clsCommon.GetPurchaseQty(clsConvert.GetType<decimal>(Obj.Stk_MmId), clsConvert.GetType<decimal>(Obj.Stk_SalesQty), TR);
                    Obj.Stk_DocRevNo = 0;
                    Obj.Stk_DocType = 6;
                    Obj.Stk_DocKey = 0;
                    Obj.Stk_FyId = clsGlobal.YearId;
                    Obj.Stk_BmId = clsGlobal.BranchId;
                    Obj.Stk_LmId = clsConvert.GetType<int>(dgvOpeningStockDetails.Rows[i].Cells["Stk_LmId"].Value);
                    Obj.Stk_Mrp = clsConvert.GetType<decimal>(dgvOpeningStockDetails.Rows[i].Cells["Sm_MRP"].Value);
                    Obj.Stk_Trans_Type = "C";
                    Obj.Stk_User = clsGlobal.UserId;
                    
                    // FUNCTION FOR SAVE DETAIL TABLE 
                    RetValue = Obj.DataOpration(Obj, TR);
                    // Stops at the first write that returns zero or less. The check after the loop
                    // then rolls back all the rows written so far.
                    if (RetValue <= 0)
                        break;
                    // Runs only after a row is written, and inside the transaction, so a later
                    // rollback undoes it too.
                    clsCommon.UpdateDefualtValue( clsConvert.GetType<decimal>(Obj.Stk_MmId), clsConvert.GetType<int>(Obj.Stk_LmId), TR);
                }
                
                // If the grid has only the new-entry row, the loop never runs and RetValue stays
                // 0, so the error message is shown and the transaction is rolled back.
                if (RetValue > 0)
                {
                    // SHOW SUCCESS MESSAGE
                    clsCommon.ShowMessage(this.TR_MODE);
                    TR.Commit();
                    return 1;
                }
                else
                {
                    clsCommon.ShowErrorMessage(this.TR_MODE);
                    TR.Rollback();
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // An exception in any check or write rolls back the whole save and falls through
                // to return 0.
                clsCommon.ShowErrorMessage(ex.Message);
                TR.Rollback();
            }
            return 0;
        }

        /// <summary>
        /// Numbers all rows from 1 in grid order, including the new-entry row. A grid with two data
        /// rows gives them 1 and 2, and the blank row gets 3.
        /// </summary>
        private void AutoSerialNo()
        {
            try
            {
                int i = 1;
                foreach (DataGridViewRow dr in dgvOpeningStockDetails.Rows)
                {
                    dr.Cells["STK_SR_NO"].Value = i;
                    i++;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Puts the next stock number for the current financial year into txtStockNo. It reads the
        /// first cell of the first returned row, so an empty result throws and the message is
        /// shown.
        /// </summary>
        private void AutoStockNo()
        {
            try
            {
                Obj.SP_STATUS = "AUTO_STOCK_NO";
                DataTable dt = new DataTable();
                Obj.Stk_FyId = clsGlobal.YearId;
                dt = Obj.GetDataTable(Obj);
                txtStockNo.Text = clsConvert.GetType<string>(dt.Rows[0][0]);
                txtStockNo.SelectAll();
                txtStockNo.Focus();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #endregion

        #region Events

        private void dgvOpeningStockDetails_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region Help

                // Only F3 is handled. It opens the item help, and the items chosen there are added
                // to the grid.
                if (e.KeyCode == Keys.F3)
                {
                    // ReceiptHelp
                    FrmItemHelp FrmHelp = new FrmItemHelp(ERPControls.DOCUMENT_TYPE.STOCK_RECEIPT);
                    
                    // SHOW FORM
                    if (FrmHelp.ShowDialog() == DialogResult.OK)
                    {
                        // The row count is saved before adding rows. Index intPrevRowCount - 1 is
                        // then the old new-entry row, which now holds the first added item.
                        int intPrevRowCount = dgvOpeningStockDetails.Rows.Count;

                        for (int i = 0; i < FrmHelp.dtItem.Rows.Count; i++)
                        {       
                            // GET SELECTED VALUES FROM HELP THEN ADD IN GRID
                            dgvOpeningStockDetails.Rows.Add();
                            // After Rows.Add, the new-entry row is still last, so the row just
                            // added is at Count - 2.
                            DataGridViewRow dr = dgvOpeningStockDetails.Rows[dgvOpeningStockDetails.Rows.Count - 2];

                            dr.Cells["Sm_MmId"].Value = FrmHelp.dtItem.Rows[i]["ItemId"];
                            // Needs only the item id and row index, so it can run before the other
                            // cells are filled.
                            FillLocation(clsConvert.GetType<decimal>(dr.Cells["Sm_MmId"].Value), dr.Index);
                            dr.Cells["Sm_MmCode"].Value = FrmHelp.dtItem.Rows[i]["ItemCode"];
                            dr.Cells["Sm_MmName"].Value = FrmHelp.dtItem.Rows[i]["ItemName"];
                            dr.Cells["Sm_UomCode"].Value = FrmHelp.dtItem.Rows[i]["UOM_Name"];
                            dr.Cells["Sm_UomId"].Value = FrmHelp.dtItem.Rows[i]["Indd_UOM"];
                            dr.Cells["Sm_Rate"].Value = FrmHelp.dtItem.Rows[i]["RATE"];
                            dr.Cells["Mm_MtmId"].Value = FrmHelp.dtItem.Rows[i]["Mm_MtmId"];
                            // For item type 1, store commission is added to the rate and tax is
                            // added on top. Example: RATE 100, commission 10%, rounding to 2
                            // places gives a sales rate of 110. With 5% tax, MRP is 110 + 5.5 =
                            // 115.5.
                            if (clsConvert.GetType<int>(FrmHelp.dtItem.Rows[i]["Mm_MtmId"]) == 1)
                            {
                                dr.Cells["Sm_Sales_Rate"].Value = clsConvert.GetType<decimal>(FrmHelp.dtItem.Rows[i]["RATE"]) + Math.Round((clsConvert.GetType<decimal>(FrmHelp.dtItem.Rows[i]["RATE"]) * clsGlobal.Store_Comm_Perc / 100), clsGlobal.AmountRoundOf);
                                decimal PerAmt = clsCommon.GetTaxPerc(clsConvert.GetType<decimal>(dr.Cells["Sm_MmId"].Value));
                                decimal lAmount = clsConvert.GetType<decimal>(dr.Cells["Sm_Sales_Rate"].Value) + ((clsConvert.GetType<decimal>(dr.Cells["Sm_Sales_Rate"].Value) * PerAmt) / 100);
                                dr.Cells["Sm_MRP"].Value = lAmount;
                            }
                            else
                            {
                                // For other item types, the sales rate and MRP are both set to the
                                // help rate with no markup.
                                dr.Cells["Sm_Sales_Rate"].Value = clsConvert.GetType<decimal>(FrmHelp.dtItem.Rows[i]["RATE"]);
                                dr.Cells["Sm_MRP"].Value = clsConvert.GetType<decimal>(FrmHelp.dtItem.Rows[i]["RATE"]);
                            }

                            dr.Cells["Stk_PackId"].Value = FrmHelp.dtItem.Rows[i]["Ps_Code"];
                            dr.Cells["Stk_BatchNo"].Value = FrmHelp.dtItem.Rows[i]["Item_Batchno"];
                            dr.Cells["Sm_Manufacture"].Value = FrmHelp.dtItem.Rows[i]["MM_ManufactureBy"];
                            dr.Cells["mm_MaintainExpStatus"].Value = FrmHelp.dtItem.Rows[i]["mm_MaintainExpStatus"];
                           
                            dr.Cells["mm_MaintainExpStatus"].Value = FrmHelp.dtItem.Rows[i]["mm_MaintainExpStatus"];
                            // Items that do not track expiry get empty date cells. Their rows
                            // therefore show blank dates and are never checked for dates.
                            if (FrmHelp.dtItem.Rows[i]["mm_MaintainExpStatus"].ToString() == "NO")
                            {
                                dr.Cells["Stk_MnfDate"].Value = "";
                                dr.Cells["Stk_ExpDate"].Value = "";
                            }
                            // Puts focus on the manufacture date of the first added row, ready for
                            // date entry.
                            if (intPrevRowCount > 0)
                            {
                               dgvOpeningStockDetails.CurrentCell = dgvOpeningStockDetails.Rows[intPrevRowCount - 1].Cells["Stk_MnfDate"];
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Having a handler stops the grid's default data-error dialog. Since the handler is empty,
        /// bad cell values are ignored without any message.
        /// </summary>
        private void dgvOpeningStockDetails_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Operation() == 1)
                {
                    Clear();
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void dgvOpeningStockDetails_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            AutoSerialNo();
        }

        private void dgvOpeningStockDetails_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            AutoSerialNo();
        }

        private void dgvOpeningStockDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow dr = dgvOpeningStockDetails.Rows[e.RowIndex];

                #region Drug Code


                if (e.ColumnIndex == Sm_MmCode.Index)
                {
                    // The code cell is converted to int, so a code that is zero or not a number
                    // does not trigger a stock lookup.
                    if (clsConvert.GetType<int>(dr.Cells["Sm_MmCode"].Value) > 0 && e.RowIndex >= 0)
                        GetStockValues(dr.Index, clsConvert.GetType<int>(dr.Cells["Sm_MmCode"].Value));
                }
                // With IsForDpos on, editing either the rate or the MRP recalculates the row. With
                // it off, only an MRP edit does. Either way the rate cell must not be blank.
                if (clsGlobal.IsForDpos)
                {
                    if (e.ColumnIndex == Sm_Rate.Index || e.ColumnIndex == Sm_MRP.Index)
                    {
                        if (clsConvert.GetType<string>(dr.Cells["Sm_Rate"].Value).Trim() != "")
                            CalculateAmountReverse(e.RowIndex, Sm_MmCode.Index, clsConvert.GetType<int>(dr.Cells["Mm_MtmId"].Value));
                    }
                }
                else
                {
                    if (e.ColumnIndex == Sm_MRP.Index)
                    {
                        if (clsConvert.GetType<string>(dr.Cells["Sm_Rate"].Value).Trim() != "")
                            CalculateAmountReverse(e.RowIndex, Sm_MmCode.Index, clsConvert.GetType<int>(dr.Cells["Mm_MtmId"].Value));
                    }
                }

                #endregion

                // The expiry check runs only for rows that track expiry. It needs a manufacture
                // date first.
                if (e.ColumnIndex == dgvOpeningStockDetails.CurrentRow.Cells["Stk_ExpDate"].ColumnIndex)
                {
                    if (clsConvert.GetType<string>(dgvOpeningStockDetails.CurrentRow.Cells["mm_MaintainExpStatus"].Value) == "YES")
                    {
                        if (clsConvert.GetType<string>(dgvOpeningStockDetails.CurrentRow.Cells["Stk_MnfDate"].Value).Trim() != "")
                        {
                            // Only an expiry date strictly before the manufacture date is rejected
                            // here. The same date passes here, but the save check stops it later.
                            if(clsConvert.GetType<DateTime>(dgvOpeningStockDetails.CurrentRow.Cells["Stk_ExpDate"].Value).Date < clsConvert.GetType<DateTime>(dgvOpeningStockDetails.CurrentRow.Cells["Stk_MnfDate"].Value).Date)
                            {
                                clsCommon.ShowErrorMessage("Expiry Date Must be greater than manufactring date.");
                                // Clears the rejected expiry date so the user must enter it again.
                                dgvOpeningStockDetails.CurrentCell.Value = "";
                                return;
                            }
                        }
                        else
                        {
                            clsCommon.ShowErrorMessage("Please Select First Manufacture Date");
                            // Leaves the expiry date as entered and only moves focus back to it.
                            // The save checks catch the missing manufacture date.
                            dgvOpeningStockDetails.CurrentCell = dgvOpeningStockDetails.CurrentRow.Cells["Stk_ExpDate"];
                            return;
                        }
                    }
                }

                if (e.ColumnIndex == dgvOpeningStockDetails.CurrentRow.Cells["Stk_BatchNo"].ColumnIndex)
                {
                    // A true result from CheckDupItemWithBatch accepts the batch. A false result,
                    // which means the item, batch and location repeat another row, clears the
                    // batch cell.
                    if(clsCommon.CheckDupItemWithBatch(dgvOpeningStockDetails, "Sm_MmId", clsConvert.GetType<decimal>(dr.Cells["Sm_MmId"].Value), "Stk_BatchNo", clsConvert.GetType<string>(dr.Cells["Stk_BatchNo"].Value), "Stk_LmId", clsConvert.GetType<string>(dr.Cells["Stk_LmId"].Value)))
                    {
                        
                    }
                    else
                    {
                        clsCommon.ShowErrorMessage("BatchNo is already exist");
                        dgvOpeningStockDetails.CurrentCell = dgvOpeningStockDetails.CurrentRow.Cells["Stk_BatchNo"];
                        dgvOpeningStockDetails.CurrentRow.Cells["Stk_BatchNo"].Value = String.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Stops focus leaving a filled row until it has an item code, then an item name. Rows with
        /// no current row and the new-entry row are skipped.
        /// </summary>
        private void dgvOpeningStockDetails_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {       
                DataGridViewRow dr = dgvOpeningStockDetails.CurrentRow;

                if (dr == null)
                {
                    return;
                }
                if (dr.IsNewRow)
                {
                    return;
                }
                if (Convert.ToString(dr.Cells["Sm_MmCode"].Value) == "")
                {
                    clsCommon.ShowErrorMessage("Must be enter drug code.");
                    dgvOpeningStockDetails.CurrentCell = dr.Cells["Sm_MmCode"];
                    // Setting Cancel keeps focus on the row, and focus is moved to the missing
                    // cell.
                    e.Cancel = true;
                }
                else if (Convert.ToString(dr.Cells["Sm_MmName"].Value) == "")
                {
                    clsCommon.ShowErrorMessage("Must be enter drug name.");
                    dgvOpeningStockDetails.CurrentCell = dr.Cells["Sm_MmName"];
                    e.Cancel = true;
                }

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
