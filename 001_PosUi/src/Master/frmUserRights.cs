/*
 * Lets an operator pick a user and a module, then edit and save per-page permission flags for that
 * user. On load, the form name, save button and current mode go to SetMasterUserRights, then Clear
 * empties both grids and refills the user combo and the module grid. Choosing a user or clicking a
 * module row calls FillGrid, which loads that module's pages for the selected user and records the
 * module in loadedModuleId. Save deletes the user's rights for loadedModuleId and inserts one row
 * per page, all through one shared clsUserRightBAL whose SP_STATUS picks the operation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ERPControls;
using POS;

using Pos.Bal;
using Pos.Model;

namespace Pos.Ui.Master
{
    public partial class frmUserRights : POS.eForm
    {
        #region --Default Constructor--

        public frmUserRights()
        {
            InitializeComponent();
        }

        #endregion

        #region--variable--


        /// <summary>
        /// Shared by every method here except the permission refresh in btnSave_Click; each call
        /// sets SP_STATUS and its own fields, so values from an earlier call stay on the object
        /// until overwritten.
        /// </summary>
        clsUserRightBAL obj = new clsUserRightBAL();

        /// <summary>
        /// Module id whose pages were last loaded into dgvPage.
        /// </summary>
        long loadedModuleId = 0;

        private void frmUserRights_Load(object sender, EventArgs e)
        {
            try
            {

                clsCommon.SetMasterUserRights(this.Name, btnSave, TR_MODE);
                Clear();

                // Set after Clear, so SetMasterUserRights receives the mode from before this line,
                // while later save messages use MODIFY.
                TR_MODE = TRANSACTIONMODE.MODIFY;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #endregion

        #region --Private Functions--

        private void Clear()
        {
            try
            {
                dgvURDept.DataSource = null;
                dgvURDept.Rows.Clear();

                dgvPage.DataSource = null;
                dgvPage.Rows.Clear();
                // Reset with the page grid so a save right after Clear sends module id 0 instead
                // of a module no longer shown.
                loadedModuleId = 0;


                FILL_EMPLOYEE_COMBO();
                FILL_DEPARTMENT_GRID();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FILL_DEPARTMENT_GRID()
        {
            obj.SP_STATUS = "GET_MASTER_MENU";

            clsCommon.BindDataGridView(dgvURDept, obj.GetDataTable(obj), false);
        }

        private void FILL_EMPLOYEE_COMBO()
        {
            try
            {
                obj.SP_STATUS = "FILL_EMPLOYEE_COMBO";
                clsCommon.BindeCombo(cmbUser, obj.GetDataTable(obj), "EMPNAME", "EMP_ID");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }

        }

        /// <summary>
        /// Returns true whenever validation passes and nothing throws, even when the insert result
        /// is 0; btnSave_Click relies on this to refresh the cached permissions.
        /// </summary>
        private bool Operation()
        {
            try
            {
                if (!Validation()) // validation
                {
                    return false;
                }

                //delete

                obj.SP_STATUS = "DELETE_USER_RIGHT";
                // Uses the module whose pages fill dgvPage rather than the highlighted department
                // row, so the delete and the following inserts name the same module.
                obj.M_PARENT_ID = loadedModuleId;
                obj.UserRights_UserId = clsConvert.GetType<long>(cmbUser.SelectedValue);
                obj.DataOpration(obj);



                obj.SP_STATUS = "INSERT_USER_RIGHT";
                // Holds only the last row's result; with no rows in dgvPage it stays 0 and the
                // error message is shown.
                int retval = 0;
                for (int i = 0; i < dgvPage.Rows.Count; i++)
                {
                    obj.UserRights_ID = clsConvert.GetType<long>(dgvPage.Rows[i].Cells["URD_Id"].Value);
                    obj.UserRights_UserId = clsConvert.GetType<long>(cmbUser.SelectedValue);
                    obj.UserRights_MenuId = clsConvert.GetType<long>(dgvPage.Rows[i].Cells["URD_Page_Id"].Value);
                    obj.UserRights_Add = clsConvert.GetType<bool>(dgvPage.Rows[i].Cells["URD_Add"].Value);
                    obj.UserRights_Update = clsConvert.GetType<bool>(dgvPage.Rows[i].Cells["URD_Edit"].Value);
                    obj.UserRights_Delete = clsConvert.GetType<bool>(dgvPage.Rows[i].Cells["URD_Delete"].Value);
                    obj.UserRights_View = clsConvert.GetType<bool>(dgvPage.Rows[i].Cells["URD_View"].Value);
                    // Edit and Delete both checked force View on: Edit=true, Delete=true,
                    // View=false saves View=true, while Edit alone keeps View as checked.
                    if (obj.UserRights_Update == true && obj.UserRights_Delete == true)
                        obj.UserRights_View = true;
                    obj.UserRights_Print = clsConvert.GetType<bool>(dgvPage.Rows[i].Cells["URD_Print"].Value);
                    obj.UserRights_Export = clsConvert.GetType<bool>(dgvPage.Rows[i].Cells["URD_Export"].Value);
                    obj.UserRights_User = clsGlobal.UserId;

                    obj.UserRights_Year = clsGlobal.YearId;
                    obj.UserRights_BranchId = clsGlobal.BranchId;

                    retval = obj.DataOpration(obj);
                }
                if (retval > 0)
                {
                    clsCommon.ShowMessage(TR_MODE);
                    Clear();
                }

                else
                {
                    clsCommon.ShowErrorMessage(TR_MODE);
                }
                return true;
            }
            catch (Exception ex)
            {

                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
        }

        private bool Validation()
        {
            try
            {
                // A selected value that converts to 0 counts as no user chosen.
                if (clsConvert.GetType<int>(cmbUser.SelectedValue) == 0)

                {
                    clsCommon.ShowErrorMessage("Please Select User");
                    cmbUser.Focus();
                    return false;
                }



                return true;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
        }

        #endregion

        #region--Events--

        #region--Events--

        private void FillGrid()
        {
            try
            {
                obj.SP_STATUS = "GET_MASTER_CHILD_MENU";
                // The module comes from dgvURDept's current row, whichever event triggered the
                // load.
                obj.M_PARENT_ID =  clsConvert.GetType<long>(dgvURDept.CurrentRow.Cells["UR_DepartmentId"].Value);
                obj.UserRights_UserId = clsConvert.GetType<long>(cmbUser.SelectedValue);
                clsCommon.BindDataGridView(dgvPage, obj.GetDataTable(obj), false);
                // Recorded only after binding succeeds, so Operation targets the module actually
                // displayed.
                loadedModuleId = obj.M_PARENT_ID;
            }
            catch (Exception e)
            {
                clsCommon.ShowErrorMessage(e.Message);
            }
        } 

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvURDept_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and load nothing.
            if (e.RowIndex > -1)
            {
                FillGrid();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Operation() == true)
            {
                // A separate instance keeps the shared obj's fields intact; it reloads the
                // logged-in user's permissions into clsCommon.UserRights so the cached table
                // matches the save.
                clsUserRightBAL obj = new clsUserRightBAL();

                obj.SP_STATUS = "GET_USER_PERMISSION";

                obj.UserRights_UserId = clsGlobal.UserId;

                DataTable DT= obj.GetDataTable(obj);

                clsCommon.UserRights = DT;
            }
            
        }

        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only indexes above 0 load pages, so choosing the first list entry leaves dgvPage as
            // it was.
            if (cmbUser.SelectedIndex > 0)
            {
                FillGrid();
            }
        }

        #endregion
        #endregion
    }
}
