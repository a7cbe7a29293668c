/*
 * Maintains doctor records in a WinForms master screen: loading fills a grid, double-clicking a
 * row copies it into the edit fields, and the Save, Update and Delete buttons send the fields to
 * the business layer. One shared business object carries both the request and its parameters, and
 * its SP_STATUS text selects the operation, such as "Fillgrid", "Insert", "Update", "Delete" or a
 * duplicate count. TR_MODE is set by the button handlers before Operation or Delete runs, and it
 * also chooses the message shown afterwards. A txtId value of "0" marks a new record.
 */
using Pos.Model;
using Pos.Bal;
using POS;
using System;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Pos.Ui.Master
{
  
    public partial class frmDoctorMaster : POS.eForm
    {
       

        /// <summary>
        /// Shared by every method and passed, cast, as its own parameter record, so fields set by
        /// one call stay set until overwritten or until Validation replaces the instance.
        /// </summary>
        private clsDoctorMasterBal obj = new clsDoctorMasterBal();
        public frmDoctorMaster()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs once when the form loads. It sets the button rights for insert mode and fills the
        /// grid. Errors are shown in a message box rather than thrown.
        /// </summary>
        private void FrmDoctorMaster_Load(object sender, EventArgs e)
        {
            try
            {
                BindControls();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #region Method

        /// <summary>
        /// Shared by Save and Update, which set TR_MODE first. Validation must pass before any
        /// field is copied. A return value above zero counts as success: the form is cleared and
        /// the mode's success message is shown. Otherwise the mode's error message is shown.
        /// </summary>
        private void Operation()
        {
            try
            {
                if (!Validation())
                {
                    return;
                }

                // Any other mode leaves SP_STATUS unchanged, so it keeps the value from the last
                // call, such as "DublicateMobile" from Validation.
                if (TR_MODE == TRANSACTIONMODE.INSERT)
                {
                    ((clsDoctorMaster)obj).SP_STATUS = "Insert";
                }
                else if (TR_MODE == TRANSACTIONMODE.UPDATE)
                {
                    ((clsDoctorMaster)obj).SP_STATUS = "Update";
                }
                ((clsDoctorMaster)obj).Dm_ID = clsConvert.GetType<decimal>(txtId.Text.Trim());
                // Validation has normally prefixed the name already. This check keeps "Dr. Rao"
                // from becoming "Dr. Dr. Rao".
                if (txtDoctorName.Text.Trim().Contains("Dr."))
                {
                    ((clsDoctorMaster)obj).Dm_Name = txtDoctorName.Text.Trim();
                }
                else
                {
                    ((clsDoctorMaster)obj).Dm_Name = "Dr. " + txtDoctorName.Text.Trim();
                }
                
                ((clsDoctorMaster)obj).Dm_ClinicName = txtClinicName.Text.Trim();
                ((clsDoctorMaster)obj).Dm_MobileNo = txtMobileNo.Text.Trim();
                ((clsDoctorMaster)obj).Dm_EmailId = txtEmail.Text.Trim();
                ((clsDoctorMaster)obj).Dm_Address = txtAddress.Text.Trim();
                ((clsDoctorMaster)obj).Dm_IsActive = chkActive.Checked;
                ((clsDoctorMaster)obj).Dm_User = clsGlobal.UserId;
                // For Insert, Dm_ID comes from txtId, which is "0" for a record not loaded from
                // the grid.
                int RetResult = obj.DataOpration((clsDoctorMaster)obj);
                if (RetResult > 0)
                {
                    CLEAR_CONTROL();
                    ERPControls.clsCommon.ShowMessage(TR_MODE);
                }
                else
                {
                    ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
                }

            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Puts the Save, Update and Delete buttons into insert-mode rights for this form's name,
        /// then loads the grid.
        /// </summary>
        private void BindControls()
        {
            try
            {
                ERPControls.clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, TRANSACTIONMODE.INSERT);
                FillGrid();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure, moving focus to the failing
        /// box. The mobile number may be empty; otherwise it must be exactly 10 characters, and
        /// only the length is checked. The name is then prefixed with "Dr." in the text box itself.
        /// Two duplicate queries follow, one on the name and one on the mobile number, each
        /// excluding the current Dm_ID. Any exception is shown and counts as a failure.
        /// </summary>
        private bool Validation()
        {
            try
            {
                
                
                if (txtDoctorName.Text.Trim() == "")
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Enter Doctor Name.");
                    txtDoctorName.Focus();
                    return false;
                }
                if (txtMobileNo.Text.Length > 0)
                {
                    if (txtMobileNo.Text.Length != 10)
                    {
                        ERPControls.clsCommon.ShowErrorMessage("Please Enter Valid Mobile No.");
                        txtMobileNo.Focus();
                        return false;
                    }
                }
                // Changes the visible text before the duplicate check. The stored name and the
                // compared name are therefore both "Dr. "-prefixed, and "Rao" is checked as "Dr.
                // Rao".
                if (!txtDoctorName.Text.Trim().Contains("Dr."))
                {
                    txtDoctorName.Text = "Dr. " + txtDoctorName.Text.Trim();
                }

                ((clsDoctorMaster)obj).SP_STATUS = "DublicateCount";
                ((clsDoctorMaster)obj).Dm_Name = txtDoctorName.Text.Trim();
                ((clsDoctorMaster)obj).Dm_ID = clsConvert.GetType<decimal>(txtId.Text.Trim());
                // The first row's CountOf column is read. An empty result table would throw and be
                // reported through the catch.
                DataTable dtCount = obj.GetDataTable((clsDoctorMaster)obj);
                if (clsConvert.GetType<int>(dtCount.Rows[0]["CountOf"]) > 0)
                {
                    ERPControls.clsCommon.ShowErrorMessage("This record is already exist.");
                    txtDoctorName.Focus();
                    return false;
                }

                // A fresh instance is created so the mobile check carries no name from the
                // previous query. Operation later works on this new instance.
                obj = new clsDoctorMasterBal();
                ((clsDoctorMaster)obj).SP_STATUS = "DublicateMobile";
                ((clsDoctorMaster)obj).Dm_MobileNo = txtMobileNo.Text.Trim();
                ((clsDoctorMaster)obj).Dm_ID = clsConvert.GetType<decimal>(txtId.Text.Trim());
                // An empty mobile number is also sent through this query.
                DataTable dt = obj.GetDataTable((clsDoctorMaster)obj);
                if (clsConvert.GetType<int>(dt.Rows[0]["CountOf"]) > 0)
                {
                    ERPControls.clsCommon.ShowErrorMessage("Mobile no. is already exist.");
                    txtMobileNo.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {

                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resets txtId to "0" first. If no grid row is current, the form stays in insert mode, and
        /// update rights are applied only when a real Dm_ID was loaded.
        /// </summary>
        private void SetEditValue()
        {
            try
            {
                txtId.Text = "0";
                if (dgvDetails.CurrentRow != null && dgvDetails.CurrentRow.Index >= 0)
                {
                    txtId.Text = clsConvert.GetType<string>(dgvDetails.CurrentRow.Cells["Dm_ID"].Value);
                    txtDoctorName.Text = clsConvert.GetType<string>(dgvDetails.CurrentRow.Cells["Dm_Name"].Value);
                    txtClinicName.Text = clsConvert.GetType<string>(dgvDetails.CurrentRow.Cells["Dm_ClinicName"].Value);
                    txtMobileNo.Text = clsConvert.GetType<string>(dgvDetails.CurrentRow.Cells["Dm_MobileNo"].Value);
                    txtEmail.Text = clsConvert.GetType<string>(dgvDetails.CurrentRow.Cells["Dm_EmailId"].Value);
                    txtAddress.Text = clsConvert.GetType<string>(dgvDetails.CurrentRow.Cells["Dm_Address"].Value);
                    // The grid shows the active flag as the text "Yes". Any other value, including
                    // empty, clears the checkbox.
                    if (clsConvert.GetType<string>(dgvDetails.CurrentRow.Cells["Dm_IsActive"].Value) == "Yes")
                        chkActive.Checked = true;
                    else
                        chkActive.Checked = false;
                    txtDoctorName.Focus();

                }

                if (txtId.Text != "0")
                    ERPControls.clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, TRANSACTIONMODE.UPDATE);
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// The grid is refreshed first so a change just saved or deleted appears. The fields then
        /// return to new-record defaults, with active ticked and Id "0", and the buttons go back to
        /// insert rights.
        /// </summary>
        private void CLEAR_CONTROL()
        {
            try
            {
                FillGrid();
                txtId.Text = "0";
                txtDoctorName.Text = string.Empty;
                txtClinicName.Text = string.Empty;
                txtMobileNo.Text = string.Empty;
                txtEmail.Text = string.Empty;
                txtAddress.Text = string.Empty;
                chkActive.Checked = true;
                txtDoctorName.Focus();
                ERPControls.clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, TRANSACTIONMODE.INSERT);

            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Reuses the shared object with only SP_STATUS changed. Other fields keep the values from
        /// earlier calls.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                ((clsDoctorMaster)obj).SP_STATUS = "Fillgrid";
                ERPControls.clsCommon.BindeDataGridView(dgvDetails, obj.GetDataTable((clsDoctorMaster)obj), false);
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the record whose Id is in txtId, so a row must first be loaded through a
        /// double-click. Unlike Operation, it shows the message before clearing the form.
        /// </summary>
        private void Delete()
        {
            try
            {
                int RetResult = 0;

                ((clsDoctorMaster)obj).SP_STATUS = "Delete";
                ((clsDoctorMaster)obj).Dm_ID = clsConvert.GetType<decimal>(txtId.Text.Trim());
                RetResult = obj.DataOpration((clsDoctorMaster)obj);
                if (RetResult > 0)
                {
                    ERPControls.clsCommon.ShowMessage(TR_MODE);
                    CLEAR_CONTROL();
                }
                else
                {
                    ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
                }

            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
        #region Events

        /// <summary>
        /// Sets the insert mode before Operation, because Operation reads TR_MODE both to set
        /// SP_STATUS and to pick its message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                TR_MODE = TRANSACTIONMODE.INSERT;
                Operation();

            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {

                TR_MODE = TRANSACTIONMODE.UPDATE;
                Operation();

            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// The mode is set even when the user declines, so TR_MODE stays DELETE until the next
        /// button press.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                TR_MODE = TRANSACTIONMODE.DELETE;
                if (ERPControls.clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
                {

                    Delete();
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                CLEAR_CONTROL();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Any cell double-click, including a header click, loads whatever row is current.
        /// </summary>
        private void dgvDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetEditValue();
        }

    

        /// <summary>
        /// Checks a non-empty address when focus leaves the box. On failure, focus returns to the
        /// box. Validation does not repeat this check, so it runs only here.
        /// </summary>
        private void txtEmail_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtEmail.Text.Trim() != string.Empty)
                {
                    // Accepts a local part that starts with a letter, digit, underscore or hyphen,
                    // then "@" and either dotted domain labels ending in two or more letters or a
                    // bracketed dotted IPv4 address.
                    Regex regex = new Regex(@"^([a-zA-Z0-9_\-])([a-zA-Z0-9_\-\.]*)@(\[((25[0-5]|2[0-4][0-9]|1[0-9][0-9]|[1-9][0-9]|[0-9])\.){3}|((([a-zA-Z0-9\-]+)\.)+))([a-zA-Z]{2,}|(25[0-5]|2[0-4][0-9]|1[0-9][0-9]|[1-9][0-9]|[0-9])\])$");
                    if (!regex.IsMatch(txtEmail.Text.Trim()))
                    {
                        ERPControls.clsCommon.ShowErrorMessage("Please enter valid e-mail id");
                        txtEmail.Focus();
                        return;

                    }

                }
            }
            catch (Exception ex)
            {

                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Gives immediate feedback with the same 10-character length rule that Validation applies
        /// again before saving.
        /// </summary>
        private void txtMobileNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtMobileNo.Text.Length > 0)
                {
                    if (txtMobileNo.Text.Length != 10)
                    {
                        ERPControls.clsCommon.ShowErrorMessage("Please Enter Valid Mobile No.");
                        txtMobileNo.Focus();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {

                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
