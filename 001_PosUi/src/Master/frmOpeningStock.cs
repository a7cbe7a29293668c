/*
 * Windows Forms screen for entering opening stock in one grid, with a second grid for mismatch
 * rows that uses the same lookups under column names ending in "1". On load it applies user
 * rights, fills the item-code combo columns, calls AutoStockNo and inserts manufacture and expiry
 * date columns into the main grid. GetStockValues and GetStockValuesMismatch copy an item's
 * details into a row, work out its sales rate and MRP, then fill that row's location list. The
 * CalculateAmount methods recompute those prices from the purchase rate, or from the MRP in
 * reverse. Every database read goes through the shared Obj, so SP_STATUS and Stk_MmId must be set
 * before each GetDataTable call.
 */
using Pos.Model;
using System;
using System.Data;
using System.Windows.Forms;
using Pos.Bal;
using System.Drawing;
using Pos.Ui.Transaction.Purchase;
using System.Management;
using System.Linq;
using POS;
using ERPControls;

namespace Pos.Ui.Master
{
    public partial class frmOpeningStock : eForm
    {

        /// <summary>
        /// Shared by every lookup; SP_STATUS and Stk_MmId keep their last values between calls, so
        /// each method sets the ones its query needs just before calling GetDataTable.
        /// </summary>
        clsOpeningStockBAL Obj = new clsOpeningStockBAL();

        public frmOpeningStock()
        {
            InitializeComponent();
        }

        private void frmOpeningStock_Load(object sender, EventArgs e)
        {
            try
            {
                // Rights are applied to btnSave using TR_MODE before any data is bound.
                clsCommon.SetMasterUserRights(this.Name, btnSave, TR_MODE);
                BIND_CONTROL();
                // Inserting at indexes 8 and 9 pushes later designer columns to the right, so
                // other code finds cells by name, not by index. The names Stk_MnfDate and
                // Stk_ExpDate must match the ones GetStockValues blanks. If the grid has fewer
                // than 8 columns, Insert throws and the catch below shows the message.
                frmPurchaseInvoiceMasterOld.CalendarColumn dtm = new
                frmPurchaseInvoiceMasterOld.CalendarColumn();
                dtm.Name = "Stk_MnfDate";
                dtm.HeaderText = "Mfg. Date";
                this.dgvOpeningStockDetails.Columns.Insert(8, dtm);
                // Index 8 refers to the column inserted just above, so this tint applies to the
                // new date column.
                this.dgvOpeningStockDetails.Columns[8].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#ffc0c0");
                frmPurchaseInvoiceMasterOld.CalendarColumn dtm1 = new
                frmPurchaseInvoiceMasterOld.CalendarColumn();
                dtm1.Name = "Stk_ExpDate";
                dtm1.HeaderText = "Expiry Date";
                this.dgvOpeningStockDetails.Columns.Insert(9, dtm1);
                this.dgvOpeningStockDetails.Columns[9].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#ffc0c0");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }


        /// <summary>
        /// Both calls share one try block, so if FillDrug throws, AutoStockNo is skipped.
        /// </summary>
        private void BIND_CONTROL()
        {
            try
            {             
                FillDrug();
                AutoStockNo();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }


        /// <summary>
        /// The main grid is unbound before Rows.Clear, because DataGridView throws when rows are
        /// cleared while a DataSource is set. The mismatch grid is only unbound.
        /// </summary>
        private void Clear()
        {
            try
            {
                // The date text is cleared first, then the picker is marked checked again.
                dtpStockdt.Text = string.Empty;
                dgvOpeningStockDetails.DataSource = null;
                dgvOpeningStockDetails.Rows.Clear();
                dtpStockdt.Checked = true;               
                dgvMismatchDetail.DataSource = null;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FillDrug()
        {
            try
            {                
                // GET_ITEM runs once per combo column, so the main grid and the mismatch grid each
                // bind to their own DataTable.
                Obj.SP_STATUS = "GET_ITEM";                            
                clsCommon.BindGridCombo(Sm_MmCode, Obj.GetDataTable(Obj), "Mm_Code", "Mm_Id");
                clsCommon.BindGridCombo(Sm_MmCode1, Obj.GetDataTable(Obj), "Mm_Code", "Mm_Id");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// The DataSource is set per cell rather than on the column, so each row lists only the
        /// locations returned for its own item. DisplayMember and ValueMember are set before
        /// DataSource.
        /// </summary>
        private void FillLocation(decimal MmId, int RowIndex)
        {
            try
            {
                Obj.SP_STATUS = "FillLocation";
                Obj.Stk_MmId = MmId;
                DataTable dt = Obj.GetDataTable(Obj);

                DataGridViewComboBoxCell LocationCell = (DataGridViewComboBoxCell)dgvOpeningStockDetails.Rows[RowIndex].Cells["Stk_LmId"];
                LocationCell.DisplayMember = "Lm_Name";
                LocationCell.ValueMember = "Stk_LmId";
                LocationCell.DataSource = dt;

                // The row defaults to the first returned location. If no rows come back, the cell
                // keeps whatever value it had.
                if (dt.Rows.Count > 0)
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["Stk_LmId"].Value = clsConvert.GetType<int>(dt.Rows[0]["Stk_LmId"]);

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Same as FillLocation, but for the mismatch grid's Stk_LmId1 cell.
        /// </summary>
        private void FillLocationMismatch(decimal MmId, int RowIndex)
        {
            try
            {
                Obj.SP_STATUS = "FillLocation";
                Obj.Stk_MmId = MmId;
                DataTable dt = Obj.GetDataTable(Obj);

                DataGridViewComboBoxCell LocationCell = (DataGridViewComboBoxCell)dgvMismatchDetail.Rows[RowIndex].Cells["Stk_LmId1"];
                LocationCell.DisplayMember = "Lm_Name";
                LocationCell.ValueMember = "Stk_LmId";
                LocationCell.DataSource = dt;

                if (dt.Rows.Count > 0)
                    dgvMismatchDetail.Rows[RowIndex].Cells["Stk_LmId1"].Value = clsConvert.GetType<int>(dt.Rows[0]["Stk_LmId"]);

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Loads one item by id with GET_ITEM_DETAIL and writes its fields into the given row. If
        /// the query returns no rows, the row is left untouched.
        /// </summary>
        private void GetStockValues(int RowIndex, decimal ItemId)
        {
            try
            {
                Obj.SP_STATUS = "GET_ITEM_DETAIL";
                DataTable dt = new DataTable();

                Obj.Stk_MmId = ItemId;
                dt = Obj.GetDataTable(Obj);
                if (dt.Rows.Count > 0)
                {
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_MmId"].Value = dt.Rows[0]["Mm_ID"];
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_MmCode"].Value = dt.Rows[0]["Mm_Code"];
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_MmName"].Value = dt.Rows[0]["Mm_Name"];
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_UomCode"].Value = dt.Rows[0]["Uom_Name"];
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_UomId"].Value = dt.Rows[0]["Uom_ID"];
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_Rate"].Value = dt.Rows[0]["Mm_PurRate"];
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["Mm_MtmId"].Value = dt.Rows[0]["Mm_MtmId"];

                    // When Mm_MtmId is 1, the sales rate is the purchase rate plus a rounded store
                    // commission, and the MRP adds tax on top without rounding. Example: rate 100,
                    // commission 10%, AmountRoundOf 2 gives 100 + 10.00 = 110; with 5% tax the MRP
                    // is 110 + 5.5 = 115.5. Any other type uses the purchase rate for both.
                    if (clsConvert.GetType<int>(dt.Rows[0]["Mm_MtmId"]) == 1)
                    {
                        dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_Sales_Rate"].Value = clsConvert.GetType<decimal>(dt.Rows[0]["Mm_PurRate"]) + Math.Round((clsConvert.GetType<decimal>(dt.Rows[0]["Mm_PurRate"]) * clsGlobal.Store_Comm_Perc / 100), clsGlobal.AmountRoundOf);

                        // The tax lookup uses the item id that was just written to Sm_MmId.
                        decimal TaxPerc = clsCommon.GetTaxPerc(clsConvert.GetType<int>(dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_MmId"].Value));

                        decimal GstAmount = clsConvert.GetType<decimal>(dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_Sales_Rate"].Value) + (clsConvert.GetType<decimal>(dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_Sales_Rate"].Value) * TaxPerc / 100);

                        dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_MRP"].Value = GstAmount;
                    }

                    else
                    {
                        dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_Sales_Rate"].Value = clsConvert.GetType<decimal>(dt.Rows[0]["Mm_PurRate"]);
                        dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_MRP"].Value = clsConvert.GetType<decimal>(dt.Rows[0]["Mm_PurRate"]);
                    }
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["Stk_PackId"].Value = dt.Rows[0]["Stk_PackId"];
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_Manufacture"].Value = dt.Rows[0]["Sm_Manufacture"];
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["Sm_MarketingBy"].Value = dt.Rows[0]["Sm_MarketingBy"];
                    dgvOpeningStockDetails.Rows[RowIndex].Cells["mm_MaintainExpStatus"].Value = dt.Rows[0]["mm_MaintainExpStatus"];
                    // Only the exact text "NO" blanks the two inserted date cells; any other value
                    // leaves them as they are.
                    if (dt.Rows[0]["mm_MaintainExpStatus"].ToString() == "NO")
                    {
                        dgvOpeningStockDetails.Rows[RowIndex].Cells["Stk_MnfDate"].Value = "";
                        dgvOpeningStockDetails.Rows[RowIndex].Cells["Stk_ExpDate"].Value = "";
                    }

                    // The location is filled last, after all the item cells are set.
                    FillLocation(ItemId, RowIndex);
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Mismatch-grid version of GetStockValues with the same pricing rule. It does not set
        /// manufacturer or marketing cells, and it does not blank dates. In the non-1 branch it
        /// stores the raw Mm_PurRate value without converting it to decimal.
        /// </summary>
        private void GetStockValuesMismatch(int RowIndex, decimal ItemId)
        {
            try
            {
                Obj.SP_STATUS = "GET_ITEM_DETAIL";
                DataTable dt = new DataTable();

                Obj.Stk_MmId = ItemId;
                dt = Obj.GetDataTable(Obj);
                if (dt.Rows.Count > 0)
                {
                    dgvMismatchDetail.Rows[RowIndex].Cells["Sm_MmId1"].Value = dt.Rows[0]["Mm_ID"];
                    dgvMismatchDetail.Rows[RowIndex].Cells["Sm_MmCode1"].Value = dt.Rows[0]["Mm_Code"];
                    dgvMismatchDetail.Rows[RowIndex].Cells["Sm_MmName1"].Value = dt.Rows[0]["Mm_Name"];
                    dgvMismatchDetail.Rows[RowIndex].Cells["Sm_UomCode1"].Value = dt.Rows[0]["Uom_Name"];
                    dgvMismatchDetail.Rows[RowIndex].Cells["Sm_UomId1"].Value = dt.Rows[0]["Uom_ID"];
                    dgvMismatchDetail.Rows[RowIndex].Cells["Sm_Rate1"].Value = dt.Rows[0]["Mm_PurRate"];
                    dgvMismatchDetail.Rows[RowIndex].Cells["Mm_MtmId1"].Value = dt.Rows[0]["Mm_MtmId"];
                    dgvMismatchDetail.Rows[RowIndex].Cells["mm_MaintainExpStatus1"].Value = dt.Rows[0]["mm_MaintainExpStatus"];
                    if (clsConvert.GetType<int>(dt.Rows[0]["Mm_MtmId"]) == 1)
                    {                       
                        dgvMismatchDetail.Rows[RowIndex].Cells["Sm_Sales_Rate1"].Value = clsConvert.GetType<decimal>(dt.Rows[0]["Mm_PurRate"]) + Math.Round((clsConvert.GetType<decimal>(dt.Rows[0]["Mm_PurRate"]) * clsGlobal.Store_Comm_Perc / 100), clsGlobal.AmountRoundOf);

                        decimal TaxPerc = clsCommon.GetTaxPerc(clsConvert.GetType<int>(dgvMismatchDetail.Rows[RowIndex].Cells["Sm_MmId1"].Value));

                        decimal GstAmount = clsConvert.GetType<decimal>(dgvMismatchDetail.Rows[RowIndex].Cells["Sm_Sales_Rate1"].Value) + (clsConvert.GetType<decimal>(dgvMismatchDetail.Rows[RowIndex].Cells["Sm_Sales_Rate1"].Value) * TaxPerc / 100);

                        dgvMismatchDetail.Rows[RowIndex].Cells["Sm_MRP1"].Value = GstAmount;
                    }
                    else
                    {
                        dgvMismatchDetail.Rows[RowIndex].Cells["Sm_Sales_Rate1"].Value = dt.Rows[0]["Mm_PurRate"];
                        dgvMismatchDetail.Rows[RowIndex].Cells["Sm_MRP1"].Value = dt.Rows[0]["Mm_PurRate"];
                    }
                    dgvMismatchDetail.Rows[RowIndex].Cells["Stk_PackId1"].Value = dt.Rows[0]["Stk_PackId"];

                    FillLocationMismatch(ItemId, RowIndex);
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Recomputes the sales rate and MRP from the row's current Sm_Rate, using the same formula
        /// as GetStockValues. When MTMId is not 1, the row is left unchanged.
        /// </summary>
        private void CalculateAmount(int RowIndex, int ColumnIndex, int MTMId)
        {
            try
            {
                DataGridViewRow dr1 = this.dgvOpeningStockDetails.Rows[RowIndex];
                if (MTMId == 1)
                {
                    dr1.Cells["Sm_Sales_Rate"].Value = (clsConvert.GetType<decimal>(dr1.Cells["Sm_Rate"].Value) + Math.Round(clsConvert.GetType<decimal>(dr1.Cells["Sm_Rate"].Value) * clsGlobal.Store_Comm_Perc / 100, clsGlobal.AmountRoundOf));

                    decimal TaxPerc = clsCommon.GetTaxPerc(clsConvert.GetType<decimal>(dr1.Cells["Sm_MmId"].Value));

                    decimal GstAmount = clsConvert.GetType<decimal>(dr1.Cells["Sm_Sales_Rate"].Value) + (clsConvert.GetType<decimal>(dr1.Cells["Sm_Sales_Rate"].Value) * TaxPerc / 100);

                    dr1.Cells["Sm_MRP"].Value = GstAmount;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Works back from the MRP. Sales rate = MRP − MRP·T/(100+T), which equals MRP·100/(100+T),
        /// rounded to AmountRoundOf. Example: MRP 115.5 with 5% tax gives 115.5 − 5.5 = 110. The
        /// row is changed only when both the MTMId argument and the row's Mm_MtmId cell are 1.
        /// </summary>
        private void CalculateAmountReverse(int RowIndex, int ColumnIndex, int MTMId)
        {
            try
            {
                DataGridViewRow dr1 = this.dgvOpeningStockDetails.Rows[RowIndex];
                if (MTMId == 1)
                {
                    decimal TaxPerc = clsCommon.GetTaxPerc(clsConvert.GetType<decimal>(dr1.Cells["Sm_MmId"].Value));

                    if (clsConvert.GetType<int>(dr1.Cells["Mm_MtmId"].Value) == 1)
                    {
                        Decimal Rate;
                        // In IsForDpos mode, the tax-free rate is then cut to 80 percent and
                        // rounded again. Example: 110 / 100 × 80 = 88.
                        if (clsGlobal.IsForDpos) 
                        {
                            Rate = Math.Round(clsConvert.GetType<decimal>(dr1.Cells["Sm_MRP"].Value) - (clsConvert.GetType<decimal>(dr1.Cells["Sm_MRP"].Value) * TaxPerc / (100 + TaxPerc)), clsGlobal.AmountRoundOf);
                            Rate = (Rate / 100) * 80;
                            dr1.Cells["Sm_Sales_Rate"].Value = Math.Round(Rate, clsGlobal.AmountRoundOf);
                        } 
                        else
                        {
                            Rate = Math.Round(clsConvert.GetType<decimal>(dr1.Cells["Sm_MRP"].Value) - (clsConvert.GetType<decimal>(dr1.Cells["Sm_MRP"].Value) * TaxPerc / (100 + TaxPerc)), clsGlobal.AmountRoundOf);
                            dr1.Cells["Sm_Sales_Rate"].Value = Rate;

                            // BaseRate strips the store commission back out of the sales rate in
                            // the same inclusive way, then the sales rate is set to Rate.
                            decimal BaseRate = Math.Round(clsConvert.GetType<decimal>(dr1.Cells["Sm_Sales_Rate"].Value) - (clsConvert.GetType<decimal>(dr1.Cells["Sm_Sales_Rate"].Value) * clsGlobal.Store_Comm_Perc / (100 + clsGlobal.Store_Comm_Perc)), clsGlobal.AmountRoundOf);
                        
                            dr1.Cells["Sm_Sales_Rate"].Value = Rate;
                        }                        
                    }
                    else
                    {
                        // When the row's own Mm_MtmId is not 1, both price cells are rewritten
                        // with their string forms.
                        dr1.Cells["Sm_Sales_Rate"].Value = clsConvert.GetType<string>(dr1.Cells["Sm_Sales_Rate"].Value);
                        dr1.Cells["Sm_MRP"].Value = clsConvert.GetType<string>(dr1.Cells["Sm_MRP"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Same calculation as CalculateAmount, applied to the mismatch grid's cells ending in "1".
        /// </summary>
        private void CalculateAmountMismatch(int RowIndex, int ColumnIndex, int MTMId)
        {
            try
            {
                DataGridViewRow dr1 = this.dgvMismatchDetail.Rows[RowIndex];
                if (MTMId == 1)
                {
                    dr1.Cells["Sm_Sales_Rate1"].Value = (clsConvert.GetType<decimal>(dr1.Cells["Sm_Rate1"].Value) + Math.Round(clsConvert.GetType<decimal>(dr1.Cells["Sm_Rate1"].Value) * clsGlobal.Store_Comm_Perc / 100, clsGlobal.AmountRoundOf));

                    decimal TaxPerc = clsCommon.GetTaxPerc(clsConvert.GetType<decimal>(dr1.Cells["Sm_MmId1"].Value));

                    decimal GstAmount = clsConvert.GetType<decimal>(dr1.Cells["Sm_Sales_Rate1"].Value) + (clsConvert.GetType<decimal>(dr1.Cells["Sm_Sales_Rate1"].Value) * TaxPerc / 100);

                    dr1.Cells["Sm_MRP1"].Value = GstAmount;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Looks for rows with an empty batch number, a nonzero item id and mm_MaintainExpStatus
        /// exactly "YES". An empty grid, or no such rows, returns true. If any are found and the
        /// user declines the prompt, focus moves to the Stk_BatchNo cell of the current row, which
        /// may not be one of the flagged rows, and the method returns false. Any exception also
        /// returns false, without showing a message.
        /// </summary>
        public bool validation()
        {
            try
            {
                var _with1 = dgvOpeningStockDetails;
                DataGridViewRow[] _with2 = _with1.Rows.Cast<DataGridViewRow>().Where(t => clsConvert.GetType<string>(t.Cells["Stk_BatchNo"].Value) == "" && clsConvert.GetType<decimal>(t.Cells["Sm_MmId"].Value) != 0 && clsConvert.GetType<string>(t.Cells["mm_MaintainExpStatus"].Value) == "YES").ToArray();
                if (_with2.Count() > 0)
                {
                    if (!clsCommon.ShowConfirmationMessage("Batch No is Empty. \n Are You Sure Want Continue? "))
                    {
                        _with1.CurrentCell = this.dgvOpeningStockDetails.CurrentRow.Cells["Stk_BatchNo"];
                        return false;
                    }
                }

                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
