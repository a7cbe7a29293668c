/*
 * Imports opening-stock rows from the first sheet of a user-picked Excel workbook into the form's
 * grids. Each data row is looked up by its code through the business object; a known code either
 * adds quantity to a grid row with the same code and batch or fills a new grid row. Unknown codes
 * are copied to the mismatch grid instead. Excel COM objects are held in locals so the finally
 * block can close and release them whatever happens.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop;

#region NameSpaces.

using System.IO;
using System.Net.Mail;
using System.Data.OleDb;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Reporting.WinForms;

using ERPControls;
using Pos.Model;
using Pos.Bal;
#endregion NameSpaces.

namespace Pos.Ui.Master
{
    public partial class frmOpeningStock : POS.eForm
    {
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can see them; each stays null until
            // its step runs, and cleanup skips any that are still null.
            Microsoft.Office.Interop.Excel.Application oXL = null;
            Microsoft.Office.Interop.Excel.Workbook oWB = null;
            Microsoft.Office.Interop.Excel._Worksheet oSheet = null;
            Microsoft.Office.Interop.Excel.Range usedRange = null;
          

            try
            {
                string FilePath = string.Empty;
                System.Windows.Forms.OpenFileDialog OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                OpenFileDialog1.Title = "Excel File Dialog";
                OpenFileDialog1.InitialDirectory = @"c:\";
                OpenFileDialog1.Filter = "All files (*.*)|*.*|All files (*.*)|*.*";
                OpenFileDialog1.FilterIndex = 2;
                OpenFileDialog1.RestoreDirectory = true;
                // Cancelling ends the import before Excel is started.
                if (OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FilePath = OpenFileDialog1.FileName;
                }
                else
                {
                    return;
                }

                // Excel is started only after a file was chosen, so a cancelled dialog leaves
                // nothing to quit.
                oXL = new Microsoft.Office.Interop.Excel.Application();
                oWB = oXL.Workbooks.Open(FilePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                // Sheets is 1-based, so this is the first worksheet; the import reads no other
                // sheet.
                oSheet = oWB.Sheets[1];

                usedRange = oSheet.UsedRange;

                // Counts come from UsedRange, so a sheet with no data past row 1 runs the loop
                // zero times.
                int rowCount = usedRange.Rows.Count;
                int colCount = usedRange.Columns.Count;

                //excel is not zero based!!
                int stRow = 1;
                // Row 1 is taken as headers, and data starts at row 2. Columns, offset from stRow:
                // 0 code, 1 manufacture date, 2 expiry date, 3 batch, 4 quantity, 5 rate, 6 MRP.
                for (int i = 2; i <= rowCount; i++)
                {

                  
                    // Rows with an empty code cell are skipped without any message.
                    if (usedRange.Cells[i, stRow] != null && usedRange.Cells[i, stRow].Value2 != null)
                    {
                        Obj = new clsOpeningStockBAL();
                        Obj.SP_STATUS = "GetMedicinIdFromCode";
                        Obj.Stk_Barcode = clsConvert.GetType<string>(usedRange.Cells[i, stRow].Value2);
                        string BatchNo = clsConvert.GetType<string>(usedRange.Cells[i, stRow + 3].Value2);
                        string MedcnCode = clsConvert.GetType<string>(usedRange.Cells[i, stRow].Value2);

                        // Finds grid rows already holding this code and batch, so a repeated code
                        // and batch adds quantity instead of adding another row.
                        DataGridViewRow[] row = (from DataGridViewRow drow in dgvOpeningStockDetails.Rows
                                                 where Convert.ToString(drow.Cells["Sm_MmCode"].Value) == MedcnCode && Convert.ToString(drow.Cells["Stk_BatchNo"].Value) == BatchNo
                                                 select drow).ToArray<DataGridViewRow>();

                        // The lookup result decides the branch: found with a matching grid row,
                        // found without one, or not found.
                        DataTable dt = Obj.GetDataTable(Obj);
                        if (dt.Rows.Count > 0 && row.Count() > 0)
                        {
                            DataGridViewRow dr = row[0];
                            // Adds the sheet quantity to the existing row, so a row holding 10
                            // plus a sheet value of 5 gives 15; dates and rates on that row are
                            // left as they were.
                            dr.Cells["Sm_Qty"].Value = Convert.ToDecimal(dr.Cells["Sm_Qty"].Value) + clsConvert.GetType<decimal>(usedRange.Cells[i, stRow + 4].Value2);
                        }

                        else if (dt.Rows.Count > 0 && row.Count() == 0)
                        {
                            // The -2 assumes the grid keeps its trailing new-row placeholder, so
                            // the row just added sits one above it; every later write through
                            // Rows.Count - 2 targets that same row.
                            dgvOpeningStockDetails.Rows.Add();
                            DataGridViewRow dr = dgvOpeningStockDetails.Rows[dgvOpeningStockDetails.Rows.Count - 2];
                            // GetStockValues fills the new row from the item id before the sheet
                            // values below overwrite dates, batch, quantity and prices.
                            GetStockValues(dr.Index, clsConvert.GetType<decimal>(dt.Rows[0]["MM_ID"]));
                            string mnf = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 1].Value2);
                            try
                            {
                                // Dates are read as Excel serial numbers; text that does not parse
                                // leaves the cell unset, because the empty catch lets the import
                                // continue.
                                double d = double.Parse(clsConvert.GetType<String>(usedRange.Cells[i, stRow + 1].Value2));
                                DateTime dateMFG = System.DateTime.FromOADate(d).Date;
                                dr.Cells["Stk_MnfDate"].Value = dateMFG;
                            }
                            catch
                            {
                            }

                            try
                            {
                                double dExp = double.Parse(clsConvert.GetType<String>(usedRange.Cells[i, stRow + 2].Value2));
                                DateTime dateEx = System.DateTime.FromOADate(dExp);
                                dr.Cells["Stk_ExpDate"].Value = dateEx;
                            }
                            catch
                            {

                            }
                            dr.Cells["Stk_BatchNo"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 3].Value2);
                            dgvOpeningStockDetails.Rows[dgvOpeningStockDetails.Rows.Count - 2].Cells["Sm_Qty"].Value = clsConvert.GetType<decimal>(usedRange.Cells[i, stRow + 4].Value2);
                            dgvOpeningStockDetails.Rows[dgvOpeningStockDetails.Rows.Count - 2].Cells["Sm_Rate"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 5].Value2);
                            dgvOpeningStockDetails.Rows[dgvOpeningStockDetails.Rows.Count - 2].Cells["Sm_MRP"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 6].Value2);
                            // When MTMId is 1, the sales rate is taken from the MRP with the
                            // item's tax percentage removed; otherwise both rates come straight
                            // from the rate column.
                            if (clsConvert.GetType<int>(dt.Rows[0]["MTMId"]) == 1)
                            {
                                decimal MRPPercentage = clsCommon.GetTaxPerc(clsConvert.GetType<decimal>(dt.Rows[0]["MM_ID"]));

                                if (clsGlobal.IsForDpos)
                                {
                                    // Takes out the tax already included in the MRP: with MRP 112
                                    // and 12 percent, 112 - 112*12/112 = 100.
                                    decimal dS_Sales_RateText = Math.Round(clsConvert.GetType<decimal>(dr.Cells["Sm_MRP"].Value) - ((clsConvert.GetType<decimal>(dr.Cells["Sm_MRP"].Value) * MRPPercentage) / (100 + MRPPercentage)), clsGlobal.AmountRoundOf);
                                    // In this mode the sales rate is 80 percent of the tax-free
                                    // amount, so 100 becomes 80.
                                    dS_Sales_RateText = (dS_Sales_RateText / 100) * 80;
                                    dr.Cells["Sm_Sales_Rate"].Value = Math.Round(dS_Sales_RateText, clsGlobal.AmountRoundOf);
                                }
                                else
                                {
                                    decimal dS_Sales_RateText = Math.Round(clsConvert.GetType<decimal>(dr.Cells["Sm_MRP"].Value) - ((clsConvert.GetType<decimal>(dr.Cells["Sm_MRP"].Value) * MRPPercentage) / (100 + MRPPercentage)), clsGlobal.AmountRoundOf);
                                    dr.Cells["Sm_Sales_Rate"].Value = dS_Sales_RateText;

                                    decimal dStoreCommission = Math.Round(clsConvert.GetType<decimal>(dr.Cells["Sm_Sales_Rate"].Value) - ((clsConvert.GetType<decimal>(dr.Cells["Sm_Sales_Rate"].Value) * clsGlobal.Store_Comm_Perc) / (100 + clsGlobal.Store_Comm_Perc)), clsGlobal.AmountRoundOf);
                                    dr.Cells["Sm_Sales_Rate"].Value = dS_Sales_RateText;
                                }
                            }
                            else
                            {
                                // Column 6 feeds both Sm_Sales_Rate and Sm_Rate here, and MRP is
                                // written again from column 7.
                                dgvOpeningStockDetails.Rows[dgvOpeningStockDetails.Rows.Count - 2].Cells["Sm_Sales_Rate"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 5].Value2);
                                dgvOpeningStockDetails.Rows[dgvOpeningStockDetails.Rows.Count - 2].Cells["Sm_Rate"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 5].Value2);
                                dgvOpeningStockDetails.Rows[dgvOpeningStockDetails.Rows.Count - 2].Cells["Sm_MRP"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 6].Value2);
                            }

                        }

                        else
                        {
                            dgvMismatchDetail.Rows.Add();
                            // Unlike the main grid, this uses Count - 1, so the added row is taken
                            // to be the last one.
                            DataGridViewRow dr = dgvMismatchDetail.Rows[dgvMismatchDetail.Rows.Count - 1];
                            // This branch is reached only when the lookup returned no rows, so the
                            // fill call here does not run.
                            if (dt.Rows.Count > 0)
                                GetStockValuesMismatch(dr.Index, clsConvert.GetType<decimal>(dt.Rows[0]["MM_ID"]));

                            // These date parses have no local catch, so a non-numeric date cell
                            // throws into the outer catch, which reports it and stops reading the
                            // remaining rows.
                            double d = double.Parse(clsConvert.GetType<String>(usedRange.Cells[i, stRow + 1].Value2));
                            DateTime dateMFG = System.DateTime.FromOADate(d).Date;
                            dr.Cells["Stk_MnfDate1"].Value = dateMFG;

                            double dExp = double.Parse(clsConvert.GetType<String>(usedRange.Cells[i, stRow + 2].Value2));
                            DateTime dateEx = System.DateTime.FromOADate(dExp);
                            dr.Cells["Stk_ExpDate1"].Value = dateEx;

                            dr.Cells["Sm_MmCodeMissMatch"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow].Value2);
                            dr.Cells["Stk_BatchNo1"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 3].Value2);
                            dr.Cells["Sm_Qty1"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 4].Value2);
                            dr.Cells["Sm_Rate1"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 5].Value2);
                            dr.Cells["Sm_Sales_Rate1"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 5].Value2);
                            dr.Cells["Sm_MRP1"].Value = clsConvert.GetType<String>(usedRange.Cells[i, stRow + 6].Value2);

                                
                        }
                       
                    }

                       

                }



            }
            catch (Exception ex)
            {
                // Shows the message only; rows placed in the grids before the failure stay there.
                clsCommon.ShowErrorMessage(ex.Message);
            }
            finally
            {
                // The cleanup runs after the catch above, so its own failure is shown here.
                try
                {
                    // Running finalizers first lets leftover runtime wrappers for intermediate COM
                    // objects, such as Cells and Rows, be released before Excel is asked to quit.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    //cleanup
                    if (usedRange != null)
                        Marshal.ReleaseComObject(usedRange);
                    // Objects are released child first, range then sheet then workbook then
                    // application, so no wrapper still refers to something already freed.
                    if (oSheet != null)
                        Marshal.ReleaseComObject(oSheet);
                    // The workbook is closed with default arguments before its wrapper is
                    // released.
                    if (oWB != null)
                    {
                        ((Microsoft.Office.Interop.Excel._Workbook)oWB).Close(Missing.Value, Missing.Value, Missing.Value);
                        Marshal.ReleaseComObject(oWB);
                    }

                    //quit and release
                    if (oXL != null)
                    {
                        // Quit followed by the release lets the Excel process end instead of
                        // staying open in the background.
                        oXL.Quit();
                        Marshal.ReleaseComObject(oXL);
                    }
                }
                catch (Exception ex)
                {
                    clsCommon.ShowErrorMessage(ex.Message);
                }
            }
        }
    }
}
