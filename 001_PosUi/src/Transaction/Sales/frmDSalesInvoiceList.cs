/*
 * Lists sales invoices for the year in clsGlobal.YearId and lets the user add, view, edit, delete
 * and print them. FillGrid asks the business layer for rows between the two picker dates and binds
 * them. Search then narrows those rows in memory through the BindingSource filter whenever the
 * search text or either picker changes. Edit and delete first check flags on the current row, and
 * delete removes the invoice and its transaction entries inside one database transaction. The
 * form-level obj is shared: each caller sets SP_STATUS and the fields it needs before querying, so
 * values left by an earlier call stay on it.
 */
using System;
using System.Data;
using MySqlConnector;
using System.Windows.Forms;
using POS;
using ERPControls;
using Pos.Model;

namespace Pos.Ui.Transaction.Sales
{
    public partial class frmDSalesInvoiceList : eForm
    {
        /// <summary>
        /// Read in Print and passed as Sih_Remark with the item-detail query; it is public so that
        /// code outside this class can set it.
        /// </summary>
        public string strP = "";

        public frmDSalesInvoiceList()
        {
            InitializeComponent();
        }
        #region Events
        /// <summary>
        /// Applies the user rights to the four action buttons first and only then loads the grid,
        /// so the buttons are in their final state when rows appear.
        /// </summary>
        private void frmDSalesInvoiceList_Load(object sender, EventArgs e)
        {
            try
            {
                ERPControls.clsCommon.SetTransactionUserRights(this.Name, btnAdd, btnEdit, btnDelete, btnPrintOriginal);
                FillGrid();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Re-queries the server with the year and the picker dates. The grid and bs are filled
        /// from two separate GetDataTable calls, so bs holds its own table until Search rebinds the
        /// grid to it.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                obj.SP_STATUS = "FillGrid";
                obj.Sih_YearId = clsGlobal.YearId;
                // The picker values are used whether or not their check boxes are ticked; the
                // Checked state only matters to Search.
                obj.Sih_StartDate = dtpFromdt.Value.Date;
                obj.Sih_EndDate = dtpToDate.Value.Date;
                clsCommon.BindeDataGridView(dgvSalesInvoice, obj.GetDataTable(obj));
                dgvSalesInvoice.Refresh();
                bs.DataSource = obj.GetDataTable(obj);
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Runs the delete of the current row inside one MySqlTransaction. The invoice row goes
        /// first; the round-off removal and three transaction entries follow. The transaction is
        /// committed only if the invoice delete and all three entries report a count above zero.
        /// </summary>
        void Operation()
        {
          
            // The transaction is opened before the confirmation prompt, so every exit path below,
            // including the user answering No, must roll it back.
            MySqlTransaction tran = clsGenericDal.GetTransaction();
            try
            {
                if (clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
                {
                    // Only delete mode is handled here; btnDelete_Click sets TR_MODE just before
                    // calling.
                    if (TR_MODE == POS.TRANSACTIONMODE.DELETE)
                    {
                        obj.SP_STATUS = "Delete";   
                        // Both key and number come from hidden or visible grid cells of the
                        // current row, converted to decimal for the stored procedure.
                        obj.Sih_Key = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value);
                        obj.Sih_No = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_No"].Value);
                        obj.DocType = 2;
                        // Passing tran makes this delete part of the same transaction as the entry
                        // calls below.
                        int result = obj.DataOperation(obj, tran);
                       
                        if (result > 0)
                        {

                            Pos.Bal.clsTradingMasterBAL clsObjHelper = new Pos.Bal.clsTradingMasterBAL();
                            int entryResult = 0;

                            // Removes the invoice's round-off records within the same transaction
                            // before the entries are written.
                            clsObjHelper.DeleteRoundOff("DELETE_TRANSACTIONS_ROUNDOFF", 17, obj.Sih_Key, 0, 2, tran);

                            // The three SaveTransactionEntryNew calls differ only in their third
                            // argument (2, 8, then 10). Each later call runs only if the previous
                            // one returned above zero, so the first failure skips the rest and
                            // reaches the rollback.
                            entryResult = clsObjHelper.SaveTransactionEntryNew(obj.SP_STATUS, 0, 2, "", clsConvert.GetType<decimal>(obj.Sih_Key), clsConvert.GetType<decimal>(obj.Sih_No), DateTime.Now, clsConvert.GetType<decimal>(0), "Cr", 1, clsConvert.GetType<int>(0), "", "", DateTime.Now, "", 0, 0, 0, "", "", tran);

                            if (entryResult > 0) entryResult = clsObjHelper.SaveTransactionEntryNew(obj.SP_STATUS, 0, 8, "", clsConvert.GetType<decimal>(obj.Sih_Key), clsConvert.GetType<decimal>(obj.Sih_No), DateTime.Now, clsConvert.GetType<decimal>(0), "Cr", 1, clsConvert.GetType<int>(0), "", "", DateTime.Now, "", 0, 0, 0, "", "", tran);

                            if (entryResult > 0) entryResult = clsObjHelper.SaveTransactionEntryNew(obj.SP_STATUS, 0, 10, "", clsConvert.GetType<decimal>(obj.Sih_Key), clsConvert.GetType<decimal>(obj.Sih_No), DateTime.Now, clsConvert.GetType<decimal>(0), "Cr", 1, clsConvert.GetType<int>(0), "", "", DateTime.Now, "", 0, 0, 0, "", "", tran);


                            // Any zero or negative result from the chain rolls back everything,
                            // including the invoice delete already done above.
                            if (entryResult <= 0)
                            {
                                tran.Rollback();
                                clsCommon.ShowErrorMessage(TR_MODE);
                                return;
                            }
                            else
                            {
                                // After the commit, the grid is reloaded so the removed invoice
                                // disappears from the list.
                                tran.Commit();
                            }

                            clsCommon.ShowMessage(TR_MODE);
                            FillGrid();
                        }
                        else
                        {
                            // The invoice delete itself affected no rows, so nothing else is
                            // attempted.
                            tran.Rollback();
                            clsCommon.ShowErrorMessage(TR_MODE);
                            return;
                        }
                    }
                }
                else
                {
                    tran.Rollback();
                    return;
                }
            }
            catch (Exception ex)
            {
                // An exception from any step, including the confirmation dialog, undoes all work
                // done so far in the transaction.
                tran.Rollback();
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Builds a DataView filter expression on bs from the search text and the two picker check
        /// boxes, giving four date cases times with-or-without text. No server call is made; it
        /// filters only the rows FillGrid last loaded.
        /// </summary>
        public void Search()
        {
            try
            {
                if (dgvSalesInvoice.Rows.Count > 0)
                    dgvSalesInvoice.Visible = true;

                // Text is trimmed first, so a search of only spaces is treated as no text and only
                // the date conditions apply.
                if (txtSearch.Text.Trim() != "")
                {
                    if (dtpFromdt.Checked == true && dtpToDate.Checked == true)
                    {
                        // Single quotes are doubled so that typed text cannot end the filter's
                        // string literal. CONVERT turns the numeric Sih_No into text so LIKE can
                        // match part of it; typing 12 matches invoice 1203. The other three LIKE
                        // conditions match inside Sih_CusRefNo, Dm_Name and Pm_Fullname.
                        bs.Filter = "(Sih_Date >= '" + dtpFromdt.Value.Date + "' and  Sih_Date <= '" + dtpToDate.Value.Date + "') and  (CONVERT(Sih_No, System.String)   like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or  Sih_CusRefNo like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or  Dm_Name like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or Pm_Fullname like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%')";
                    }
                    else if (dtpFromdt.Checked == true && dtpToDate.Checked == false)
                    {
                        bs.Filter = "(Sih_Date >= '" + dtpFromdt.Value.Date + "') and  (CONVERT(Sih_No, System.String)   like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or  Dm_Name like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%'  or  Sih_CusRefNo like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or Pm_Fullname like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%')";

                    }
                    else if (dtpFromdt.Checked == false && dtpToDate.Checked == true)
                    {
                        bs.Filter = "(Sih_Date <= '" + dtpToDate.Value.Date + "') and  (CONVERT(Sih_No, System.String)   like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or  Dm_Name like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%'  or  Sih_CusRefNo like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or Pm_Fullname like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%')";
                    }
                    else if (dtpFromdt.Checked == false && dtpToDate.Checked == false)
                    {
                        bs.Filter = "(CONVERT(Sih_No, System.String)   like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or  Dm_Name like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%'  or  Sih_CusRefNo like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or Pm_Fullname like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%')";
                    }
                }
                else
                {
                    if (dtpFromdt.Checked == true && dtpToDate.Checked == true)
                    {
                        bs.Filter = "(Sih_Date >= '" + dtpFromdt.Value.Date + "' and  Sih_Date <= '" + dtpToDate.Value.Date + "')";
                    }
                    else if (dtpFromdt.Checked == true && dtpToDate.Checked == false)
                    {
                        bs.Filter = "(Sih_Date >= '" + dtpFromdt.Value.Date + "')";

                    }
                    else if (dtpFromdt.Checked == false && dtpToDate.Checked == true)
                    {
                        bs.Filter = "(Sih_Date <= '" + dtpToDate.Value.Date + "')";
                    }
                    else
                    {
                        // With no text and neither box ticked, the empty filter shows every loaded
                        // row.
                        bs.Filter = "";
                    }
                }
                // Binding the grid to bs makes the filter visible. From this point the grid shows
                // bs, not the table FillGrid bound directly.
                dgvSalesInvoice.DataSource = bs;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Opens the invoice form in add mode. Show returns at once, so the FillGrid after it runs
        /// while that form is still open; saved invoices show up after a refresh or search.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmDSalesInvoice frmSIB = new frmDSalesInvoice();
                frmSIB.TR_MODE = POS.TRANSACTIONMODE.ADD;
                frmSIB.Show();
                FillGrid();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Edit is refused when Sih_SRStatus is false, or when the invoice is a credit bill with a
        /// paid amount above zero. Otherwise the server must also confirm through
        /// CheckEntryForSalesReturn before the edit form opens.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSalesInvoice.CurrentRow == null) return;
                if (clsConvert.GetType<bool>(dgvSalesInvoice.CurrentRow.Cells["Sih_SRStatus"].Value) == false)
                {
                    clsCommon.ShowMessage("You can't edit invoice\n");
                    return;
                }
               
                // Both conditions must hold: a credit bill with nothing paid, or a paid non-credit
                // bill, can still be edited.
                if (clsConvert.GetType<bool>(dgvSalesInvoice.CurrentRow.Cells["Sih_IsCreditBill"].Value) && clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Act_PaidAmount"].Value) > 0.0M)
                {
                    clsCommon.ShowMessage("You can't edit invoice\n");
                    return;
                }
                frmDSalesInvoice frm = new frmDSalesInvoice();
                frm.TR_MODE = POS.TRANSACTIONMODE.EDIT;
                frm.Id = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value);

                // A fresh local instance for the check, so the year and dates that FillGrid set
                // on the form's obj stay for the reports.
                Pos.Bal.clsSalesInvoiceBAL obj = new Pos.Bal.clsSalesInvoiceBAL();

                // DataOperationOut returns an int, and only a value above zero lets the edit
                // dialog open. Otherwise the method ends silently with no message.
                obj.SP_STATUS = "CheckEntryForSalesReturn";
                obj.Sih_Key = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value);
                int result = obj.DataOperationOut(obj);
                if (result > 0)
                {

                    // The grid is reloaded only when the edit form closes with OK.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        FillGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Applies the same two row checks as edit, then hands over to Operation, which asks for
        /// confirmation and does the transactional delete.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSalesInvoice.CurrentRow == null) return;
                if (clsConvert.GetType<bool>(dgvSalesInvoice.CurrentRow.Cells["Sih_SRStatus"].Value) == false)
                {
                    clsCommon.ShowMessage("You can't delete invoice\n");
                    return;
                }
                if (clsConvert.GetType<bool>(dgvSalesInvoice.CurrentRow.Cells["Sih_IsCreditBill"].Value) && clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Act_PaidAmount"].Value) > 0.0M)
                {
                    clsCommon.ShowMessage("You can't delete invoice\n");
                    return;
                }

                TR_MODE = TRANSACTIONMODE.DELETE;

                Operation();

            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// View needs only a current row; none of the status checks used by edit and delete apply
        /// here.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSalesInvoice.CurrentRow == null) return;
                frmDSalesInvoice frm = new frmDSalesInvoice();
                frm.TR_MODE = POS.TRANSACTIONMODE.VIEW;
                frm.Id = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Runs the header report query on the shared obj, so it still carries the year and dates
        /// from the last FillGrid.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                obj.SP_STATUS = "SalesHeaderForReport";
                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj);
                Pos.Ui.Report.frmReportViewer frmRV = new Pos.Ui.Report.frmReportViewer(dt, "rptInvoiceHeader.rdlc", "Sales Register");
                frmRV.Show();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Same as the header register above but with the item-detail query and report file.
        /// </summary>
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            try
            {
                obj.SP_STATUS = "SalesDetailForReport";
                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj);
                Pos.Ui.Report.frmReportViewer frmRV = new Pos.Ui.Report.frmReportViewer(dt, "rptInvoiceDetail.rdlc", "Sales Register with Item Detail");
                frmRV.Show();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// A double-click goes through btnEdit, so it gets the same row checks and server check as
        /// the Edit button.
        /// </summary>
        private void dgvPurchaseInvoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEdit.PerformClick();
        }
        /// <summary>
        /// The string parameter is not read; what prints depends on strP and the report format the
        /// server returns. With no current row, the first cell access throws and the catch shows
        /// the message.
        /// </summary>
        public void Print(string Print)
        {
            try
            {
                if (clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value) > 0)
                {
                    frmPrintSelection FPS = new frmPrintSelection(this);
                    if (FPS.ShowDialog() == DialogResult.OK)
                    {
                        // The key goes into Sid_Sih_Key, not Sih_Key, for the item-detail query.
                        obj.Sid_Sih_Key = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value);
                        obj.SP_STATUS = "GetItemDetailOriginal";
                        obj.Sih_Remark = strP;
                        DataSet ds = obj.GetDataSet(obj);
                        // The dataset is read before the flag is updated, so the report shows the
                        // data as fetched. Only the first row's Sih_IsOriginal is checked, and the
                        // flag is set only when it is still false.
                        if (clsConvert.GetType<bool>(ds.Tables[0].Rows[0]["Sih_IsOriginal"]) == false)
                        {
                            obj.SP_STATUS = "UpdatePrintFlag";
                            obj.Sih_IsOriginal = true;
                            int result = obj.DataOperation(obj);
                        }
                        // The report file name comes from the first row of the Get_Report_Format
                        // result; if no rows come back, nothing is shown.
                        obj.SP_STATUS = "Get_Report_Format";
                        obj.DocType = 2;
                        DataTable dt = obj.GetDataTable(obj);
                        if (dt.Rows.Count > 0)
                        {
                            Pos.Ui.Report.frmReportViewer frmRV = new Pos.Ui.Report.frmReportViewer(ds, clsConvert.GetType<string>(dt.Rows[0]["ReportName"]), "");
                            frmRV.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void btnPrint2_Click(object sender, EventArgs e)
        {
            Print("Original");
        }
        /// <summary>
        /// Also wired to both pickers' ValueChanged, so changing a date re-filters without
        /// reloading.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            Search();
        }
        private void btnPrintDuplicate_Click(object sender, EventArgs e)
        {
            Print("Duplicate");
        }

        private void btnCrystalPrint_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Refresh and the search button both reload from the server with the current picker dates,
        /// then the grid shows the full new result with no text filter.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Sets Sih_Key on the shared obj and shows the profit report for that single invoice.
        /// </summary>
        private void btnprofit_Click(object sender, EventArgs e)
        {
            if (dgvSalesInvoice.CurrentRow == null) return;
            obj.Sih_Key = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value);
            obj.SP_STATUS = "Report_Bill_Product_Profit";
            DataTable dt = new DataTable();
            dt = obj.GetDataTable(obj);
            Pos.Ui.Report.frmReportViewer frmRV = new Pos.Ui.Report.frmReportViewer(dt, "rptSalesInvoiceProductProfit.rdlc", "Sales Invoice Drug Wise Profit", "0", "0", "ALL");
            frmRV.Show();
        }

        

        /// <summary>
        /// Ctrl+P triggers the Print button only when the grid has rows.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == (Keys.P | Keys.Control))
                {
                    if (dgvSalesInvoice.Rows.Count > 0)
                    {
                        btnPrintOriginal.PerformClick();
                    }
                    // Returning true consumes Ctrl+P even when the grid is empty, so the key does
                    // not pass on to the base handling.
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
