/*
 * Lists sales invoices for the current year and date range in a grid, and handles add, edit, view,
 * delete and print for the selected invoice. FillGrid loads rows through the shared
 * clsSalesInvoiceBAL field obj, which FillGrid, Operation, Print and the report handlers each
 * reconfigure before they query, so each call must set every property it needs first. The grid is
 * first bound to a fetched table; Search later rebinds it to the BindingSource bs and filters that
 * copy in memory on text and dates. Edit and delete check the selected row's status, credit and
 * paid columns before acting. Delete runs inside one database transaction, committed only when the
 * invoice delete and the entry calls all return positive counts.
 */
using System;
using System.Windows.Forms;
using POS;
using Pos.Bal;
using MySqlConnector;
using System.Data;

namespace Pos.Ui.Transaction.Sales
{
    public partial class frmSalesInvoiceList : POS.eForm
    {
        /// <summary>
        /// Shared request object. Its SP_STATUS selects the operation, and its year and date values
        /// persist between calls, so a method that sets only SP_STATUS inherits the rest from the
        /// last FillGrid.
        /// </summary>
        private clsSalesInvoiceBAL obj = new clsSalesInvoiceBAL();
        /// <summary>
        /// Holds the table that Search filters. It is filled by FillGrid and becomes the grid's
        /// data source once Search runs.
        /// </summary>
        private BindingSource bs = new BindingSource();
        public frmSalesInvoiceList()
        {
            InitializeComponent();
        }
        private void frmSalesInvoiceList_Load(object sender, EventArgs e)
        {
            try
            {
                // Hides the duplicate-print button for the clsGlobal.IsForDpos setup and shows it
                // otherwise. Ctrl+P still prints the original either way.
                if (clsGlobal.IsForDpos)
                {
                    btnPrintDuplicate.Visible = false;
                }
                else
                {
                    btnPrintDuplicate.Visible = true;
                }

                // Called once for each print button, passing the same add, edit and delete buttons
                // both times.
                ERPControls.clsCommon.SetTransactionUserRights(this.Name, btnAdd, btnEdit, btnDelete, btnPrintOriginal);
                ERPControls.clsCommon.SetTransactionUserRights(this.Name, btnAdd, btnEdit, btnDelete, btnPrintDuplicate);
              
                // Loads with whatever dates the pickers hold when the form loads.
                FillGrid();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void FillGrid()
        {
            try
            { 
                // These four values are set on every fill, which restores the year and range that
                // the report handlers later rely on.
                obj.SP_STATUS = "FillGrid";
                obj.Sih_YearId = clsGlobal.YearId;
                // Date drops the time part, so a picker reading 15:30 on a day still selects from
                // midnight of that day.
                obj.Sih_StartDate = dtpFromdt.Value.Date;
                obj.Sih_EndDate = dtpToDate.Value.Date;

                // The grid and bs each get their own GetDataTable result. The grid shows the first
                // until Search rebinds it to bs.
                ERPControls.clsCommon.BindeDataGridView(dgvSalesInvoice, obj.GetDataTable(obj),false);
                dgvSalesInvoice.Refresh();
                bs.DataSource = obj.GetDataTable(obj);
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void Operation()
        {
            // The transaction is opened before the confirmation prompt, so every path below ends
            // it, either by Commit or by Rollback.
            MySqlTransaction objTrans = clsGenericDal.GetTransaction();
            try
            {
                if (ERPControls.clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
                {
                    if (TR_MODE == POS.TRANSACTIONMODE.DELETE)
                    {
                       
                        obj.SP_STATUS = "Delete";
                        // Key and number come from the current row. The caller has already
                        // rejected a null CurrentRow.
                        obj.Sih_Key = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value);
                        obj.Sih_No = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_No"].Value);
                        obj.DocType = 2;
                        // The invoice delete runs inside objTrans. A result of zero or less skips
                        // all follow-up entries and rolls back.
                        int i = obj.DataOperation(obj,objTrans);
                        if (i > 0)
                        {
                            clsTradingMasterBAL clsTradingMasterBAL = new clsTradingMasterBAL();
                            int Transaction = 0;
                             
                            // Runs before the entry calls within the same transaction. Its return
                            // value is not checked, so only the later entry results decide commit
                            // or rollback.
                            clsTradingMasterBAL.DeleteRoundOff("DELETE_TRANSACTIONS_ROUNDOFF", 17, obj.Sih_Key, 0,2, objTrans);
                            Transaction = clsTradingMasterBAL.SaveTransactionEntryNew(obj.SP_STATUS, 0, 2, "", clsConvert.GetType<decimal>(obj.Sih_Key), obj.Sih_No, System.DateTime.Now, 0, "Cr", 1, 0, "", "", System.DateTime.Now, "", 0, 0, 0, "", "", objTrans);
                            // Each entry call runs only when the one before returned a positive
                            // count. For example, if the second call returns 0, the third is
                            // skipped and the rollback branch follows.
                            if (Transaction > 0) Transaction = clsTradingMasterBAL.SaveTransactionEntryNew(obj.SP_STATUS, 0, 8, "", clsConvert.GetType<decimal>(obj.Sih_Key), obj.Sih_No, System.DateTime.Now, 0, "Cr", 1, 0, "", "", System.DateTime.Now, "", 0, 0, 0, "", "", objTrans);
                            if (Transaction > 0) Transaction = clsTradingMasterBAL.SaveTransactionEntryNew(obj.SP_STATUS, 0, 10, "", clsConvert.GetType<decimal>(obj.Sih_Key), obj.Sih_No, System.DateTime.Now, 0, "Cr", 1, 0, "", "", System.DateTime.Now, "", 0, 0, 0, "", "", objTrans);

                            // Transaction stays positive only when every entry call succeeds.
                            if (Transaction <= 0)
                            {
                                objTrans.Rollback();
                                ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
                                return;
                            }
                            else
                            {
                                objTrans.Commit();
                                ERPControls.clsCommon.ShowMessage(TR_MODE);
                                // Reload happens after the commit, so the deleted row disappears
                                // from the new fetch.
                                FillGrid();
                            }
                        }
                        else
                        {
                            objTrans.Rollback();
                            ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
                            return;
                        }
                    }
                }
                else
                {
                    // Declining the confirmation discards the unused transaction.
                    objTrans.Rollback();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the delete or entry calls undoes every step taken so far in
                // objTrans.
                objTrans.Rollback();
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Filters bs in memory and does not run a new query. Besides text changes, it also handles
        /// both date pickers' ValueChanged, because the designer wires them to
        /// txtSearch_TextChanged.
        /// </summary>
        public void Search()
        {
            try
            {
                if (dgvSalesInvoice.Rows.Count > 0) this.dgvSalesInvoice.Visible = true;
                // Non-empty text adds an OR of four substring tests to the date conditions. Single
                // quotes are doubled for the filter syntax, so O'Neil becomes O''Neil inside the
                // quoted pattern.
                if (txtSearch.Text.Trim() != "")
                {
                    // Each combination of the two pickers' Checked states gets its own branch.
                    // With From checked, To unchecked and text 12, the filter is a Sih_Date lower
                    // bound AND a like '%12%' test on Sih_No, Dm_Name, Sih_CusRefNo or
                    // Pm_Fullname.
                    if (dtpFromdt.Checked == true && dtpToDate.Checked == true)
                        bs.Filter = "(Sih_Date >= '" + dtpFromdt.Value.Date + "' and  Sih_Date <= '" + dtpToDate.Value.Date + "') and  (CONVERT(Sih_No, System.String)   like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or  Sih_CusRefNo like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or  Dm_Name like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or Pm_Fullname like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%')";
                    else if (dtpFromdt.Checked == true && dtpToDate.Checked == false)
                        bs.Filter = "(Sih_Date >= '" + dtpFromdt.Value.Date + "') and  (CONVERT(Sih_No, System.String)   like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or  Dm_Name like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%'  or  Sih_CusRefNo like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or Pm_Fullname like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%')";
                    else if (dtpFromdt.Checked == false && dtpToDate.Checked == true)
                        bs.Filter = "(Sih_Date <= '" + dtpToDate.Value.Date + "') and  (CONVERT(Sih_No, System.String)   like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or  Dm_Name like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%'  or  Sih_CusRefNo like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or Pm_Fullname like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%')";
                    else if (dtpFromdt.Checked == false && dtpToDate.Checked == false) 

                        bs.Filter = "(CONVERT(Sih_No, System.String)   like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or  Dm_Name like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%'  or  Sih_CusRefNo like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' or Pm_Fullname like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%')";
                }
                else
                {
                    // With empty text and both dates unchecked, the filter is cleared.
                    if (dtpFromdt.Checked == true && dtpToDate.Checked == true)
                        bs.Filter = "(Sih_Date >= '" + dtpFromdt.Value.Date + "' and  Sih_Date <= '" + dtpToDate.Value.Date + "')";
                    else if (dtpFromdt.Checked == true && dtpToDate.Checked == false)
                        bs.Filter = "(Sih_Date >= '" + dtpFromdt.Value.Date + "')";
                    else if (dtpFromdt.Checked == false && dtpToDate.Checked == true)
                        bs.Filter = "(Sih_Date <= '" + dtpToDate.Value.Date + "')";
                    else
                        bs.Filter = "";
                }
                // Rebinding to bs is what makes the filter show. From the first search on, the
                // grid displays bs's table and not the one FillGrid bound directly.
                dgvSalesInvoice.DataSource = bs;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Local obj shadows the field, so the list's request object is untouched.
                frmSalesInvoice obj = new frmSalesInvoice();
                obj.TR_MODE = POS.TRANSACTIONMODE.ADD;
                // Show is modeless and returns at once, so this FillGrid runs while the new
                // invoice form is still open. An invoice saved there appears after Refresh or
                // Search.
                obj.Show(); FillGrid();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSalesInvoice.CurrentRow == null) return;

                // A false or empty Sih_SRStatus blocks editing before any form is built.
                if (clsConvert.GetType<bool>(dgvSalesInvoice.CurrentRow.Cells["Sih_SRStatus"].Value) == false)
                {
                    ERPControls.clsCommon.ShowMessage("You can't edit invoice\n"); return;
                }
                // A credit bill that already has any paid amount above zero cannot be edited.
                if (clsConvert.GetType<bool>(dgvSalesInvoice.CurrentRow.Cells["Sih_IsCreditBill"].Value) == true && clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Act_PaidAmount"].Value) > 0)
                {
                    ERPControls.clsCommon.ShowMessage("You can't edit invoice\n"); return;
                }

                frmSalesInvoice frm = new frmSalesInvoice();
                frm.TR_MODE = POS.TRANSACTIONMODE.EDIT;
                frm.Id = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value);

                // A new local BAL, so this check does not disturb the field obj and its year and
                // dates.
                clsSalesInvoiceBAL obj = new clsSalesInvoiceBAL();
                obj.SP_STATUS = "CheckEntryForSalesReturn";
                obj.Sih_Key = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value);

                // The edit form opens only when CheckEntryForSalesReturn returns a positive count;
                // otherwise the click silently does nothing.
                int i = obj.DataOperationOut(obj);
                if (i > 0)
                {
                    // Modal here, unlike Add, so the grid reloads only after the form closes with
                    // OK.
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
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
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSalesInvoice.CurrentRow == null) return;

                // These are the same two guards as Edit, so a row that cannot be edited cannot be
                // deleted either.
                if (clsConvert.GetType<bool>(dgvSalesInvoice.CurrentRow.Cells["Sih_SRStatus"].Value) == false)
                {
                    ERPControls.clsCommon.ShowMessage("You can't delete invoice\n"); return;
                }
                if (clsConvert.GetType<bool>(dgvSalesInvoice.CurrentRow.Cells["Sih_IsCreditBill"].Value) == true && clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Act_PaidAmount"].Value) > 0)
                {
                    ERPControls.clsCommon.ShowMessage("You can't delete invoice\n"); return;
                }

                // Operation branches on TR_MODE, so the mode must be set before the call.
                this.TR_MODE = POS.TRANSACTIONMODE.DELETE;
                Operation();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSalesInvoice.CurrentRow == null) return;

                // View skips the status and credit guards and needs only a selected row.
                frmSalesInvoice frm = new frmSalesInvoice();
                frm.TR_MODE = POS.TRANSACTIONMODE.VIEW;
                frm.Id = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {

                // This report runs with whatever year and dates obj still holds, normally those
                // set by FillGrid.
                obj.SP_STATUS = "SalesHeaderForReport";
                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj);
                
                Report.frmReportViewer obj1 = new Report.frmReportViewer(dt, "rptInvoiceHeader.rdlc", "Sales Register");
                obj1.Show();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            try
            {

                // Only SP_STATUS changes, so the detail report covers the year and date range of
                // the last FillGrid.
                obj.SP_STATUS = "SalesDetailForReport";
                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj);

                 
                Report.frmReportViewer obj1 = new Report.frmReportViewer(dt, "rptInvoiceDetail.rdlc", "Sales Register with Item Detail");
                obj1.Show();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Routes through btnEdit's click, so a double-click gets the same guards. PerformClick
        /// raises Click only when the button can be selected.
        /// </summary>
        private void dgvPurchaseInvoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEdit.PerformClick();
        }
        /// <summary>
        /// Print is Original or Duplicate. It fetches the selected invoice's item rows, marks the
        /// invoice as printed when its flag is not yet set, then looks up the report file name and
        /// shows the fetched rows in it.
        /// </summary>
        public void Print(string Print)
        {
            try
            {

                if (Classes.Common.ShowConfirmationMessage("Are you sure that you want to print invoice?") == true)
                {
                    if (dgvSalesInvoice.Rows.Count > 0)
                    {
                        // A key of zero or less, for example an empty cell converted to 0, prints
                        // nothing.
                        if (clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value) > 0)
                        {
                            obj.Sid_Sih_Key = clsConvert.GetType<decimal>(dgvSalesInvoice.CurrentRow.Cells["Sih_Key"].Value);
                            if (Print == "Original") obj.SP_STATUS = "GetItemDetailOriginal";
                            else if (Print == "Duplicate") obj.SP_STATUS = "GetItemDetailDuplicate";
                            DataTable datatable = obj.GetDataTable(obj);
                            // This reads as (!flag) == true, so the update runs when the first
                            // row's Sih_IsOriginal is false. An empty result throws at Rows[0],
                            // and the catch shows the message.
                            if (!clsConvert.GetType<bool>(datatable.Rows[0]["Sih_IsOriginal"]) == true)
                            {
                                obj.SP_STATUS = "UpdatePrintFlag";
                                obj.Sih_IsOriginal = true;
                                // The item table was read before this update, so the report still
                                // receives the pre-update Sih_IsOriginal value.
                                int j = obj.DataOperation(obj);
                            }

                            obj.SP_STATUS = "Get_Report_Format";
                            // DocType 2 matches the value Operation uses for deletes. It selects
                            // which report format row comes back.
                            obj.DocType = 2;
                            DataTable data = obj.GetDataTable(obj);
                            if (data.Rows.Count > 0)
                            {
                                // Only the first format row is used. With no rows, nothing is
                                // shown and no error is raised.
                                Report.frmReportViewer obj1 = new Report.frmReportViewer(datatable, clsConvert.GetType<string>(data.Rows[0]["ReportName"]));
                                obj1.Show();
                            }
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

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh and Search both refetch from the database using the current picker dates,
            // while typing only re-filters the rows already loaded.
            FillGrid();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {

                // Ctrl+P acts like the original-print button, including its confirmation prompt.
                if (keyData == (Keys.Control | Keys.P))
                {
                    if (this.dgvSalesInvoice.Rows.Count > 0)
                    {
                        this.btnPrintOriginal.PerformClick();
                    }
                    // The key counts as handled even when the grid is empty, so Ctrl+P never
                    // reaches the base handler.
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                // Any exception reports the key as unhandled instead of showing an error.
                return false;
            }
        }
    }
}
