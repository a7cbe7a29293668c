/*
 * Lists sales returns for the current year and branch between two picked dates, and lets the user
 * add, edit, view, delete or print the selected one. FillGrid loads the grid through the shared
 * obj instance. Add, Edit and View open frmSalesReturnMaster and reload the grid afterwards. Edit
 * and Delete first check the row's Act_PaidAmount and then call IsUpdateDelete, which sets
 * isPaymentDone. Delete sets TR_MODE before calling Operation, which does three writes under one
 * MySQL transaction. Print picks a stored-procedure status and a report file from
 * clsGlobal.IsForDpos.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pos.Bal;
using Pos.Model;
using Pos.Ui.Classes;
using Pos.Ui.Report;
using Pos.Ui;
using MySqlConnector;

namespace Pos.Ui.Transaction.Sales
{
    public partial class frmSalesReturnList : POS.eForm
    {
        /// <summary>
        /// Shared by FillGrid and Operation. IsUpdateDelete replaces it with a new instance, which
        /// is why FillGrid sets every field it needs on each call instead of relying on earlier
        /// values.
        /// </summary>
        clsSalesReturnBAL obj = new clsSalesReturnBAL();
        /// <summary>
        /// Only IsUpdateDelete writes this flag, and the Edit and Delete handlers read it right
        /// after calling it.
        /// </summary>
        private bool isPaymentDone = false;
        public frmSalesReturnList()
        {
            InitializeComponent();
        }

        private void frmSalesReturnList_Load(object sender, EventArgs e)
        {
            try
            {
                ERPControls.clsCommon.SetTransactionUserRights(this.Name, this.btnAdd, btnEdit, btnDelete);
                if (clsGlobal.IsForDpos)
                {
                    // Index 2 is Srh_Customer because of the column order given to AddRange
                    // (Srh_Id, Srh_No, Srh_Customer). Reordering the designer columns would rename
                    // a different header.
                    dgvSalesReturn.Columns[2].HeaderText = "Customer";
                }
                else
                {
                    dgvSalesReturn.Columns[2].HeaderText = "PatientName";
                }
                // The first load uses whatever values the date pickers start with.
                FillGrid();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Acts only when TR_MODE is Delete, and reads the grid's CurrentRow, so the row selected
        /// when Delete was clicked must still be current.
        /// </summary>
        private void Operation()
        {
            // All three writes below share this transaction, so a rollback undoes the account
            // update and the return delete together.
            MySqlTransaction tran = clsGenericDal.GetTransaction();
            try
            {
                if (TR_MODE == POS.TRANSACTIONMODE.Delete)
                {
                    // delete transaction 
                    clsTradingMasterBAL bcls = new clsTradingMasterBAL();
                    // Runs first: account transaction update for doc type 2, keyed by the sales
                    // invoice key and number held in the hidden Srh_SihKey and Sih_No columns,
                    // with the row's Amount as the paid amount.
                    bcls.SP_STATUS = "UpdateAccountTransactionReturnTimeDelete";
                    bcls.Act_DocType = 2;
                    bcls.Act_DocKey = clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Srh_SihKey"].Value);
                    bcls.Act_DocNo = clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Sih_No"].Value);
                    bcls.Act_PaidAmount = clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Amount"].Value);
                    int intTrans = bcls.DataOperationOut(bcls, tran);


                    obj.SP_STATUS = "Delete";
                    obj.Srh_Id = clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Srh_Id"].Value);
                    obj.Srh_No = clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Srh_No"].Value);
                    // A count above zero is taken as a successful delete; zero or less rolls
                    // everything back.
                    int intStatus = obj.DataOperation(obj, tran);
                    if (intStatus > 0)
                    {

                        // delete transaction entry 
                        clsTradingMasterBAL bcls1 = new clsTradingMasterBAL();
                        // obj.SP_STATUS is still "Delete" here, so the entry is written with that
                        // status, doc type 3, a zero amount and "Cr", for the deleted return's id
                        // and number.
                        int intSetotran1 = bcls1.SaveTransactionEntryNew(obj.SP_STATUS, 0, 3, "", clsConvert.GetType<decimal>(obj.Srh_Id), clsConvert.GetType<decimal>(obj.Srh_No),
                                                DateTime.Now, clsConvert.GetType<decimal>(0), "Cr", 1, clsConvert.GetType<int>(0), "", "", Convert.ToDateTime(DateTime.Now), "", 0, 0, 0, "", "", tran);

                        // If the entry write fails, the already-deleted return and the account
                        // update are rolled back with it.
                        if (intSetotran1 <= 0)
                        {
                            tran.Rollback();
                            ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
                            return;
                        }
                        tran.Commit();
                        ERPControls.clsCommon.ShowMessage(TR_MODE);
                        // Reloading resets obj.SP_STATUS to the grid-fill status, so the "Delete"
                        // status set above does not carry over.
                        FillGrid();
                    }
                    else
                    {
                        tran.Rollback();
                        ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception rolls back the whole transaction. The message shown comes from
                // TR_MODE rather than from the exception.
                tran.Rollback();
                ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
            }
        }

        private void FillGrid()
        {
            try
            {
                obj.SP_STATUS = "Fill_Grid_Sales_Return";
                obj.Srh_YearId = clsGlobal.YearId;
                obj.Srh_BranchId = clsGlobal.BranchId;
                // Taking .Date drops the time part, so the range is compared on whole days from
                // both pickers.
                obj.Srh_StartDate = dtpFromdt.Value.Date;
                obj.Srh_EndDate = dtpToDate.Value.Date;
                // Each grid column binds by its DataPropertyName, so the hidden columns read
                // elsewhere (Act_Key, Srh_SihKey, Act_PaidAmount and others) must come back in
                // this table.
                dgvSalesReturn.DataSource = obj.GetDataTable(obj);
                dgvSalesReturn.Refresh();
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
                frmSalesReturnMaster frm = new frmSalesReturnMaster() { TR_MODE = POS.TRANSACTIONMODE.Add };
                // The grid is reloaded only when the master form returns OK.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    FillGrid();
                }
            }
            catch (Exception ex) { ERPControls.clsCommon.ShowErrorMessage(ex.Message); }
        }

        /// <summary>
        /// Runs a lookup on a fresh instance whose Srh_Id is taken from the hidden Act_Key column,
        /// with no SP_STATUS set. If the first returned row's Acr_BookId is anything other than 5,
        /// it shows a message and sets isPaymentDone. An empty result or an exception leaves the
        /// flag false.
        /// </summary>
        public void IsUpdateDelete()
        {
            try
            {
                isPaymentDone = false;
                obj = new clsSalesReturnBAL();
                obj.Srh_Id = clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Act_Key"].Value);
                DataTable dt = obj.GetDataTable(obj);

                if (dt.Rows.Count > 0)
                {
                    if (clsConvert.GetType<Int32>(dt.Rows[0]["Acr_BookId"]) != 5)
                    {
                        ERPControls.clsCommon.ShowMessage("Payment Already Done," + Environment.NewLine + "You Can't Edit/Delete Sales Return" + "\n");
                        isPaymentDone = true;

                        return;
                    }
                }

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
                if (dgvSalesReturn.CurrentRow == null) return;
                // First check, from the grid value: a positive paid amount blocks editing before
                // the database lookup in IsUpdateDelete runs.
                if (clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Act_PaidAmount"].Value) > 0)
                {
                    ERPControls.clsCommon.ShowMessage("Payment Already Done," + Environment.NewLine + "You Can't Edit Sales Return" + "\n");
                    return;
                }
                IsUpdateDelete();
                if (isPaymentDone) return;
                // The master form loads the return from the hidden Srh_Id value of the current
                // row.
                frmSalesReturnMaster frm = new frmSalesReturnMaster() { TR_MODE = POS.TRANSACTIONMODE.Update, Id = clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Srh_Id"].Value) };
                if (frm.ShowDialog() == DialogResult.OK) FillGrid();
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
                if (dgvSalesReturn.CurrentRow == null) return;
                if (clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Act_PaidAmount"].Value) > 0)
                {
                    ERPControls.clsCommon.ShowMessage("Payment Already Done," + Environment.NewLine + "You Can't Delete Sales Return" + "\n");
                    return;
                }
                IsUpdateDelete();
                if (isPaymentDone) return;
                if (ERPControls.clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
                {
                    // Operation branches on the base form's TR_MODE, so it must be set before the
                    // call.
                    this.TR_MODE = POS.TRANSACTIONMODE.Delete;//set base form property then use operation
                    Operation();
                }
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
                if (dgvSalesReturn.Rows.Count > 0)
                {
                    // Show is non-modal, so FillGrid runs at once rather than after the view form
                    // closes.
                    new frmSalesReturnMaster() { TR_MODE = POS.TRANSACTIONMODE.View, Id = clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Srh_Id"].Value) }.Show();
                    FillGrid();
                }
                else
                {
                    ERPControls.clsCommon.ShowErrorMessage("No Record Found.");
                }
            }
            catch (Exception ex) { ERPControls.clsCommon.ShowErrorMessage(ex.Message); }
        }

        private void dgvSalesReturn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click goes through the Edit button, so it passes through the same payment
            // checks.
            btnEdit.PerformClick();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnPrintOriginal_Click(object sender, EventArgs e)
        {
            try
            {
                if (Classes.Common.ShowConfirmationMessage("Are you sure that you want to print sales return ?"))
                {
                    if (dgvSalesReturn.Rows.Count > 0)
                    {
                        // Only rows with a positive Srh_Id are printed. The IsForDpos flag picks
                        // both the stored-procedure status and the report file below, so the two
                        // choices must stay paired.
                        if (clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Srh_Id"].Value) > 0)
                        {
                            clsSalesReturnBAL bal = new clsSalesReturnBAL();
                            bal.Srd_SrhId = clsConvert.GetType<decimal>(dgvSalesReturn.CurrentRow.Cells["Srh_Id"].Value);

                            if (clsGlobal.IsForDpos)
                            {
                                bal.SP_STATUS = "GetItemDetailOriginal";
                            }
                            else
                            {
                                bal.SP_STATUS = "GetItemDetailOriginalPOS";
                            }

                            DataSet ds = bal.GetDataSet(bal);
                            frmReportViewer frm;
                            if (clsGlobal.IsForDpos)
                            {
                                frm = new frmReportViewer(ds, clsConvert.GetType<string>("A4_SalesReturn.rdlc"), "");
                            }
                            else
                            {
                                frm = new frmReportViewer(ds, clsConvert.GetType<string>("A4_SalesReturn_POS.rdlc"), "");
                            }


                            frm.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
    }
}
