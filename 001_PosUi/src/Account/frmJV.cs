/*
 * Records a journal voucher as one amount posted as a credit row and a debit row, both under
 * document type 16. On load it applies button rights, fetches the next voucher number, fills both
 * account combos and, in modify, read, update or view mode, loads the voucher whose key is Id.
 * Saving validates the inputs and opens a MySQL transaction. It deletes the old entries when Id >
 * 0, inserts the Cr row and then the Dr row, and commits only if both inserts return a positive
 * result. All queries share obj, so each one sets SP_STATUS and its key field just before calling
 * GetDataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pos.Model;
using Pos.Bal;
using POS;
using ERPControls;
using MySqlConnector;

namespace Pos.Ui.Account
{
    public partial class frmJV : POS.eForm
    {
        #region Declaration

        /// <summary>
        /// Shared request object whose fields persist between calls; for example, Act_DocType stays
        /// 16 after GetMaxNo.
        /// </summary>
        clsTradingMasterBAL obj = new clsTradingMasterBAL();
        /// <summary>
        /// Key of the voucher being edited; 0 means a new voucher. It is read by Retrive and
        /// btnSave_Click and reset by Clear.
        /// </summary>
        public decimal Id = 0;

        #endregion



        #region Constructor
        public frmJV()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Function

        private void frmJV_Load(object sender, EventArgs e)
        {
            try
            {
                // Rights are applied first so Save and Clear reflect TR_MODE even if binding or
                // retrieval fails afterwards.
                clsCommon.SetTransactionUserRights(this.Name, btnSave, btnClear, TR_MODE);
                BindControls();
                // Retrive runs after BindControls so the combos already hold items when their
                // SelectedValue is set from the stored ledger ids.
                if (TR_MODE == TRANSACTIONMODE.MODIFY || TR_MODE == TRANSACTIONMODE.READ || TR_MODE == TRANSACTIONMODE.UPDATE || TR_MODE == TRANSACTIONMODE.VIEW)
                {
                    Retrive();
                }
                cmbDebitAcc.Focus();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// For Bind controls
        /// </summary>
        private void BindControls()
        {
            try
            {
                // The credit list is bound before the debit list, so it is filtered by the debit
                // combo's value while that combo is still unbound.
                GetMaxNo();
                BindCrediAcc();
                BindDebitAcc();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// For Get MaX No
        /// </summary>
        private void GetMaxNo()
        {
            try
            {
                // Must match the _DocType used when saving, so the max key and the saved rows
                // refer to the same document type.
                obj.Act_DocType = 16;
                obj.SP_STATUS = "GetMaxKey";
                DataTable dt = obj.GetDataTable(obj, null);
                // Reads row 0, column 0; an empty result throws, and the exception is caught and
                // shown instead of a number.
                txtVoucherNo.Text = clsConvert.GetType<string>(dt.Rows[0][0]);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Use to Save data
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Index 0 counts as no account chosen.
            if (cmbDebitAcc.SelectedIndex == 0)
            {
                clsCommon.ShowErrorMessage("Please Seletct Debit Account");
                cmbDebitAcc.Focus(); return;
            }
            if (cmbCreditAcc.SelectedIndex == 0)
            {
                clsCommon.ShowErrorMessage("Please Seletct Credit Account");
                cmbCreditAcc.Focus(); return;
            }
            // Any amount that converts to 0 is rejected; negative amounts pass this check.
            if (clsConvert.GetType<decimal>(txtAmount.Text.Trim()) == 0)
            {
                clsCommon.ShowErrorMessage("Please Enter Valid Amount.");
                txtAmount.Focus(); return;
            }
            // Taken outside the try so the catch block can roll it back.
            MySqlTransaction tran = clsGenericDal.GetTransaction();

            try
            {
                int creditResult = 0;
                int debitResult = 0;
                int _DocType = 0;

                _DocType = 16;

                clsTradingMasterBAL tmp = new clsTradingMasterBAL();
                if (Id > 0)
                {
                    // An edit replaces the voucher: its old rows are deleted inside the same
                    // transaction, so a rollback after a failed insert restores them.
                    tmp.DeleteJV("DeleteJv", _DocType, Id, tran);


                }

                // Both inserts below use the same date and amount. The credit row passes "Cr" with
                // 1 and the credit ledger, and the debit row passes "Dr" with 2 and the debit
                // ledger. The cheque number and bank name come from whatever obj currently holds.
                obj.SP_STATUS = "Insert";
                //Credit----------------
                creditResult = tmp.SaveTransactionEntryNew(obj.SP_STATUS, 0, _DocType, "", 0,
                                                                                           0,
                            dtpVoucherDate.Value.Date, clsConvert.GetType<decimal>(txtAmount.Text.Trim()), "Cr", 1, clsConvert.GetType<int>(cmbCreditAcc.SelectedValue),
                                                    txtCreditRemarks.Text, obj.Act_ChequeNo, DateTime.Now.Date, obj.Act_BankName, 0,
                                                      clsConvert.GetType<decimal>(txtAmount.Text.Trim()), 0, "", "", tran);
                //Debit-------------------
                debitResult = tmp.SaveTransactionEntryNew(obj.SP_STATUS, 0, _DocType, "", 0,
                                                                                           0,
                             dtpVoucherDate.Value.Date, clsConvert.GetType<decimal>(txtAmount.Text.Trim()), "Dr", 2, clsConvert.GetType<int>(cmbDebitAcc.SelectedValue),
                                                    txtDebitRemarks.Text, obj.Act_ChequeNo, DateTime.Now.Date, obj.Act_BankName, 0,
                                                      clsConvert.GetType<decimal>(txtAmount.Text.Trim()), 0, "", "", tran);

                // Example: credit returns 1 and debit returns 0, so the else branch rolls back and
                // the credit row is never stored. On success, Clear returns the form to add mode
                // with a fresh number before DialogResult is set, which closes a form shown with
                // ShowDialog.
                if (creditResult > 0 && debitResult > 0)
                {
                    tran.Commit();
                    clsCommon.ShowMessage(TR_MODE);
                    Clear();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    tran.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Once a transaction is committed or rolled back its Connection becomes null, so
                // the rollback is skipped in that case.
                if (tran.Connection != null) tran.Rollback();
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// For clear data 
        /// </summary>
        public void Clear()
        {
            try
            {

                Id = 0;
                // Switching to ADD ensures a later save inserts new rows instead of deleting the
                // old voucher, because Id is also 0.
                TR_MODE = TRANSACTIONMODE.ADD;
                GetMaxNo();
                txtAmount.Text = clsGlobal.SetFormatAmount(0);
                txtCreditRemarks.Text = "";
                txtDebitRemarks.Text = "";
                dtpVoucherDate.Value = System.DateTime.Now.Date;
                cmbCreditAcc.SelectedIndex = 0;
                // Setting index 0 raises SelectedIndexChanged, but that handler does nothing for
                // index 0, so the credit list is not rebound here.
                cmbDebitAcc.SelectedIndex = 0;
                clsCommon.SetTransactionUserRights(this.Name, btnSave, btnClear, TRANSACTIONMODE.ADD);

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// For Update Data 
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                btnSave.PerformClick();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// For Clear Data
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                Clear();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Use to Bind Credit Account
        /// </summary>
        private void BindCrediAcc()
        {
            try
            {
                obj.SP_STATUS = "GetCreditDebitAcc";
                // The debit combo's current value is sent as Act_LedgerId, so the credit list
                // returned by GetCreditDebitAcc depends on the chosen debit account.
                obj.Act_LedgerId = clsConvert.GetType<decimal>(cmbDebitAcc.SelectedValue);
                DataTable dtAcc = obj.GetDataTable(obj, null);
                clsCommon.BindeCombo(cmbCreditAcc, obj.GetDataTable(obj, null), "Lm_Name", "Lm_Id");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Use to Bind Debit Account
        /// </summary>
        private void BindDebitAcc()
        {
            try
            {
                obj.SP_STATUS = "GetCreditDebitAcc";
                // Mirrors BindCrediAcc, using the credit combo's value as the filter for the debit
                // list.
                obj.Act_LedgerId = clsConvert.GetType<decimal>(cmbCreditAcc.SelectedValue);
                DataTable dtAcc = obj.GetDataTable(obj, null);
                clsCommon.BindeCombo(cmbDebitAcc, obj.GetDataTable(obj, null), "Lm_Name", "Lm_Id");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// For Filter Credit Account based on Debit Account
        /// </summary>
        private void cmbDebitAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only an actual debit choice rebinds the credit list; index 0 and the resets done
                // in Clear are ignored.
                if (cmbDebitAcc.SelectedIndex > 0)
                {
                    BindCrediAcc();
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// For Get Record
        /// </summary>
        private void Retrive()
        {
            try
            {
                // Loads the voucher keyed by Id. If no row comes back, the fields keep the values
                // set by BindControls, including the next voucher number.
                obj.SP_STATUS = "FillJvDetail";
                obj.Act_Key = Id;
                DataTable ds = new DataTable();
                ds = obj.GetDataTable(obj, null);
                if (ds.Rows.Count > 0)
                {
                    txtVoucherNo.Text = clsConvert.GetType<string>(ds.Rows[0]["ActVoucherNo"]);
                    txtCreditRemarks.Text = clsConvert.GetType<string>(ds.Rows[0]["ActCrRemark"]);
                    txtDebitRemarks.Text = clsConvert.GetType<string>(ds.Rows[0]["ActDrRemark"]);
                    txtAmount.Text = clsGlobal.SetFormatAmount(ds.Rows[0]["ActAmount"]);
                    dtpVoucherDate.Value = clsConvert.GetType<DateTime>(ds.Rows[0]["ActDate"]);
                    // Ledger ids are set as int; they select an item only if the combo's value
                    // type and bound items match.
                    cmbDebitAcc.SelectedValue = clsConvert.GetType<int>(ds.Rows[0]["ActDr"]);
                    cmbCreditAcc.SelectedValue = clsConvert.GetType<int>(ds.Rows[0]["ActCr"]);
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
