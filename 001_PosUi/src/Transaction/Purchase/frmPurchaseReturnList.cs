/*
 * Lists purchase returns for the current year and branch between the two picker dates, and is the
 * entry point for adding, editing, viewing, deleting and printing them. Load applies user rights
 * and fills the grid; Search reloads it with the current dates. Edit and Delete share one gate:
 * the row's Act_PaidAmount must not be positive, and IsUpdateDelete must leave isPaymentDone
 * false. Delete then runs Operation, which makes several ledger writes inside one MySqlTransaction
 * and commits only when every step reports success. The obj field is shared by FillGrid,
 * IsUpdateDelete and Operation, and each sets its fields before use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;
using System.Windows.Forms;
using ERPControls;
using Pos.Bal;
using Pos.Bal.Master;
using POS;
using Pos.Model;

namespace Pos.Ui.Transaction.Purchase
{
    public partial class frmPurchaseReturnList : POS.eForm
    {
        /// <summary>
        /// Shared business object; IsUpdateDelete replaces it with a fresh instance, so FillGrid
        /// and Operation set every field they need before calling it.
        /// </summary>
        clsPurchaseReturnBAL obj = new clsPurchaseReturnBAL();
        /// <summary>
        /// Reset to false at the start of IsUpdateDelete and set true only when that check blocks
        /// the row; Edit and Delete read it straight after the call.
        /// </summary>
        private bool isPaymentDone = false;
        public frmPurchaseReturnList()
        {
            InitializeComponent();
        }

        private void frmPurchaseReturnList_Load(object sender, EventArgs e)
        {
            try
            {
                if (clsGlobal.IsForDpos)
                {
                    this.Text = "Purchase Return Memo List";
                }
                // Rights are looked up by this form's Name and applied only to the Add, Edit and
                // Delete buttons; View, Print and Search are not touched.
                clsCommon.SetTransactionUserRights(this.Name, this.btnAdd, this.btnEdit, this.btnDelete);
                BindControls();

            }
            catch (Exception Ex)
            {

                clsCommon.ShowErrorMessage(Ex.Message);
            }
        }

        private void BindControls()
        {
            try
            {
                FillGrid();
            }
            catch (Exception Ex)
            {

                clsCommon.ShowErrorMessage(Ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the stored query named by SP_STATUS, filtered by year, branch and
        /// the picker range.
        /// </summary>
        private void FillGrid()
        {
            try
            {

                obj.SP_STATUS = "FillGridPurchaseReturnList";
                obj.Prh_YearId = clsGlobal.YearId;
                obj.Prh_BranchId = clsGlobal.BranchId;
                // .Date strips the time part, so a picker holding 15/03/2024 10:30 sends
                // 15/03/2024 00:00; any edge-of-day inclusion depends on the query.
                obj.Prh_StartDate = dtpFromdt.Value.Date;
                obj.Prh_EndDate = dtpToDate.Value.Date;


                clsCommon.BindeDataGridView(dgvPurchaseReturn,
                             obj.GetDataTable(obj, null), false);

                dgvPurchaseReturn.Refresh();
            }
            catch (Exception Ex)
            {
                clsCommon.ShowErrorMessage(Ex.Message);

            }
        }


        /// <summary>
        /// Acts only when TR_MODE is DELETE, reading keys from the grid's current row. Every write
        /// goes through fTrans, so a failure at any step rolls back the earlier ones as well.
        /// </summary>
        private void Operation()
        {

            MySqlTransaction fTrans = clsGenericDal.GetTransaction();

            try
            {
                if (TR_MODE == POS.TRANSACTIONMODE.DELETE)
                {
                    clsTradingMasterBAL bal = new clsTradingMasterBAL();

                    bal.SP_STATUS = "UpdateAccountTransactionReturnTimeDelete";
                    bal.Act_DocType = 4;
                    // The return's linked purchase key and number and its total (the Amount column
                    // is bound to Prh_TotalAmount) are passed to the account update, which runs
                    // before the return itself is deleted.
                    bal.Act_DocKey = clsConvert.GetType<decimal>(dgvPurchaseReturn.CurrentRow.Cells["Prh_PihKey"].Value);
                    bal.Act_DocNo = clsConvert.GetType<decimal>(dgvPurchaseReturn.CurrentRow.Cells["Pih_No"].Value);
                    bal.Act_PaidAmount = clsConvert.GetType<decimal>(dgvPurchaseReturn.CurrentRow.Cells["Amount"].Value);
                    long transactionId = bal.DataOpration(bal, fTrans);
                    obj.SP_STATUS = "Delete";
                    obj.Prh_Id = clsConvert.GetType<decimal>(dgvPurchaseReturn.CurrentRow.Cells["Prh_Id"].Value);
                    obj.Prh_No = clsConvert.GetType<decimal>(dgvPurchaseReturn.CurrentRow.Cells["Prh_No"].Value);

                    // The delete's result gates the round-off removal and the transaction entry; a
                    // result of zero or less rolls back the account update made above.
                    int result = obj.DataOperation(obj, fTrans);
                    if (result > 0)
                    {
                        clsTradingMasterBAL objTrading = new clsTradingMasterBAL();
                        objTrading.DeleteRoundOff("DELETE_TRANSACTIONS_ROUNDOFF", 17, (decimal?)clsConvert.GetType<decimal>(obj.Prh_Id),
                                0, 5, fTrans);

                        // obj.SP_STATUS still holds "Delete" here, so that is the status passed to
                        // the transaction entry.
                        int transactionresult = objTrading.SaveTransactionEntryNew(obj.SP_STATUS, clsConvert.GetType<long>(0),
                                                                                  5, "",
                                                                                     clsConvert.GetType<decimal>(obj.Prh_Id),
                                                                                     clsConvert.GetType<decimal>(obj.Prh_No),
                                                                                   DateTime.Now, clsConvert.GetType<decimal>(0), "Cr",
                                                                                   1, clsConvert.GetType<int>(0),
                                                                                   "", "", DateTime.Now, "", 0, 0, 0, "", "",
                                                                                   fTrans);
                        // Commit happens only here, after the account update, the delete, the
                        // round-off removal and this entry have all run.
                        if (transactionresult > 0)
                        {
                            fTrans.Commit();

                            clsCommon.ShowMessage(TR_MODE);

                            // The grid is reloaded only after a commit, so the removed row
                            // disappears.
                            BindControls();
                        }
                        else
                        {
                            fTrans.Rollback();

                            clsCommon.ShowErrorMessage(TR_MODE);

                            return;
                        }


                    }
                    else
                    {
                        fTrans.Rollback();

                        clsCommon.ShowErrorMessage(TR_MODE);

                        return;
                    }
                }
            }
            catch (System.Exception Ex)
            {
                // The shown message is built from TR_MODE, not from the exception text.
                fTrans.Rollback();

                clsCommon.ShowErrorMessage(TR_MODE);
            }
        }





        /// <summary>
        /// Opens the entry form modally in ADD mode; the grid is refreshed only when it closes with
        /// OK.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmPurchaseReturnMaster objForm = new frmPurchaseReturnMaster();
                objForm.TR_MODE = POS.TRANSACTIONMODE.ADD;
                if (objForm.ShowDialog() == DialogResult.OK)
                {
                    BindControls();
                }



            }
            catch (Exception E)
            {
                clsCommon.ShowErrorMessage(E.Message);
            }
        }

        #region IsUpdateOrDelete

        /// <summary>
        /// Looks up the row's account link by passing its Act_Key cell as Prh_Id. If the first
        /// returned row has Acr_BookId other than 2, editing is refused and the flag is set. An
        /// empty result or an exception leaves the flag false, so the caller goes on.
        /// </summary>
        public void IsUpdateDelete()
        {
            try
            {
                isPaymentDone = false;
                obj = new clsPurchaseReturnBAL();
                obj.Prh_Id = clsConvert.GetType<decimal>(dgvPurchaseReturn.CurrentRow.Cells["Act_Key"].Value);
                DataTable dt = obj.GetDataTable(obj, null);


                if (dt.Rows.Count > 0)
                {
                    if (clsConvert.GetType<int>(dt.Rows[0]["Acr_BookId"]) != 2)
                    {
                        clsCommon.ShowMessage("Payment Already Done," + System.Environment.NewLine + "You Can't Edit/Delete Purchase Return\n");
                        isPaymentDone = true;
                        return;

                    }

                }

            }
            catch (System.Exception Ex)
            {

                clsCommon.ShowErrorMessage(Ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Checks run in order: a current row must exist, its Act_PaidAmount must not be positive,
        /// and IsUpdateDelete must not block it. Only then does the form open in EDIT mode with the
        /// row's Prh_Id.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {

                if (dgvPurchaseReturn.CurrentRow == null) return;
                if (clsConvert.GetType<decimal>(dgvPurchaseReturn.CurrentRow.Cells["Act_PaidAmount"].Value) > 0)
                {
                    clsCommon.ShowMessage("You can't Edit Purchase Return\n");
                    return;


                }
                IsUpdateDelete();
                if (isPaymentDone) return;
                frmPurchaseReturnMaster objForm = new frmPurchaseReturnMaster();
                objForm.TR_MODE = POS.TRANSACTIONMODE.EDIT;
                objForm.Id = clsConvert.GetType<decimal>(dgvPurchaseReturn.CurrentRow.Cells["Prh_Id"].Value);
                if (objForm.ShowDialog() == DialogResult.OK)
                {
                    BindControls();
                }
            }
            catch (Exception E)
            {
                clsCommon.ShowErrorMessage(E.Message);
            }
        }

        /// <summary>
        /// Uses the same gates as Edit, then asks for confirmation before deleting.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPurchaseReturn.CurrentRow == null) return;
                if (clsConvert.GetType<decimal>(dgvPurchaseReturn.CurrentRow.Cells["Act_PaidAmount"].Value) > 0)
                {
                    clsCommon.ShowMessage("You can't delete Purchase Return\n");
                    return;


                }
                IsUpdateDelete();
                if (isPaymentDone) return;

                if (clsCommon.ShowDeleteConfirmation() == System.Windows.Forms.DialogResult.Yes)
                {
                    // Set before Operation because Operation does nothing unless the mode is
                    // DELETE and uses it for its messages.
                    TR_MODE = TRANSACTIONMODE.DELETE;
                    Operation();
                }
            }
            catch (Exception E)
            {
                clsCommon.ShowErrorMessage(E.Message);

            }

        }


        /// <summary>
        /// Opens the entry form non-modally in VIEW mode, so the grid is not refreshed afterwards.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPurchaseReturn.CurrentRow == null) return;
                if (dgvPurchaseReturn.Rows.Count > 0)
                {

                    frmPurchaseReturnMaster frm = new frmPurchaseReturnMaster();
                    frm.Id = clsConvert.GetType<decimal>(dgvPurchaseReturn.CurrentRow.Cells["Prh_Id"].Value);
                    frm.TR_MODE = POS.TRANSACTIONMODE.VIEW;
                    frm.Show();
                }
                else
                {
                    clsCommon.ShowErrorMessage("No Record Found.");
                }
            }
            catch (Exception E)
            {
                clsCommon.ShowErrorMessage(E.Message);
            }

        }

        /// <summary>
        /// Routes a double-click through the Edit button, so the same paid-amount and payment
        /// checks apply.
        /// </summary>
        private void dgvPurchaseReturn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEdit.PerformClick();
        }

        private void eNormalPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reloads with whatever dates the pickers hold now.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Prints the current row's return; the report's from and to dates are both today, and the
        /// row is chosen through TypeId.
        /// </summary>
        private void btnPrintOriginal_Click(object sender, EventArgs e)
        {
            if (dgvPurchaseReturn.Rows.Count > 0)
            {
                decimal ReturnID = clsConvert.GetType<decimal>(dgvPurchaseReturn.CurrentRow.Cells["Prh_Id"].Value);
                clsReportBAL objReport = new clsReportBAL();
                DataTable dt = new DataTable();
                objReport.TypeId = ReturnID;
                objReport.FromDate =  DateTime.Now.Date;
                objReport.ToDate = DateTime.Now.Date;
                dt = objReport.GetPurchaseReturnMemo(objReport, null);
                Report.frmReportViewer objReportViewer = new Report.frmReportViewer(dt, "rptPurchaseReturn.rdlc", "Purchase Return", "0", "0", "All");
                objReportViewer.Show();
            }


        }


    }
}
