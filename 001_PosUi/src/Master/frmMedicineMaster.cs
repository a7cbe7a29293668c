/*
 * Runs one form that maintains three drug lookup lists: types, groups and categories, each on its
 * own tab with a code, a name, an active flag and a grid of existing rows. A group can also have a
 * parent group chosen from a help list. Every action branches on the selected tab's name and works
 * through that tab's business object. The three tabs share the hidden txtId box and the inherited
 * TR_MODE. A save or delete runs in this order: validate, check the built-in flag, set SP_STATUS
 * and the fields, call DataOpration, then clear and reload on a positive result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Pos.Bal;
using Pos;
using Pos.Model;
using ERPControls;

namespace Pos.Ui.Master
{
    public partial class frmMedicineMaster : POS.eForm 
    {
        /// <summary>
        /// One business object per entity, reused for duplicate checks, saves, deletes and grid
        /// loads. SP_STATUS and the field values stay set between calls, so each call sets
        /// everything it relies on before querying.
        /// </summary>
        clsMedicineTypeMasterBal objMedicineType = new clsMedicineTypeMasterBal();
        clsMedicineGroupMasterBal objMedicineGroup = new clsMedicineGroupMasterBal();
        clsMedicineCategoryMasterBal objMedicineCategory = new clsMedicineCategoryMasterBal();

        /// <summary>
        /// These names are compared with eTab1.SelectedTab.Name, so they must match the TabPage
        /// Name values set in InitializeComponent ("MedicineType", "MedicineGroup",
        /// "MedicineCategory"); a renamed tab page would make every branch below skip silently.
        /// </summary>
        string tabMedicineType = "MedicineType";
        string tabMedicineGroup = "MedicineGroup";
        string tabMedicineCategory = "MedicineCategory";

        /// <summary>
        /// Set by SetEditValue from the hidden IsSysGen grid column and reset by CLEAR_CONTROL.
        /// Save and delete both check it first, so built-in rows can't be changed or deleted.
        /// </summary>
        bool MedicineType_IsSysGen = false;
        bool MedicineGroup_IsSysGen = false;
        bool MedicineCategory_IsSysGen = false;

        public frmMedicineMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies ADD-mode rights to the buttons before loading data, so the form opens ready for
        /// a new drug type record.
        /// </summary>
        private void frmMedicineMaster_Load(object sender, EventArgs e)
        {
            try
            {
                clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.ADD);
                // Loads the parent-group help list and all three grids at once, so switching tabs
                // later needs no extra query.
                BIND_CONTROL();
                txtMtmCode.Focus();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Shared save path for Save and Update; the caller sets TR_MODE first, and this method
        /// maps ADD to "Insert" and EDIT to "Update" for whichever tab is selected.
        /// </summary>
        private void Operation()
        {
            try
            {
                // Validation runs first and leaves SP_STATUS at "DublicateCount" on the same
                // object; each branch below overwrites it with "Insert" or "Update" before calling
                // DataOpration, so this order must be kept.
                if (Validation() == false)
                    return;

                int Result = 0;
                if (eTab1.SelectedTab.Name == tabMedicineType)
                {
                    // The flag comes from the last row loaded by SetEditValue; it blocks both a
                    // new insert and an update until CLEAR_CONTROL resets it.
                    if (MedicineType_IsSysGen == true)
                    {
                        clsCommon.ShowErrorMessage("You Can't Edit This Record.");
                        return;
                    }
                    if (TR_MODE == POS.TRANSACTIONMODE.ADD)
                        objMedicineType.SP_STATUS = "Insert";
                    else if (TR_MODE == POS.TRANSACTIONMODE.EDIT)
                        objMedicineType.SP_STATUS = "Update";
                    // txtId holds "0" after a clear and the row's ID after a double-click, so an
                    // insert sends 0 and an update sends the real key.
                    objMedicineType.Mtm_ID = clsConvert.GetType<int>(txtId.Text.Trim());
                    objMedicineType.Mtm_TypeCode = txtMtmCode.Text.Trim();
                    objMedicineType.Mtm_TypeName = txtMtmName.Text.Trim();
                    // The creating user is always the logged-in user id, even on update.
                    objMedicineType.Mtm_User = clsGlobal.UserId;
                    objMedicineType.Mtm_IsActive = chkMtmActive.Checked;
                    Result = objMedicineType.DataOpration(objMedicineType);
                }
                else if (eTab1.SelectedTab.Name == tabMedicineGroup)
                {
                    if (MedicineGroup_IsSysGen == true)
                    {
                        clsCommon.ShowErrorMessage("You Can't Edit This Record.");
                        return;
                    }
                    if (TR_MODE == POS.TRANSACTIONMODE.ADD)
                        objMedicineGroup.SP_STATUS = "Insert";
                    else if (TR_MODE == POS.TRANSACTIONMODE.EDIT)
                        objMedicineGroup.SP_STATUS = "Update";
                    objMedicineGroup.Mgm_ID = clsConvert.GetType<int>(txtId.Text.Trim());
                    objMedicineGroup.Mgm_Code = txtMgmCode.Text.Trim();
                    objMedicineGroup.Mgm_Name = txtMgmName.Text.Trim();
                    // A parent counts only when the help box still shows a code. For example, if
                    // the user picked parent 5 and then cleared the code, hcParent.Id may still be
                    // 5, but 0 is saved.
                    objMedicineGroup.Mgm_ParentId = clsConvert.GetType<int>(string.IsNullOrEmpty(hcParent.Code) ? 0 : hcParent.Id);
                    objMedicineGroup.Mgm_User = clsGlobal.UserId;
                    objMedicineGroup.Mgm_IsActive = chkMgmActive.Checked;
                    Result = objMedicineGroup.DataOpration(objMedicineGroup);
                }
                else if (eTab1.SelectedTab.Name == tabMedicineCategory)
                {
                    if (MedicineCategory_IsSysGen == true)
                    {
                        clsCommon.ShowErrorMessage("You Can't Edit This Record.");
                        return;
                    }
                    if (TR_MODE == POS.TRANSACTIONMODE.ADD)
                        objMedicineCategory.SP_STATUS = "Insert";
                    else if (TR_MODE == POS.TRANSACTIONMODE.EDIT)
                        objMedicineCategory.SP_STATUS = "Update";
                    objMedicineCategory.Mcm_ID = clsConvert.GetType<int>(txtId.Text.Trim());
                    objMedicineCategory.Mcm_Code = txtMcmCode.Text.Trim();
                    objMedicineCategory.Mcm_Name = txtMcmName.Text.Trim();
                    objMedicineCategory.Mcm_User = clsGlobal.UserId;
                    objMedicineCategory.Mcm_IsActive = chkMcmActive.Checked;
                    Result = objMedicineCategory.DataOpration(objMedicineCategory);
                }

                // A result of 0 or less is treated as failure, and the entered values stay on
                // screen for correction.
                if (Result > 0)
                {
                    // Clears before rebinding. CLEAR_CONTROL also moves the form back to the drug
                    // type tab and resets rights to ADD, so a save from any tab ends there.
                    CLEAR_CONTROL();
                    BIND_CONTROL();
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
        /// <summary>
        /// Returns false after showing a message and focusing the field at fault. An exception from
        /// the duplicate query also returns false, so a failed check never lets a save through.
        /// </summary>
        private bool Validation()
        {
            try
            {
                if (eTab1.SelectedTab.Name == tabMedicineType)
                {
                    if (txtMtmCode.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter Drug Type Code");
                        txtMtmCode.Focus();
                        return false;
                    }
                    if (txtMtmName.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter Drug Type Name");
                        txtMtmName.Focus();
                        return false;
                    }
                    // Asks the database how many rows clash with this code and name. The current
                    // ID is sent too, so an update can tell its own row apart from other rows.
                    objMedicineType.SP_STATUS = "DublicateCount";
                    objMedicineType.Mtm_TypeCode = txtMtmCode.Text.Trim();
                    objMedicineType.Mtm_TypeName = txtMtmName.Text.Trim();
                    objMedicineType.Mtm_ID = clsConvert.GetType<int>(txtId.Text.Trim());
                    DataTable dt_Materix = objMedicineType.GetDataTable(objMedicineType);
                    // Expects at least one row with a CountOf column; any count above zero stops
                    // the save.
                    if ((clsConvert.GetType<int>(dt_Materix.Rows[0]["CountOf"]) > 0))
                    {
                        clsCommon.ShowErrorMessage("This record is already exist.");
                        txtMtmCode.Focus();
                        return false;
                    }

                }
                else if (eTab1.SelectedTab.Name == tabMedicineGroup)
                {
                    if (txtMgmCode.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter Drug Group Code");
                        txtMgmCode.Focus();
                        return false;
                    }
                    if (txtMgmName.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter Drug Group Name");
                        txtMgmName.Focus();
                        return false;
                    }
                    objMedicineGroup.SP_STATUS = "DublicateCount";
                    objMedicineGroup.Mgm_Code = txtMgmCode.Text.Trim();
                    objMedicineGroup.Mgm_Name = txtMgmName.Text.Trim();
                    // For groups the selected parent is part of the duplicate query as well.
                    objMedicineGroup.Mgm_ParentId = hcParent.Id;
                    objMedicineGroup.Mgm_ID = clsConvert.GetType<int>(txtId.Text.Trim());
                    DataTable dt_Materix = objMedicineGroup.GetDataTable(objMedicineGroup);
                    if ((clsConvert.GetType<int>(dt_Materix.Rows[0]["CountOf"]) > 0))
                    {
                        clsCommon.ShowErrorMessage("This record is already exist.");
                        txtMgmCode.Focus();
                        return false;
                    }

                }
                else if (eTab1.SelectedTab.Name == tabMedicineCategory)
                {
                    if (txtMcmCode.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter Category Code.");
                        txtMcmCode.Focus();
                        return false;
                    }
                    if (txtMcmName.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter  Category Name.");
                        txtMcmName.Focus();
                        return false;
                    }
                    objMedicineCategory.SP_STATUS = "DublicateCount";
                    objMedicineCategory.Mcm_Code = txtMcmCode.Text.Trim();
                    objMedicineCategory.Mcm_Name = txtMcmName.Text.Trim();
                    objMedicineCategory.Mcm_ID = clsConvert.GetType<int>(txtId.Text.Trim());
                    DataTable dt_Materix = objMedicineCategory.GetDataTable(objMedicineCategory);
                    if ((clsConvert.GetType<int>(dt_Materix.Rows[0]["CountOf"]) > 0))
                    {
                        clsCommon.ShowErrorMessage("This record is already exist.");
                        txtMcmCode.Focus();
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {

                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies the current grid row of the selected tab into the entry fields and the shared
        /// txtId, and records whether that row is built in. Rights switch to EDIT only when an ID
        /// was actually loaded.
        /// </summary>
        private void SetEditValue()
        {
            try
            {
                // Resets the ID first, so with no current row the form stays in add state instead
                // of keeping an older ID.
                txtId.Text = "0";
                if (eTab1.SelectedTab.Name == tabMedicineType)
                {
                    // Index >= 0 skips cases where CurrentRow has no real data row, such as a grid
                    // with no rows.
                    if (dgvMedicineType.CurrentRow != null && dgvMedicineType.CurrentRow.Index >= 0)
                    {
                        txtId.Text = clsConvert.GetType<string>(dgvMedicineType.CurrentRow.Cells["Mtm_ID"].Value);
                        txtMtmCode.Text = clsConvert.GetType<string>(dgvMedicineType.CurrentRow.Cells["Mtm_TypeCode"].Value);
                        txtMtmName.Text = clsConvert.GetType<string>(dgvMedicineType.CurrentRow.Cells["Mtm_TypeName"].Value);
                        // The grid shows the active flag as text, so only the exact string "Yes"
                        // checks the box; any other value unchecks it.
                        if (clsConvert.GetType<string>(dgvMedicineType.CurrentRow.Cells["Mtm_IsActive"].Value) == "Yes")
                            chkMtmActive.Checked = true;
                        else
                            chkMtmActive.Checked = false;
                        MedicineType_IsSysGen = clsConvert.GetType<bool>(dgvMedicineType.CurrentRow.Cells["Mtm_IsSysGen"].Value);
                        txtMtmCode.Focus();
                    }

                }
                else if (eTab1.SelectedTab.Name == tabMedicineGroup)
                {
                    if (dgvmgmGroupDetail.CurrentRow != null && dgvmgmGroupDetail.CurrentRow.Index >= 0)
                    {
                        txtId.Text = clsConvert.GetType<string>(dgvmgmGroupDetail.CurrentRow.Cells["Mgm_ID"].Value);
                        txtMgmCode.Text = clsConvert.GetType<string>(dgvmgmGroupDetail.CurrentRow.Cells["Mgm_Code"].Value);
                        txtMgmName.Text = clsConvert.GetType<string>(dgvmgmGroupDetail.CurrentRow.Cells["Mgm_Name"].Value);
                        if (clsConvert.GetType<string>(dgvmgmGroupDetail.CurrentRow.Cells["Mgm_IsActive"].Value) == "Yes")
                            chkMgmActive.Checked = true;
                        else
                            chkMgmActive.Checked = false;
                        // Restores the parent help box from the hidden parent columns, so a later
                        // save keeps the same parent unless the user changes it.
                        hcParent.Id = clsConvert.GetType<int>(dgvmgmGroupDetail.CurrentRow.Cells["Mgm_ParentId"].Value);
                        hcParent.Code = clsConvert.GetType<string>(dgvmgmGroupDetail.CurrentRow.Cells["Mgm_ParentCode"].Value);
                        hcParent.Description = clsConvert.GetType<string>(dgvmgmGroupDetail.CurrentRow.Cells["Mgm_ParentName"].Value);
                        MedicineGroup_IsSysGen = clsConvert.GetType<bool>(dgvmgmGroupDetail.CurrentRow.Cells["Mgm_IsSysGen"].Value);
                        txtMgmCode.Focus();
                    }
                }
                else if (eTab1.SelectedTab.Name == tabMedicineCategory)
                {
                    if (dgvMcmCategory.CurrentRow != null && dgvMcmCategory.CurrentRow.Index >= 0)
                    {
                        txtId.Text = clsConvert.GetType<string>(dgvMcmCategory.CurrentRow.Cells["Mcm_ID"].Value);
                        txtMcmCode.Text = clsConvert.GetType<string>(dgvMcmCategory.CurrentRow.Cells["Mcm_Code"].Value);
                        txtMcmName.Text = clsConvert.GetType<string>(dgvMcmCategory.CurrentRow.Cells["Mcm_Name"].Value);
                        if (clsConvert.GetType<string>(dgvMcmCategory.CurrentRow.Cells["Mcm_IsActive"].Value) == "Yes")
                            chkMcmActive.Checked = true;
                        else
                            chkMcmActive.Checked = false;
                        MedicineCategory_IsSysGen = clsConvert.GetType<bool>(dgvMcmCategory.CurrentRow.Cells["Mcm_IsSysGen"].Value);
                        txtMcmCode.Focus();
                    }
                }
                // Compares text, not a number, so an ID cell that converts to "0" or to another
                // text leaves the buttons in ADD mode.
                if (txtId.Text != "0")
                    clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.EDIT);
            }
            catch (Exception ex)
            {

                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Loads the group list that hcParent shows when picking a parent. The column keys given
        /// here match the DataPropertyName of the hc_Mgm_ columns and the field names read in
        /// hcParent_AfterelpChange.
        /// </summary>
        private void FillHelpMedicineGroup()
        {
            try
            {

                objMedicineGroup.SP_STATUS = "FillHelp";
                DataTable Dt = objMedicineGroup.GetDataTable(objMedicineGroup);
                clsCommon.BindHelpControl(hcParent, Dt, "hc_Mgm_Code", "hc_Mgm_Name");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Refreshes the help list before the grids, so a group saved or deleted just now is shown
        /// or gone as a parent choice at once.
        /// </summary>
        private void BIND_CONTROL()
        {
            try
            {
                FillHelpMedicineGroup();
                FillGrid();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Clears only the fields of the tab that is open when it is called, then jumps to the drug
        /// type tab. The clearing must happen before the tab switch, or the check below would
        /// always match the type tab.
        /// </summary>
        private void CLEAR_CONTROL()
        {
            try
            {
                txtId.Text = "0";
                // All three flags are reset whatever the tab is, so a built-in row loaded on one
                // tab never blocks saves on another.
                MedicineType_IsSysGen = false;
                MedicineGroup_IsSysGen = false;
                MedicineCategory_IsSysGen = false;
                if (eTab1.SelectedTab.Name == tabMedicineType)
                {
                    txtMtmCode.Text = string.Empty;
                    txtMtmName.Text = string.Empty;
                    chkMtmActive.Checked = true;
                    txtMtmCode.Focus();
                }
                else if (eTab1.SelectedTab.Name == tabMedicineGroup)
                {
                    hcParent.Id = 0;
                    hcParent.Code = string.Empty;
                    hcParent.Description = string.Empty;
                    txtMgmCode.Text = string.Empty;
                    txtMgmName.Text = string.Empty;
                    chkMgmActive.Checked = true;
                    txtMgmCode.Focus();
                }
                else if (eTab1.SelectedTab.Name == tabMedicineCategory)
                {
                    txtMcmCode.Text = string.Empty;
                    txtMcmName.Text = string.Empty;
                    chkMcmActive.Checked = true;
                    txtMcmCode.Focus();
                }
                // Uses the literal tab name instead of tabMedicineType; both must stay equal to
                // the designer's TabPage name.
                eTab1.SelectedTab = eTab1.TabPages["MedicineType"];
                clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.ADD);
                
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Reloads all three grids every time, no matter which tab changed.
        /// </summary>
        private void FillGrid()
        {
            try
            {

                // Only the type grid has a separate "Fillgrid_dpos" query when clsGlobal.IsForDpos
                // is set; groups and categories always use "Fillgrid".
                if (global::clsGlobal.IsForDpos)
                {
                    objMedicineType.SP_STATUS = "Fillgrid_dpos";
                    clsCommon.BindeDataGridView(dgvMedicineType, objMedicineType.GetDataTable(objMedicineType), false);
                }
                else
                {
                    objMedicineType.SP_STATUS = "Fillgrid";
                    clsCommon.BindeDataGridView(dgvMedicineType, objMedicineType.GetDataTable(objMedicineType), false);
                }

                objMedicineGroup.SP_STATUS = "Fillgrid";
                clsCommon.BindeDataGridView(dgvmgmGroupDetail, objMedicineGroup.GetDataTable(objMedicineGroup), false);

                objMedicineCategory.SP_STATUS = "Fillgrid";
                clsCommon.BindeDataGridView(dgvMcmCategory, objMedicineCategory.GetDataTable(objMedicineCategory), false);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the record whose ID sits in txtId on the selected tab. That ID comes only from a
        /// grid double-click, so after a clear the ID sent is 0.
        /// </summary>
        private void Delete()
        {
            try
            {
                int Result = 0;
                if(eTab1.SelectedTab.Name == tabMedicineType)
                {
                    // Same built-in guard as in Operation, using the flag set by SetEditValue.
                    if (MedicineType_IsSysGen == true)
                    {
                        clsCommon.ShowErrorMessage("You Can't Delete This Record.");
                        return;
                    }
                    objMedicineType.SP_STATUS = "Delete";
                    objMedicineType.Mtm_ID = clsConvert.GetType<int>(txtId.Text.Trim());
                    Result = objMedicineType.DataOpration(objMedicineType);
                }
                else if(eTab1.SelectedTab.Name == tabMedicineGroup)
                {
                    if (MedicineGroup_IsSysGen == true)
                    {
                        clsCommon.ShowErrorMessage("You Can't Delete This Record.");
                        return;
                    }
                    objMedicineGroup.SP_STATUS = "Delete";
                    objMedicineGroup.Mgm_ID = clsConvert.GetType<int>(txtId.Text.Trim());
                    Result = objMedicineGroup.DataOpration(objMedicineGroup);
                }
                else if(eTab1.SelectedTab.Name == tabMedicineCategory)
                {
                    if (MedicineCategory_IsSysGen == true)
                    {
                        clsCommon.ShowErrorMessage("You Can't Delete This Record.");
                        return;
                    }
                    objMedicineCategory.SP_STATUS = "Delete";
                    objMedicineCategory.Mcm_ID = clsConvert.GetType<int>(txtId.Text.Trim());
                    Result = objMedicineCategory.DataOpration(objMedicineCategory);
                }

                // Here the message is shown before the clear and rebind, while Operation clears
                // and rebinds first; TR_MODE is DELETE on this path, so it chooses the delete
                // wording.
                if (Result > 0)
                {
                    clsCommon.ShowMessage(TR_MODE);
                    CLEAR_CONTROL();
                    BIND_CONTROL();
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

        
        #region Control Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // TR_MODE must be set before Operation runs, because Operation reads it to pick
                // "Insert" and to choose the result message.
                TR_MODE = POS.TRANSACTIONMODE.ADD;
                Operation();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {

            try
            {
                // EDIT makes Operation send "Update" with the ID that SetEditValue put in txtId.
                TR_MODE = POS.TRANSACTIONMODE.EDIT;
                Operation();
                
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before the confirmation so that the result messages in Delete use the delete
                // mode, even though nothing happens if the user answers no.
                TR_MODE = POS.TRANSACTIONMODE.DELETE;
                if (clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
                {
                    Delete();
                }
            }
            catch (Exception EX)
            {
                clsCommon.ShowErrorMessage(EX.Message);
            }

        }

        /// <summary>
        /// Resets fields, built-in flags and button rights, and returns to the drug type tab.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {          
            CLEAR_CONTROL();
        }

        /// <summary>
        /// Fires on any double-click on the grid control, so SetEditValue loads the current row
        /// rather than the cell that was clicked.
        /// </summary>
        private void dgvMedicineType_DoubleClick(object sender, EventArgs e)
        {
            SetEditValue();
        }

        /// <summary>
        /// Copies the picked help row into hcParent. The keys match the hc_Mgm_ columns bound in
        /// FillHelpMedicineGroup, and Operation later reads Id and Code from here.
        /// </summary>
        private void hcParent_AfterelpChange(object sender, After_Help_EventArgs e)
        {
            try
            {
                hcParent.Id = clsConvert.GetType<int>(e.Fields["hc_Mgm_ID"]);
                hcParent.Code = clsConvert.GetType<string>(e.Fields["hc_Mgm_Code"]);
                hcParent.Description = clsConvert.GetType<string>(e.Fields["hc_Mgm_Name"]);
            }

            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Uses CellDoubleClick, unlike the other two grids, but still reads the current row
        /// through SetEditValue and ignores the event's row index.
        /// </summary>
        private void dgvmgmGroupDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetEditValue();
        }

        /// <summary>
        /// Loads the current category row for editing through the same SetEditValue path.
        /// </summary>
        private void dgvMcmCategory_DoubleClick(object sender, EventArgs e)
        {
            SetEditValue();
        }
        #endregion 
    }
}
