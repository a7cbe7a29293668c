/*
 * Lets the user keep opening sales and purchase amounts for date ranges in an editable grid bound
 * to a DataTable. Every database call goes through the shared obj field, and its SP_STATUS picks
 * the operation, so each call sets SP_STATUS and the fields it needs first. Fields not reassigned
 * keep values from earlier calls. Save writes each unsynced row in one transaction: a duplicate
 * check, then an update or insert. The first failure rolls back everything and stops; success
 * commits and reloads the grid. Rows marked synced are skipped on save and cannot be edited or
 * removed.
 */
using ERPControls;
using Pos.Bal;
using Pos.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pos.Ui.cPOS
{
    public partial class frmOpendinSales : POS.eForm
    {
        /// <summary>
        /// Shared by every handler; its property values carry over from one call to the next.
        /// </summary>
        clsOpeningSalesPurchaseBAL obj = new clsOpeningSalesPurchaseBAL();
        public frmOpendinSales()
        {
            InitializeComponent();
        }

        private void frmOpendinSales_Load(object sender, EventArgs e)
        {
            FillGrid();
        }
        /// <summary>
        /// Column names here differ in letter case from the designer names (Ope_FromDate, Ope_Id),
        /// but DataGridView looks up column names without regard to case, so they reach the same
        /// cells.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // One transaction covers all rows, so a rejected row also discards writes already made
            // for earlier rows in this loop.
            MySqlConnector.MySqlTransaction tran = clsGenericDal.GetTransaction();
            try
            {
                // Count - 1 leaves out the trailing blank row for new entries.
                for (int i = 0; i < dgvPurchaseInvoiceItemDetails.Rows.Count - 1; i++)
                {
                    // Synced rows are neither validated nor written again.
                    if (clsConvert.GetType<bool>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells[Ope_IsSync.Index].Value) == true)
                    {
                        continue;

                    }
                    else
                    {

                        // A DBNull cell gives "" from ToString, so empty cells loaded from the
                        // database count as missing.
                        if ((dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_FromDate"].Value.ToString() != "") && (dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_ToDate"].Value.ToString() != "") && (dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_SalesAmt"].Value.ToString() != "") && (dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_PurchaseAmt"].Value.ToString() != ""))
                        {

                        }
                        else
                        {
                            tran.Rollback();
                            clsCommon.ShowMessage("Please Fill All Details");
                            return;
                        }
                        // Only a From Date later than the To Date is rejected; equal dates pass.
                        // For example, from the 10th to the 1st of a month is rejected.
                        if (clsConvert.GetType<DateTime>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_fromDate"].Value) > clsConvert.GetType<DateTime>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_ToDate"].Value))
                        {
                            tran.Rollback();
                            clsCommon.ShowErrorMessage("From Date must greater then To Date");
                            return;
                        }

                        // The duplicate check sends only the ID and the two dates; the amounts on
                        // obj may still hold an earlier row's values.
                        obj.SP_STATUS = "DUPLICATE";
                        obj.Ope_ID = clsConvert.GetType<int>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_Id"].Value);

                        obj.Ope_FromDate = clsConvert.GetType<DateTime>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_FromDate"].Value);
                        obj.Ope_ToDate = clsConvert.GetType<DateTime>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_ToDate"].Value);

                        // A result of 0 means no clash, so the row is written. A negative result
                        // is treated as a failure, and a positive one as an existing record.
                        int opeSaleID = obj.DataOperationOut(obj, tran);

                        if (opeSaleID == 0)
                        {
                            int result;

                            // A non-empty ID means the row came from the database, so it is
                            // updated; a blank ID is a new row and is inserted.
                            if (dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_Id"].Value.ToString() != "")
                            {
                                //update item
                                obj.SP_STATUS = "UPDATE";
                                obj.Ope_ID = clsConvert.GetType<int>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_Id"].Value);
                                obj.Ope_FromDate = clsConvert.GetType<DateTime>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_FromDate"].Value);
                                obj.Ope_ToDate = clsConvert.GetType<DateTime>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_ToDate"].Value);
                               
                                obj.Ope_SalesAmt = clsConvert.GetType<decimal>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_SalesAmt"].Value);
                                obj.Ope_PurchaseAmt = clsConvert.GetType<decimal>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_PurchaseAmt"].Value);
                                obj.Ope_UserId = clsGlobal.UserId;
                                result = obj.DataOperationOut(obj, tran);

                                // Any result below 1 counts as a failed write and undoes the whole
                                // save.
                                if (result < 1)
                                {
                                    tran.Rollback();
                                    clsCommon.ShowErrorMessage(TR_MODE);
                                    return;
                                }
                            }
                            else
                            {
                                obj.SP_STATUS = "INSERT";

                                obj.Ope_FromDate = clsConvert.GetType<DateTime>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_FromDate"].Value);
                                obj.Ope_ToDate = clsConvert.GetType<DateTime>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_ToDate"].Value);
                                obj.Ope_SalesAmt = clsConvert.GetType<decimal>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_SalesAmt"].Value);
                                obj.Ope_PurchaseAmt = clsConvert.GetType<decimal>(dgvPurchaseInvoiceItemDetails.Rows[i].Cells["Ope_PurchaseAmt"].Value);
                                obj.Ope_UserId = clsGlobal.UserId;
                                result = obj.DataOperationOut(obj, tran);

                                if (result < 1)
                                {
                                    tran.Rollback();
                                    clsCommon.ShowErrorMessage(TR_MODE);
                                    return;
                                }
                            }

                        }
                        else if (opeSaleID < 1)
                        {
                            tran.Rollback();
                            clsCommon.ShowErrorMessage(TR_MODE);
                            return;
                        }
                        else
                        {
                            tran.Rollback();
                            clsCommon.ShowErrorMessage("Record Already Exist");
                            return;
                        }
                    }
                }

                // The commit happens only after every unsynced row has passed. The grid is then
                // reloaded so new IDs and sync flags show.
                tran.Commit();
                FillGrid();
                clsCommon.ShowMessage("Record Saved Successfully");

            }

            catch (Exception ex)
            {
                // Any exception, such as a null cell value, shows its message and rolls back the
                // whole transaction.
                clsCommon.ShowErrorMessage(ex.Message);
                tran.Rollback();

            }
        }

        /// <summary>
        /// AutoGenerateColumns is turned off before binding, so only the designer columns appear,
        /// filled through their DataPropertyName.
        /// </summary>
        private void FillGrid()
        {

            obj.SP_STATUS = "FillGrid";
            DataTable dt = obj.GetDataTable(obj);
            dgvPurchaseInvoiceItemDetails.AutoGenerateColumns = false;
            dgvPurchaseInvoiceItemDetails.DataSource = dt;
        }

        /// <summary>
        /// Checks only the two date columns, and only text typed in edit mode. An empty value is
        /// allowed here and is caught at save. Setting Cancel keeps focus in the cell until a
        /// parseable date is entered.
        /// </summary>
        private void dgvPurchaseInvoiceItemDetails_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == Ope_fromDate.Index || e.ColumnIndex == Ope_TOdate.Index)
            {

                if (dgvPurchaseInvoiceItemDetails.CurrentCell.IsInEditMode)
                {
                    if (Convert.ToString(e.FormattedValue) != "")
                    {
                        DateTime thisDate;

                        if (!DateTime.TryParse(Convert.ToString(e.FormattedValue), out thisDate))
                        {
                            e.Cancel = true;
                            clsCommon.ShowErrorMessage("Please Enter Valid Date");
                        }
                    }
                }

            }

        }

        /// <summary>
        /// The blank new row is always editable. An existing row is locked when it is flagged
        /// synced and has a positive ID.
        /// </summary>
        private void dgvPurchaseInvoiceItemDetails_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewRow dr = dgvPurchaseInvoiceItemDetails.CurrentRow;
            if (dr.IsNewRow == true)
            {
                return;
            }
            if (dr == null)
            {
                return;
            }
            if (clsConvert.GetType<bool>(dgvPurchaseInvoiceItemDetails.CurrentRow.Cells[Ope_IsSync.Index].Value) == true)
            {
                if (Convert.ToInt32(dr.Cells["Ope_ID"].Value) > 0)
                {
                    clsCommon.ShowErrorMessage("This Record Cann't be Change. Because This Record Already Synch");
                    e.Cancel = true;
                }


            }
     

        }


        /// <summary>
        /// Acts only on saved rows (non-empty ID) that are not synced. The DELETE runs straight
        /// away, outside any save transaction. Once the user confirms, the row is then removed from
        /// the grid unless it is the new row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow dr = dgvPurchaseInvoiceItemDetails.CurrentRow;
                if ((dgvPurchaseInvoiceItemDetails.CurrentRow.Cells[Ope_ID.Index].Value.ToString() != ""))
                {
                    if (clsConvert.GetType<bool>(dgvPurchaseInvoiceItemDetails.CurrentRow.Cells[Ope_IsSync.Index].Value) == false)
                    {
                        if (clsCommon.ShowConfirmationMessage("Are You Sure Remove Detail?? "))
                        {
                            obj.SP_STATUS = "DELETE";
                            obj.Ope_ID = clsConvert.GetType<int>(dgvPurchaseInvoiceItemDetails.CurrentRow.Cells["Ope_ID"].Value);
                            int opeReturnAmnt = obj.DataOpration(obj);

                            if (!dgvPurchaseInvoiceItemDetails.CurrentRow.IsNewRow)
                            {
                                dgvPurchaseInvoiceItemDetails.Rows.Remove(dgvPurchaseInvoiceItemDetails.CurrentRow);
                            }
                        }
                    }
                    else
                    {
                        clsCommon.ShowErrorMessage("You Cann't Remove This Record. Because This Record Already Synch?? ");
                    }
                }

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }

        }

        /// <summary>
        /// The Delete key removes an unsynced, non-new row from the grid only; no database call is
        /// made here. A saved record therefore reappears on the next reload.
        /// </summary>
        private void dgvPurchaseInvoiceItemDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvPurchaseInvoiceItemDetails.CurrentRow.IsNewRow == false)
            {
                  // A DBNull sync flag is treated as not synced, which is checked before
                  // Convert.ToBoolean is applied.
                  if (dgvPurchaseInvoiceItemDetails.CurrentRow.Cells["Ope_IsSync"].Value==DBNull.Value ||   Convert.ToBoolean(dgvPurchaseInvoiceItemDetails.CurrentRow.Cells["Ope_IsSync"].Value) == false)
                {
                      if (e.KeyCode == Keys.Delete)
                      {
                          if (clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
                          {
                              dgvPurchaseInvoiceItemDetails.Rows.RemoveAt(dgvPurchaseInvoiceItemDetails.CurrentRow.Index);
                          }
                      }
                }
            }
        }
    }
}
