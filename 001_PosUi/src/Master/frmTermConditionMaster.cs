/*
 * Maintains term-condition records on one form, using a single business-layer object whose
 * SP_STATUS string picks the query or command that GetDataTable or DataOpration runs. On load, the
 * branch and term-group combos and the grid are filled. Double-clicking a grid row copies it into
 * the input controls and switches TR_MODE to EDIT. Save, Update and Delete set TR_MODE themselves
 * before acting, and CLEAR_CONTROL refreshes the grid and resets the inputs and button rights to
 * ADD mode.
 */
using ERPControls;
using Pos.Bal;
using System;
using System.Data;
using System.Windows.Forms;

namespace Pos.Ui.Master
{
    public partial class frmTermConditionMaster : POS.eForm
    {
        #region Variable Declaration

        /// <summary>
        /// Shared by every method, and its properties keep their values between calls. Each call
        /// must set SP_STATUS and whatever fields it needs right before use, or values left over
        /// from an earlier call are sent.
        /// </summary>
        clsTermConditionMasterBAL obj = new clsTermConditionMasterBAL();

        #endregion


        #region Constructor
        public frmTermConditionMaster()
        {
            InitializeComponent();

        }
        #endregion

        #region Method
        private void frmTermConditionMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // Button rights are set for ADD mode before any data is bound, so the form opens
                // ready to insert.
                clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.ADD);
                BindControls();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);

            }
        }
        /// <summary>
        /// The grid is refreshed first, then the inputs are reset. A txtId of "0" marks that no row
        /// is selected. Setting SelectedIndex to 0 needs each combo to hold at least one item;
        /// otherwise it throws, the catch shows the message, and the rights reset below is skipped.
        /// </summary>
        private void CLEAR_CONTROL()
        {
            try
            {
                FillGrid();
                txtId.Text = "0";
                txtTermName.Text = string.Empty;
                txtsaleseqno.Text = string.Empty;
                chkActive.Checked = true;
                CmbBranchName.SelectedIndex = 0;
                CmbTermGroupName.SelectedIndex = 0;

                clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.ADD);


            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void BindControls()
        {
            try
            {

                // Each fill sets SP_STATUS on the shared object just before its own query, so
                // these run one after another without clashing.
                FillComboBranch();
                FillComboTermGroup();
                FillGrid();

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
                obj.SP_STATUS = "FillGrid";

                clsCommon.BindDataGridView(dgvTermConditionMaster, obj.GetDataTable(obj), false);
             

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void FillComboTermGroup()
        {
            try
            {
                obj.SP_STATUS = "FillComboTerm";
                // Items show the NAME column and carry the ID column as their value. Validation
                // treats a converted value of 0 as no group chosen.
                clsCommon.BindeCombo(CmbTermGroupName, obj.GetDataTable(obj), "NAME", "ID");


            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);

            }
        }
        private void FillComboBranch()
        {
            try
            {

                obj.SP_STATUS = "FillComboBranch";
                clsCommon.BindeCombo(CmbBranchName, obj.GetDataTable(obj), "NAME", "ID");


            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }


        /// <summary>
        /// Checks that the name is not blank, then that a term group is chosen, then asks the
        /// database for a count of matching records. A count above 0 only warns, so the user can
        /// still confirm and save a duplicate. The branch is not checked here; CmbBranchName_Leave
        /// handles it. Any exception shows its message and returns false.
        /// </summary>
        public bool Validation()
        {
            try
            {
         
                if (txtTermName.Text.Trim() == "")
                {
                    clsCommon.ShowErrorMessage("Please Enter TermName.");
                    txtTermName.Focus();
                    return false;

                }

                if (clsConvert.GetType<int>(CmbTermGroupName.SelectedValue) == 0)
                {
                    clsCommon.ShowErrorMessage("Please Select Term Group.");
                    CmbTermGroupName.Focus();
                    return false;
                }

                obj.SP_STATUS = "Count";
                obj.Tc_Name = txtTermName.Text.Trim();
                // The current id is sent along with the trimmed name for the count query.
                obj.Tc_Id = clsConvert.GetType<int>(txtId.Text.Trim());


                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj);
                // Reads the first cell of the first row, so an empty result throws here and
                // Validation returns false through the catch.
                if (clsConvert.GetType<int>(dt.Rows[0][0]) > 0)
                {
                    if (!clsCommon.ShowConfirmationMessage("This record is already exist. Do you want to save?"))
                    {
                        txtTermName.Focus();
                        return false;
                    }
                }

                return true;


            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
        }
        private void Operation()
        {
            try
            {

                // Validation leaves SP_STATUS as "Count", so the mode must be set after it. If
                // TR_MODE is neither ADD nor EDIT, "Count" stays in place.
                if (this.Validation() == false)
                    return;

                if (TR_MODE == POS.TRANSACTIONMODE.ADD)
                {
                    obj.SP_STATUS = "Insert";
                }
                else if (TR_MODE == POS.TRANSACTIONMODE.EDIT)
                {
                    obj.SP_STATUS = "Update";
                }

                obj.Tc_Id = clsConvert.GetType<int>(txtId.Text.Trim());
                obj.Tc_Name = txtTermName.Text.Trim();
                obj.Tc_TcgId = clsConvert.GetType<int>(CmbTermGroupName.SelectedValue);
                obj.Tc_BranchID = clsConvert.GetType<int>(CmbBranchName.SelectedValue);
                obj.Tc_SeqNo = clsConvert.GetType<int>(txtsaleseqno.Text.Trim());
                obj.Tc_IsActive = chkActive.Checked;
                obj.USER = clsGlobal.UserId;

                // A result above 0 counts as success. The message shown depends on TR_MODE.
                int result = obj.DataOpration(obj);

                if (result > 0)
                {
                    clsCommon.ShowMessage(TR_MODE);
                }
                else
                {
                    clsCommon.ShowErrorMessage(TR_MODE);
                }
                // Runs after both success and failure, so the inputs are reset either way.
                CLEAR_CONTROL();



            }

            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Sends only the id from txtId. The inputs are cleared only when the delete succeeds, so
        /// after a failure the record stays loaded.
        /// </summary>
        private void Delete()
        {

            try
            {

                obj.SP_STATUS = "Delete";

                obj.Tc_Id = clsConvert.GetType<int>(txtId.Text.Trim());

                int result = obj.DataOpration(obj);

                if (result > 0)
                {
                    CLEAR_CONTROL();
                    clsCommon.ShowMessage(TR_MODE);
                }
                else
                {
                    clsCommon.ShowErrorMessage(TR_MODE);
                }


            }
            catch (Exception ex)
            {

                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void SetEditValue()
        {
            try
            {
                // CurrentRow is null when the grid has no rows, and then nothing is changed.
                if (dgvTermConditionMaster.CurrentRow != null && dgvTermConditionMaster.CurrentRow.Index >= 0)
                {
                    // Cells are read by column name, and the hidden Tc_Id, Tc_TcgId and
                    // Tc_BranchID columns supply the ids. Both combos get their SelectedValue as a
                    // string.
                    txtId.Text = clsConvert.GetType<string>(dgvTermConditionMaster.CurrentRow.Cells["Tc_Id"].Value);
                    txtTermName.Text = clsConvert.GetType<string>(dgvTermConditionMaster.CurrentRow.Cells["Tc_Name"].Value);
                    CmbTermGroupName.SelectedValue = clsConvert.GetType<string>(dgvTermConditionMaster.CurrentRow.Cells["Tc_TcgId"].Value);
                    CmbBranchName.SelectedValue = clsConvert.GetType<string>(dgvTermConditionMaster.CurrentRow.Cells["Tc_BranchID"].Value);
                    txtsaleseqno.Text = clsConvert.GetType<string>(dgvTermConditionMaster.CurrentRow.Cells["Tc_SeqNo"].Value);
                    chkActive.Checked = clsConvert.GetType<bool>(dgvTermConditionMaster.CurrentRow.Cells["Tc_IsActive"].Value);
                    TR_MODE = POS.TRANSACTIONMODE.EDIT;
                    clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, TR_MODE);

                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);

            }
        }
        #endregion

        #region Events


        private void btnSave_Click(object sender, EventArgs e)
        {
            // Forces ADD even if a row was loaded for editing, so Save inserts a new record while
            // Tc_Id still carries the loaded id.
            this.TR_MODE = POS.TRANSACTIONMODE.ADD;
            this.Operation();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.TR_MODE = POS.TRANSACTIONMODE.EDIT;
            this.Operation();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Set before the confirmation so that the messages shown by Delete match the delete
            // mode.
            this.TR_MODE = POS.TRANSACTIONMODE.DELETE;
            if (clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
            {
                this.Delete();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.CLEAR_CONTROL();
        }

        private void dgvTermConditionMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.SetEditValue();
        }

        private void CmbBranchName_Leave(object sender, EventArgs e)
        {
            try
            {

                // FindStringExact returns -1 when the typed text matches no item exactly, for
                // example a half-typed name. The combo then falls back to its first item and focus
                // returns to it.
                int val = CmbBranchName.FindStringExact(CmbBranchName.Text.Trim());
                if (val < 0)
                {
                    CmbBranchName.SelectedIndex = 0;
                    clsCommon.ShowErrorMessage("Please Enter Valid Branch Name");
                    CmbBranchName.Focus();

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
