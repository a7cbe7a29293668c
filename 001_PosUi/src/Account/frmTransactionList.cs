/*
 * Lists accounting vouchers of one voucher type in a grid and opens, adds, deletes or prints them.
 * On load, user rights are applied to the buttons and the voucher-type combo is filled according
 * to Prefix. Each change of the combo reloads the grid through FillGrid. Edit, View and Add open
 * frmCashBankMaster as a dialog and reload the grid when it returns OK. Delete runs a lookup and a
 * delete on one database transaction. A single shared clsTradingMasterBAL carries the procedure
 * name and parameters, so each call sets the fields it needs just before querying.
 */
using ERPControls;
using Pos.Bal;
using Pos.Config;
using Pos.Model;
using Pos.Ui.Master;
using Pos.Ui.Report;
using System;
using System.Windows.Forms;

namespace Pos.Ui.Account
{
    public partial class frmTransactionList : POS.eForm
    {
        #region --Declaration--

        /// <summary>
        /// Shared by FillGrid, BindPaymentNode and btnPrint_Click, so a field set by one call stays
        /// set for the next unless overwritten. Operation replaces it with a fresh instance.
        /// </summary>
        clsTradingMasterBAL obj = new clsTradingMasterBAL();
        MdiClient client = null;
        
        #endregion

        #region --Constructor--

        public frmTransactionList()
        {
            InitializeComponent();
        }

        #endregion
       
        #region -----Function-----

        private void VoucherList_Load(object sender, EventArgs e)
        {
            try
            {
                // Rights are applied before the combo is bound and before any grid data is loaded.
                clsCommon.SetTransactionUserRights(this.Name, btnAdd, btnEdit, btnDelete);
                BindPaymentNode();
                cmbVoucherType.Focus();
                // The Print button is hidden when the voucher-type id is 7, 8, 9 or 10 and shown
                // for any other id. This runs only once, at load, so a later combo change does not
                // update it.
                if (clsConvert.GetType<int>(cmbVoucherType.SelectedValue) == 7 ||  clsConvert.GetType<int>(cmbVoucherType.SelectedValue) == 8 ||
                    clsConvert.GetType<int>(cmbVoucherType.SelectedValue) == 9 || clsConvert.GetType<int>(cmbVoucherType.SelectedValue) == 10)
                {
                    btnPrint.Visible = false;
                }
                else
                {
                    btnPrint.Visible = true;
                }
                
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvList.CurrentRow == null)
                    return;

                // The form receives the grid and the current row index along with the row's key
                // and document type taken from the hidden Act_Key and Act_DocType columns.
                Pos.Ui.Master.frmCashBankMaster frm = new frmCashBankMaster(DgvList, DgvList.CurrentRow.Index);
                frm.TR_MODE = POS.TRANSACTIONMODE.EDIT;
                frm.Id = clsConvert.GetType<decimal>(DgvList.CurrentRow.Cells["Act_Key"].Value);
                frm.DocType = clsConvert.GetType<int>(DgvList.CurrentRow.Cells["Act_DocType"].Value);
                // The list is reloaded only when the dialog returns OK, so a cancelled edit leaves
                // the grid as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FillGrid()
        {
            try
            {
                // Ids 11 and 12 use the credit/debit-note procedure. Any other id, including 0
                // when nothing is selected, uses GetBillWiseDetail.
                obj.SP_STATUS = "GetBillWiseDetail";
                if (clsConvert.GetType<int>(cmbVoucherType.SelectedValue) == 11 || clsConvert.GetType<int>(cmbVoucherType.SelectedValue) == 12)
                {
                    obj.SP_STATUS = "GetBillWiseDetail_Credit_debit_note";
                }
                obj.Act_DocType = clsConvert.GetType<int>(cmbVoucherType.SelectedValue);
                System.Data.DataTable dt = obj.GetDataTable(obj);
                dt = obj.GetDataTable(obj);
                // With auto-generation off, only the designer's columns are shown, matched to
                // result columns by DataPropertyName. A result column without a matching grid
                // column is not displayed.
                DgvList.AutoGenerateColumns = false;
                DgvList.DataSource = dt;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void DgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvList.CurrentRow == null)
                    return;
                // Operation acts only when TR_MODE is DELETE, so the mode must be set before the
                // call.
                TR_MODE = POS.TRANSACTIONMODE.DELETE;
                Operation();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void Operation()
        {
            // The transaction is opened before the confirmation prompt. Every branch below then
            // either commits or rolls it back, including when the user answers No.
            MySqlConnector.MySqlTransaction _tran = clsGenericDal.GetTransaction();
            try
            {
                if (clsCommon.ShowDeleteConfirmation() == DialogResult.Yes && TR_MODE == POS.TRANSACTIONMODE.DELETE)
                {
                    obj = new clsTradingMasterBAL();
                    obj.Act_Key = clsConvert.GetType<Decimal>(DgvList.CurrentRow.Cells["Act_Key"].Value);
                    obj.SP_STATUS = "GetAllBill1UpdateTime";
                    obj.Act_LedgerId = clsConvert.GetType<Decimal>(DgvList.CurrentRow.Cells["Act_LedgerId"].Value);
                    // The remarks value depends on the combo's display text. For example, "Cash
                    // Receipt" sends "2,5" and "Debit Note" sends "4,3". Text matching neither
                    // group leaves Act_Remarks at the fresh instance's default.
                    if (cmbVoucherType.Text == "Bank Payment" || cmbVoucherType.Text == "Cash Payment" || cmbVoucherType.Text == "Debit Note")
                        obj.Act_Remarks = "4,3";
                    else if (cmbVoucherType.Text == "Bank Receipt" || cmbVoucherType.Text == "Cash Receipt" || cmbVoucherType.Text == "Credit Note")
                        obj.Act_Remarks = "2,5";
                    obj.Act_VoucherNo = clsConvert.GetType<Decimal>(DgvList.CurrentRow.Cells["Act_VoucherNo"].Value);
                    // The lookup and the delete share _tran, so the delete is committed only when
                    // the lookup returned at least one row and the delete reported a positive
                    // count.
                    System.Data.DataTable dt = obj.GetDataTable(obj,_tran);
                    if (dt.Rows.Count > 0)
                    {
                        clsTradingMasterBAL obj1 = new clsTradingMasterBAL();
                        obj1.SP_STATUS = "DeleteUpdateTime";
                        obj1.Act_Key = clsConvert.GetType<Decimal>(DgvList.CurrentRow.Cells["Act_Key"].Value);
                        int b = obj1.DataOpration(obj1,_tran);

                        if (b > 0)
                        {
                            _tran.Commit();
                            // The grid reload happens after Commit, so it reads the data with the
                            // deleted row already gone.
                            FillGrid();
                            clsCommon.ShowMessage(TR_MODE);
                        }
                        else
                        {
                            _tran.Rollback();
                            clsCommon.ShowErrorMessage(TR_MODE);
                        }
                    }
                    else
                    {
                        // No row found: the whole operation is undone and the delete-failure
                        // message is shown.
                        _tran.Rollback();
                        clsCommon.ShowErrorMessage(POS.TRANSACTIONMODE.DELETE);
                        return;
                    }

                }
                else
                {
                    _tran.Rollback();
                    clsCommon.ShowErrorMessage(POS.TRANSACTIONMODE.DELETE);
                    return;
                }

            }
            catch (Exception ex)
            {
                _tran.Rollback();
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Pos.Ui.Master.frmCashBankMaster frm = new frmCashBankMaster();
                frm.TR_MODE = POS.TRANSACTIONMODE.ADD;
                // Only "Bank", "Cash" and "Note" are passed on to the new form. Any other Prefix
                // leaves the form's Prefix unset.
                if (Prefix == "Bank")
                    frm.Prefix = "Bank";
                else if (Prefix == "Cash")
                    frm.Prefix = "Cash";
                else if (Prefix == "Note")
                    frm.Prefix = "Note";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void BindPaymentNode()
        {
            try
            {
                // Prefix selects which book-type list fills the combo. Any other value leaves
                // SP_STATUS as it was on the shared object.
                if (Prefix == "Bank")
                    obj.SP_STATUS = "FillBookTypeBank";
                else if (Prefix == "Cash")
                    obj.SP_STATUS = "FillBookTypeCash";
                else if (Prefix == "Note")
                    obj.SP_STATUS = "FillBookTypeCreditDebit";


                // The combo shows Btm_ModeName and its SelectedValue is Btm_Id. That id drives
                // FillGrid, the Print visibility check and btnPrint_Click.
                clsCommon.BindeCombo(cmbVoucherType, obj.GetDataTable(obj), "Btm_ModeName", "Btm_Id");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void cmbVoucherType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvList.CurrentRow == null)
                    return;

                Pos.Ui.Master.frmCashBankMaster frm = new frmCashBankMaster(DgvList, DgvList.CurrentRow.Index);
                // Same path as edit but in VIEW mode. The grid is still reloaded if the dialog
                // returns OK.
                frm.TR_MODE = POS.TRANSACTIONMODE.VIEW ;
                frm.Id = clsConvert.GetType<decimal>(DgvList.CurrentRow.Cells["Act_Key"].Value);
                frm.DocType = clsConvert.GetType<int>(DgvList.CurrentRow.Cells["Act_DocType"].Value);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DgvList.CurrentRow == null)
                return;
            // The document type comes from the combo, while the ledger and voucher number come
            // from the current row.
            obj.SP_STATUS = "GET_CREDITNOTE";
            obj.Act_DocType = clsConvert.GetType<int>(cmbVoucherType.SelectedValue);
            obj.Act_LedgerId = clsConvert.GetType<Decimal>(DgvList.CurrentRow.Cells["Act_LedgerId"].Value);
            obj.Act_VoucherNo = clsConvert.GetType<Decimal>(DgvList.CurrentRow.Cells["Act_VoucherNo"].Value);
            System.Data.DataTable dt = obj.GetDataTable(obj);
            // An empty result opens no report.
            if (dt.Rows.Count > 0)
            {
                // A trimmed Type of "NR" in the first row uses CreditNote.rdlc. Any other type
                // uses rptnote.rdlc, passing the first row's Note text and fixed arguments.
                if (dt.Rows[0]["Type"].ToString().Trim()=="NR")
                {
                    frmReportViewer objSR = new frmReportViewer(dt, "CreditNote.rdlc");
                    objSR.Show();
                }
                else
                {
                    frmReportViewer objSR = new frmReportViewer(dt, "rptnote.rdlc", dt.Rows[0]["Note"].ToString().Trim(), "0", "0", "All");
                    objSR.Show();
                }
            }
            
        }

        #endregion
    }
}
