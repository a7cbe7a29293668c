/*
 * Gathers static helpers the screens share: message boxes under one title, data binding for
 * combos, grids and HelpControls, duplicate-row checks in transaction grids, and enabling of
 * buttons from the UserRights table. The message helpers turn a TRANSACTIONMODE value into the
 * verb of the result message. Every rights check finds the form's row by URD_Page and reads one
 * URD_ column from it. The mode-aware overloads combine that right with whether the mode counts as
 * new, edit or view. Until UserRights is set, every right reads as false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using POS;

namespace ERPControls
{
    /// <summary>Messages, binding helpers and user rights shared by every screen.</summary>
    public partial class clsCommon
    {
        public const string MessageTitle = "POS Message";

        /// <summary>The signed-in user's rights (GET_USER_PERMISSION), one row per form Name in URD_Page.</summary>
        public static DataTable UserRights { get; set; }

        #region Messages
        public static void ShowErrorMessage(string message)
        {
            MessageBox.Show(message, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowErrorMessage(TRANSACTIONMODE mode)
        {
            // For example DELETE gives "Record not deleted." and ADD gives "Record not saved."
            ShowErrorMessage("Record not " + ModeText(mode) + ".");
        }

        public static void ShowMessage(string message)
        {
            MessageBox.Show(message, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowMessage(TRANSACTIONMODE mode)
        {
            ShowMessage("Record " + ModeText(mode) + " successfully.");
        }

        public static void ShowUpdateMessage(string message)
        {
            MessageBox.Show(message, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static bool ShowConfirmationMessage(string message)
        {
            return MessageBox.Show(message, MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static DialogResult ShowDeleteConfirmation()
        {
            return MessageBox.Show("Are you sure you want to delete this record?", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        private static string ModeText(TRANSACTIONMODE mode)
        {
            // Several spellings of one mode map to one verb, such as EDIT, UPDATE, MODIFY and
            // Update to "updated"; any mode not listed, ADD or NEW included, reads "saved".
            switch (mode)
            {
                case TRANSACTIONMODE.EDIT: case TRANSACTIONMODE.UPDATE: case TRANSACTIONMODE.MODIFY: case TRANSACTIONMODE.Update: return "updated";
                case TRANSACTIONMODE.DELETE: case TRANSACTIONMODE.Delete: return "deleted";
                case TRANSACTIONMODE.CANCELLED: return "cancelled";
                case TRANSACTIONMODE.Post: return "posted";
                default: return "saved";
            }
        }
        #endregion

        #region Binding
        public static void BindeCombo(eComboBox combo, DataTable dt, string displayMember, string valueMember)
        {
            // Unbinding first lets the new DisplayMember and ValueMember be set without being
            // checked against the old table's columns; the rows then bind last, with both members
            // already in place.
            combo.DataSource = null;
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
            combo.DataSource = dt;
        }

        public static void BindeDataGridView(eDataGridView grid, DataTable dt, bool autoGenerateColumns = false)
        {
            BindDataGridView(grid, dt, autoGenerateColumns);
        }

        public static void BindDataGridView(DataGridView grid, DataTable dt, bool autoGenerateColumns)
        {
            // With generation off, only the grid's existing columns show, and each gets data only
            // when its DataPropertyName names a column of dt.
            grid.AutoGenerateColumns = autoGenerateColumns;
            grid.DataSource = dt;
        }

        public static void BindGridCombo(DataGridViewComboBoxColumn column, DataTable dt, string displayMember, string valueMember)
        {
            column.DisplayMember = displayMember;
            column.ValueMember = valueMember;
            column.DataSource = dt;
        }

        /// <summary>The column names must match the help control columns' DataPropertyNames.</summary>
        public static void BindHelpControl(HelpControl help, DataTable dt, string codeColumn, string nameColumn)
        {
            help.Key = codeColumn;
            help.KeyDetail = nameColumn;
            help.DataSource = dt;
        }
        #endregion

        #region Grid checks
        /// <summary>True when no row but the current one holds the value in the column.</summary>
        public static bool CheckDupItem(eTransactionDataGridView grid, int columnIndex, string value)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                // FormattedValue is the cell's shown text, so a combo cell matches on its display
                // text. The current row and the new-row placeholder are skipped so the edited row
                // never counts against itself.
                if (row != grid.CurrentRow && !row.IsNewRow && clsConvert.GetType<string>(row.Cells[columnIndex].FormattedValue) == value)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>True when no row but the current one holds the same item, batch and location.</summary>
        public static bool CheckDupItemWithBatch(eTransactionDataGridView grid, string itemColumn, decimal itemId, string batchColumn, string batchNo, string locationColumn, string locationId)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Matches on raw Values, each converted by clsConvert.GetType to the type of its
                // argument: the item as decimal, and the batch and location as strings. So
                // locationId must be the same text the cell holds. All three must match for a
                // duplicate, so the same item in another batch or location passes.
                if (row != grid.CurrentRow && !row.IsNewRow
                    && clsConvert.GetType<decimal>(row.Cells[itemColumn].Value) == itemId
                    && clsConvert.GetType<string>(row.Cells[batchColumn].Value) == batchNo
                    && clsConvert.GetType<string>(row.Cells[locationColumn].Value) == locationId)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region User rights
        private static bool HasRight(string formName, string right)
        {
            // A missing table, or a right column the table lacks, denies the right.
            if (UserRights == null || !UserRights.Columns.Contains(right)) { return false; }
            foreach (DataRow row in UserRights.Rows)
            {
                // The first row whose URD_Page equals the form name, ignoring case, decides; a
                // form with no row is denied.
                if (string.Equals(clsConvert.GetType<string>(row["URD_Page"]), formName, StringComparison.OrdinalIgnoreCase))
                {
                    return clsConvert.GetType<bool>(row[right]);
                }
            }
            return false;
        }

        private static bool IsNewMode(TRANSACTIONMODE mode)
        {
            // NORMAL counts as new, so a screen in its normal state may save with the Add right
            // alone.
            return mode == TRANSACTIONMODE.ADD || mode == TRANSACTIONMODE.INSERT || mode == TRANSACTIONMODE.NEW
                || mode == TRANSACTIONMODE.SAVE || mode == TRANSACTIONMODE.Add || mode == TRANSACTIONMODE.New || mode == TRANSACTIONMODE.NORMAL;
        }

        private static bool IsEditMode(TRANSACTIONMODE mode)
        {
            return mode == TRANSACTIONMODE.EDIT || mode == TRANSACTIONMODE.UPDATE || mode == TRANSACTIONMODE.MODIFY || mode == TRANSACTIONMODE.Update;
        }

        private static bool IsViewMode(TRANSACTIONMODE mode)
        {
            // Post counts as view, so save stays disabled for a posted record.
            return mode == TRANSACTIONMODE.VIEW || mode == TRANSACTIONMODE.READ || mode == TRANSACTIONMODE.View || mode == TRANSACTIONMODE.Post;
        }

        /// <summary>A new record may be saved with the Add right; a loaded one updated or deleted with Edit or Delete.</summary>
        public static void SetMasterUserRights(string formName, Button save, Button update, Button delete, TRANSACTIONMODE mode)
        {
            // In VIEW all three are off; in EDIT save is off while update and delete follow their
            // own rights.
            save.Enabled = IsNewMode(mode) && HasRight(formName, "URD_Add");
            update.Enabled = IsEditMode(mode) && HasRight(formName, "URD_Edit");
            delete.Enabled = IsEditMode(mode) && HasRight(formName, "URD_Delete");
        }

        public static void SetMasterUserRights(string formName, Button save, TRANSACTIONMODE mode)
        {
            // One button serves both cases: an edit mode needs URD_Edit, and any other mode except
            // view needs URD_Add. MODIFY with the Edit right enables it; Post disables it whatever
            // the rights.
            save.Enabled = !IsViewMode(mode) && HasRight(formName, IsEditMode(mode) ? "URD_Edit" : "URD_Add");
        }

        public static void SetTransactionUserRights(string formName, Button save, Button clear, TRANSACTIONMODE mode)
        {
            SetMasterUserRights(formName, save, mode);
            // Clear follows the Add right alone, in every mode.
            clear.Enabled = HasRight(formName, "URD_Add");
        }

        public static void SetTransactionUserRights(string formName, Button add, Button edit, Button delete)
        {
            // No mode is checked here; each button follows its own right alone.
            add.Enabled = HasRight(formName, "URD_Add");
            edit.Enabled = HasRight(formName, "URD_Edit");
            delete.Enabled = HasRight(formName, "URD_Delete");
        }

        public static void SetTransactionUserRights(string formName, Button add, Button edit, Button delete, Button print)
        {
            SetTransactionUserRights(formName, add, edit, delete);
            print.Enabled = HasRight(formName, "URD_Print");
        }

        /// <summary>Whether the signed-in user may open the form (its View right).</summary>
        public static bool CanView(string formName)
        {
            return HasRight(formName, "URD_View");
        }
        #endregion
    }

    /// <summary>The binding helpers in extension form, as usrTaxGrid calls them.</summary>
    public static class clsCommonExtension
    {
        public static void BindeDataGridView(this eDataGridView grid, DataTable dt)
        {
            // Column generation is always off here, so only the grid's existing columns show.
            clsCommon.BindDataGridView(grid, dt, false);
        }

        public static void BindGridCombo(this DataGridViewComboBoxColumn column, DataTable dt, string displayMember, string valueMember)
        {
            clsCommon.BindGridCombo(column, dt, displayMember, valueMember);
        }
    }
}
