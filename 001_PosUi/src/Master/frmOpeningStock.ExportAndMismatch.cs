/*
 * Provides the opening-stock form's Excel template export, the transfer of rows from the mismatch
 * grid into the main opening-stock grid, and edit guards on rate and MRP cells. Rows in
 * dgvMismatchDetail are filled as the user edits them: a positive code loads stock values, and a
 * non-blank rate recalculates the amount. btnAdd_Click then moves every complete, non-duplicate
 * mismatch row into dgvOpeningStockDetails. For rows whose Mm_MtmId is 1, it derives the sales
 * rate from MRP and tax. The begin-edit handlers stop users from overwriting those derived values,
 * and MRP in the mismatch grid, for that same type.
 */
using ERPControls;
using POS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace Pos.Ui.Master
{
    public partial class frmOpeningStock : eForm
    {
        /// <summary>
        /// Builds a new workbook through Excel interop and saves a copy to the chosen path. The
        /// copy is a header-only template for importing opening stock, with one sample row showing
        /// the expected date format.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog ofd = new SaveFileDialog();
                ofd.FileName = "Format.xls";
                ofd.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
                // Nothing is created unless the user confirms the dialog, so Excel is only started
                // on OK.
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    Microsoft.Office.Interop.Excel.Application oExcel;
                    Microsoft.Office.Interop.Excel.Workbook oBook;
                    object misValue = System.Reflection.Missing.Value;
                    oExcel = new Microsoft.Office.Interop.Excel.Application();
                    oBook = oExcel.Workbooks.Add(misValue);
                    Microsoft.Office.Interop.Excel.Worksheet XcelWorkSheet = null;
                    XcelWorkSheet = oBook.Sheets["Sheet1"];
                    XcelWorkSheet = oBook.ActiveSheet;
                    XcelWorkSheet.Name = "Opening Stock";
                    XcelWorkSheet.Cells[1, 1] = "Code";
                    XcelWorkSheet.Cells[1, 2] = "Mnf Date(dd/mm/yyyy)";
                    XcelWorkSheet.Cells[1, 3] = "Exp Date(dd/mm/yyyy)";
                    XcelWorkSheet.Cells[1, 4] = "Batch No";
                    XcelWorkSheet.Cells[1, 5] = "Qty";
                    XcelWorkSheet.Cells[1, 6] = "Purchase Rate";
                    XcelWorkSheet.Cells[1, 7] = "MRP";
                    // Sample dates on row 2 show the dd/mm/yyyy layout that the header text asks
                    // for.
                    XcelWorkSheet.Cells[2, 2] = "10/12/1990";
                    XcelWorkSheet.Cells[2, 3] = "10/12/2990";
                    // 1048576 is the last row of an xlsx sheet, so the date format covers every
                    // row the user may fill in the manufacturing-date column.
                    Microsoft.Office.Interop.Excel.Range rng = XcelWorkSheet.Range[XcelWorkSheet.Cells[2, 2], XcelWorkSheet.Cells[1048576, 2]];
                    rng.NumberFormat = "dd/mm/yyyy";
                    Microsoft.Office.Interop.Excel.Range rngr = XcelWorkSheet.Range[XcelWorkSheet.Cells[2, 3], XcelWorkSheet.Cells[1048576, 3]];
                    rngr.NumberFormat = "dd/mm/yyyy";
                    // SaveCopyAs writes the workbook to the chosen path while the in-memory
                    // workbook itself stays unnamed.
                    oBook.SaveCopyAs(ofd.FileName);
                    // Marking the workbook as saved keeps the following Close from treating it as
                    // having unsaved changes.
                    oBook.Saved = true;
                    oBook.Close(true, misValue, misValue);
                    ERPControls.clsCommon.ShowMessage("Format saved in Excel at location "+ofd.FileName);
                    // Quit runs after the message box, so Excel stays open until the user
                    // dismisses the confirmation.
                    oExcel.Quit();
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void ePanelOnlyCaption1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reacts to finished edits in the mismatch grid, filling or recalculating values for the
        /// edited row only.
        /// </summary>
        private void dgvMismatchDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow row = dgvMismatchDetail.Rows[e.RowIndex];
                if (e.ColumnIndex == Sm_MmCode1.Index && e.RowIndex >= 0)
                {
                    // A code of zero or less is ignored, so the row keeps its current values until
                    // a valid code is entered.
                    if (row.Cells["Sm_MmCode1"].Value.GetType<int>() > 0)
                        GetStockValuesMismatch(row.Index, row.Cells["Sm_MmCode1"].Value.GetType<int>());
                }
                if (e.ColumnIndex == Sm_Rate1.Index)
                {
                    // A blank rate skips the amount calculation, so clearing the rate leaves the
                    // previous amount in place.
                    if (row.Cells["Sm_Rate1"].Value.GetType<string>().Trim() != "")
                    {
                        CalculateAmountMismatch(e.RowIndex, Sm_MmCode.Index, row.Cells["Mm_MtmId1"].Value.GetType<int>());
                    }
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void dgvMismatchDetail_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Moves each mismatch row that has a batch, a location and a positive material id into the
        /// opening-stock grid. A row is moved only if no row in the opening-stock grid already has
        /// the same material id, batch and location. Rows that fail these checks stay in the
        /// mismatch grid.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                dgvOpeningStockDetails.Focus();
                dgvOpeningStockDetails.CurrentCell = dgvOpeningStockDetails.Rows[0].Cells[0];
                for (int i = 0; i < dgvMismatchDetail.Rows.Count; i++)
                {
                    string BatchNo1 = dgvMismatchDetail.Rows[i].Cells["Stk_BatchNo1"].Value.GetType<string>();
                    string lcodeS1 = dgvMismatchDetail.Rows[i].Cells["Stk_LmId1"].Value.GetType<string>();
                    decimal MedCode1 = dgvMismatchDetail.Rows[i].Cells["Sm_MmId1"].Value.GetType<decimal>();

                    // The duplicate check compares the three key cells as strings, so a null cell
                    // and an empty string count as equal.
                    DataGridViewRow[] ExistRows = dgvOpeningStockDetails.Rows.Cast<DataGridViewRow>().Where(X => Convert.ToString(X.Cells["Sm_MmId"].Value) == Convert.ToString(dgvMismatchDetail.Rows[i].Cells["Sm_MmId1"].Value) &&
                          Convert.ToString(X.Cells["Stk_BatchNo"].Value) == Convert.ToString(dgvMismatchDetail.Rows[i].Cells["Stk_BatchNo1"].Value) &&
                          Convert.ToString(X.Cells["Stk_LmId"].Value) == Convert.ToString(dgvMismatchDetail.Rows[i].Cells["Stk_LmId1"].Value)).ToArray();

                    if (BatchNo1 != "" && lcodeS1 != "" && MedCode1 > 0 && ExistRows.Count() == 0)
                    {
                        dgvOpeningStockDetails.Rows.Add();
                        // Takes the row at Count - 2 because the grid's trailing blank new-row
                        // stays last after Rows.Add.
                        DataGridViewRow newRow = dgvOpeningStockDetails.Rows[dgvOpeningStockDetails.Rows.Count - 2];

                        DataGridViewRow row = dgvMismatchDetail.Rows[i];
                        newRow.Cells["Sm_MmCode"].Value = row.Cells["Sm_MmCode1"].Value;
                        newRow.Cells["Sm_MmId"].Value = row.Cells["Sm_MmId1"].Value;
                        newRow.Cells["Sm_MmName"].Value = row.Cells["Sm_MmName1"].Value;
                        newRow.Cells["Sm_UomId"].Value = row.Cells["Sm_UomId1"].Value;
                        newRow.Cells["Sm_UomCode"].Value = row.Cells["Sm_UomCode1"].Value;
                        newRow.Cells["Sm_MRP"].Value = row.Cells["Sm_MRP1"].Value;
                        newRow.Cells["Stk_MnfDate"].Value = row.Cells["Stk_MnfDate1"].Value;
                        newRow.Cells["Stk_ExpDate"].Value = row.Cells["Stk_ExpDate1"].Value;
                        newRow.Cells["Stk_PackId"].Value = row.Cells["Stk_PackId1"].Value;
                        newRow.Cells["Stk_LmId"].Value = row.Cells["Stk_LmId1"].Value;
                        newRow.Cells["Stk_BatchNo"].Value = row.Cells["Stk_BatchNo1"].Value;
                        newRow.Cells["Sm_Sales_Rate"].Value = row.Cells["Sm_Sales_Rate1"].Value;
                        newRow.Cells["Sm_Qty"].Value = row.Cells["Sm_Qty1"].Value;
                        newRow.Cells["Mm_MtmId"].Value = row.Cells["Mm_MtmId1"].Value;
                        newRow.Cells["Sm_Rate"].Value = row.Cells["Sm_Rate1"].Value;
                        newRow.Cells["mm_MaintainExpStatus"].Value = row.Cells["mm_MaintainExpStatus1"].Value;
                        newRow.Cells["Sm_MRP"].Value = row.Cells["Sm_MRP1"].Value.GetType<string>();
                        #region Sales Rate Calculation
                        // For Mm_MtmId 1 the sales rate is computed from MRP rather than copied.
                        // The computation strips tax from the tax-inclusive MRP: MRP -
                        // MRP*Tax/(100+Tax).
                        if (row.Cells["Mm_MtmId1"].Value.GetType<int>() == 1)
                        {
                            decimal Tax = clsCommon.GetTaxPerc(newRow.Cells["Sm_MmId"].Value.GetType<decimal>());
                            if (clsGlobal.IsForDpos)
                            {
                                // Example: MRP 118 and Tax 18 give 118 - 2124/118 = 118 - 18 =
                                // 100, rounded to clsGlobal.AmountRoundOf places.
                                decimal SalRate = Math.Round(newRow.Cells["Sm_MRP"].Value.GetType<decimal>() - ((newRow.Cells["Sm_MRP"].Value.GetType<decimal>() * Tax) / (100 + Tax)), clsGlobal.AmountRoundOf);
                                // In Dpos mode the tax-free rate is cut to 80 percent, so the
                                // example's 100 becomes 80.
                                SalRate = (SalRate / 100) * 80;
                                newRow.Cells["Sm_Sales_Rate"].Value = Math.Round(SalRate, clsGlobal.AmountRoundOf);
                            }
                            else
                            {
                                decimal SalRate = Math.Round(newRow.Cells["Sm_MRP"].Value.GetType<decimal>() - ((newRow.Cells["Sm_MRP"].Value.GetType<decimal>() * Tax) / (100 + Tax)), clsGlobal.AmountRoundOf);
                                newRow.Cells["Sm_Sales_Rate"].Value = SalRate;
                                newRow.Cells["Sm_Sales_Rate"].Value = SalRate; 
                            }
                        }
                        else
                        {
                            // For other types, the sales rate, rate and MRP entered in the
                            // mismatch grid are carried over as text.
                            newRow.Cells["Sm_Sales_Rate"].Value = row.Cells["Sm_Sales_Rate1"].Value.GetType<string>();
                            newRow.Cells["Sm_Rate"].Value = row.Cells["Sm_Rate1"].Value.GetType<string>();
                            newRow.Cells["Sm_MRP"].Value = row.Cells["Sm_MRP1"].Value.GetType<string>();
                        }
                        #endregion
                        // Removing the row shifts later rows up one index. Decrementing i makes
                        // the loop revisit the same index, so no row is skipped.
                        dgvMismatchDetail.Rows.Remove(row);
                        i--;
                    }
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
                return;
            }
        }

        private void dgvMismatchDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Blocks manual edits of the sales rate for Mm_MtmId 1 rows, whose sales rate btnAdd_Click
        /// derives from MRP and tax.
        /// </summary>
        private void dgvOpeningStockDetails_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewRow row = dgvOpeningStockDetails.Rows[e.RowIndex];
            if(e.ColumnIndex == Sm_Sales_Rate.Index)
            {
                if (row.Cells["Mm_MtmId"].Value.GetType<int>()==1)
                {
                    e.Cancel = true;
                    clsCommon.ShowErrorMessage("You Can't Change BPPI Sales Rate");
                }
            }
             
        }

        /// <summary>
        /// Applies the same guard in the mismatch grid, covering both MRP and sales rate for
        /// Mm_MtmId 1 rows.
        /// </summary>
        private void dgvMismatchDetail_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewRow row = dgvMismatchDetail.Rows[e.RowIndex];
            if (e.ColumnIndex == Sm_MRP1.Index)
            {
                if (row.Cells["Mm_MtmId1"].Value.GetType<int>() == 1)
                {
                    e.Cancel = true;
                    clsCommon.ShowErrorMessage("You Can't Change BPPI Product MRP");
                    // Returning after the MRP cancel ensures only one error message is shown per
                    // blocked edit.
                    return;
                }
            }
            if (e.ColumnIndex == Sm_Sales_Rate1.Index)
            {
                if (row.Cells["Mm_MtmId1"].Value.GetType<int>() == 1)
                {
                    e.Cancel = true;
                    clsCommon.ShowErrorMessage("You Can't Change BPPI Sales Rate");
                }
            }
        }

        /// <summary>
        /// Opens the opening-stock report modally, so this form waits until the report is closed.
        /// </summary>
        private void btnViewOS_Click(object sender, EventArgs e)
        {
            frmOpeningStockReport rp = new frmOpeningStockReport();
            rp.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer's component container before letting the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
