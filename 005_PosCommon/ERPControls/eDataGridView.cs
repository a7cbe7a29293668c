using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ERPControls
{
    #region Column enums (designer values only; nothing reads them yet)
    public enum ColumnFor
    {
        None = 0,
        Quantity = 1,
        Amount = 2,
        Stk = 3,
        Sm = 4,
        Qty = 5,
        TranColumns = 6,
        DataGrid = 7,
        Rate = 8,
        CommissionPer = 9,
        eTextBox = 10,
        Number = 11
    }

    public enum ColumnDataType
    {
        Text = 0,
        Decimal = 1,
        Numeric = 2,
        Amount = 3,
        DecimalType = 4,
        UnitCase = 5,
        Integer = 6,
        Number = 7
    }

    public enum IsFormatApply
    {
        No = 0,
        Yes = 1,
        YES = 2
    }
    #endregion

    #region eDataGridView
    public class eDataGridView : DataGridView
    {
        bool _editOnEnter = false;
        bool _enteringNewRow;
        DataGridViewRow _addedRow;
        bool _addedRowEntered, _validatingRow, _leavingHiddenCell, _removingRow, _rowKept;
        bool? _validatedCancel;
        string _editStart;
        DataGridViewRow _refusedRow;
        DataGridViewCell _refusedCell;
        object _refusedText;

        /// <summary>True puts the grid in EditMode.EditOnEnter.</summary>
        public bool EditOnEnter
        {
            get { return _editOnEnter; }
            set
            {
                _editOnEnter = value;
                if (value)
                    this.EditMode = DataGridViewEditMode.EditOnEnter;
            }
        }

        /// <summary>As on .NET, setting null leaves the first displayed cell as it is (Mono's setter throws).</summary>
        public new DataGridViewCell FirstDisplayedCell
        {
            get { return base.FirstDisplayedCell; }
            set { if (value != null) base.FirstDisplayedCell = value; }
        }

        /// <summary>
        /// Combo and text-box columns get the cells below, which parse and show values as .NET's do where Mono's differ.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewComboBoxColumn combo = e.Column as DataGridViewComboBoxColumn;
            if (combo != null && !(combo.CellTemplate is eDataGridViewComboBoxCell))
            {
                eDataGridViewComboBoxCell cell = new eDataGridViewComboBoxCell() { DisplayStyle = combo.DisplayStyle, DataSource = combo.DataSource, DisplayMember = combo.DisplayMember, ValueMember = combo.ValueMember };
                cell.Items.AddRange(combo.Items.Cast<object>().ToArray());
                combo.CellTemplate = cell;
            }
            else if (e.Column.CellTemplate != null && e.Column.CellTemplate.GetType() == typeof(DataGridViewTextBoxCell))
                e.Column.CellTemplate = new eDataGridViewTextBoxCell();
            // An inserted column shows at its index, before the columns that were there, as on .NET: Mono gives it the
            // display index of the column in its place and its sort may put it after that one. Sent to the end one by
            // one, it and the columns that follow it take that order.
            if (e.Column.DisplayIndex > e.Column.Index)
                foreach (DataGridViewColumn column in new[] { e.Column }.Concat(Columns.Cast<DataGridViewColumn>().Where(c => c != e.Column && c.DisplayIndex >= e.Column.Index).OrderBy(c => c.DisplayIndex)).ToList())
                    column.DisplayIndex = Columns.Count;
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// An edit begun on the new row is made on a row added for it, as on .NET once the user types there. Mono edits
        /// the new row itself: its cells read empty in CellEndEdit, and in a bound grid it has no item to take the value,
        /// so the commit fails and the edit stays open while rows come and go.
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            DataView view = DataSource == null ? null : ((CurrencyManager)BindingContext[DataSource, DataMember]).List as DataView;
            if (CurrentCell != null && CurrentCell.OwningRow.IsNewRow && !CurrentCell.ReadOnly && !IsCurrentCellInEditMode && (DataSource == null || view != null))
            {
                int column = CurrentCell.ColumnIndex;
                DropAddedRow(true);
                if (view == null)
                    Rows.Add();
                else
                    view.Table.Rows.Add(view.Table.NewRow());
                _addedRow = Rows[NewRowIndex - 1];
                _addedRowEntered = false;
                CurrentCell = _addedRow.Cells[column];
                if (IsCurrentCellInEditMode)
                    return true;
            }
            if (!base.BeginEdit(selectAll))
                return false;
            _editStart = Convert.ToString(CurrentCell.EditedFormattedValue);
            return true;
        }

        /// <summary>
        /// The row that BeginEdit added is removed again when the user leaves it with nothing entered (Esc, another
        /// row, another control), as .NET never adds a new row that the user leaves unchanged. Only the user's own input
        /// counts: an edit committed with other text than it began with, not values that a form's handlers set.
        /// </summary>
        private void DropAddedRow(bool evenIfCurrent)
        {
            DataGridViewRow row = _addedRow;
            if (row == null || row.DataGridView != this || row.Index < 0 || CurrentRow == row && (IsCurrentCellInEditMode || !evenIfCurrent))
                return;
            _addedRow = null;
            if (!_addedRowEntered)
                RemoveRow(row);
        }

        /// <summary>Removes the row, bound or not (Mono's Rows.Remove leaves a bound row in place).</summary>
        protected void RemoveRow(DataGridViewRow row)
        {
            DataRowView drv = row.DataBoundItem as DataRowView;
            if (drv != null)
                Removing(drv.Delete);
            else
                Rows.Remove(row);
        }

        /// <summary>Runs a removal of rows: the current row that it takes away goes without RowValidating.</summary>
        private void Removing(Action remove)
        {
            bool removing = _removingRow;
            _removingRow = true;
            try
            {
                remove();
            }
            finally
            {
                _removingRow = removing;
            }
        }

        /// <summary>
        /// The current cell's address follows the current cell when rows before it go, as on .NET: Mono keeps the old row
        /// index there, and a click into the new row after a dropped line was taken for entering it from another row.
        /// </summary>
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            if (CurrentCell != null && CurrentCell.RowIndex >= 0 && CurrentCellAddress.Y != CurrentCell.RowIndex)
                base.SetCurrentCellAddressCore(CurrentCell.ColumnIndex, CurrentCell.RowIndex, false, false, false);
            base.OnRowsRemoved(e);
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new RowCollection(this);
        }

        /// <summary>The grid's rows: Remove (a form's Rows.Remove too) is a removal as Removing runs it.</summary>
        private class RowCollection : DataGridViewRowCollection
        {
            public RowCollection(eDataGridView grid) : base(grid)
            {
            }

            public override void Remove(DataGridViewRow dataGridViewRow)
            {
                ((eDataGridView)DataGridView).Removing(() => base.Remove(dataGridViewRow));
            }
        }

        /// <summary>
        /// CellValidating is raised with the editor's text before the cell parses it, as on .NET: Mono parses first, so a
        /// text that does not parse went to DataError unseen by the form's check, and a handler that replaces the text
        /// (frmShortClose) did not change what the cell took. The grid's own cells call this from their parse; Mono's
        /// CellValidating after the parse then gives the same answer. A text that no handler refuses and that still does
        /// not parse goes to DataError. Mono ends the edit more than once for one leave of the grid (its OnLeave, then
        /// OnValidating; a click on a text box leaves twice): the text refused once is refused again unseen while that
        /// leave is handled, as .NET asks once.
        /// </summary>
        internal static object ParseEdited(DataGridViewCell cell, object formattedValue, Func<object, object> parse)
        {
            eDataGridView grid = cell.DataGridView as eDataGridView;
            if (grid == null || cell != grid.CurrentCell || !grid.IsCurrentCellInEditMode)
                return parse(formattedValue);
            if (cell == grid._refusedCell && Equals(formattedValue, grid._refusedText))
            {
                grid._validatedCancel = true;
                return formattedValue;
            }
            DataGridViewCellValidatingEventArgs e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { cell.ColumnIndex, cell.RowIndex, formattedValue }, null);
            grid.RaiseCellValidating(e);
            if (e.Cancel)
            {
                grid.Refused(cell, formattedValue);
                grid._validatedCancel = true;
                return formattedValue;
            }
            object value;
            try
            {
                value = parse(cell.EditedFormattedValue);
            }
            catch
            {
                grid.Refused(cell, formattedValue);
                throw;
            }
            grid._validatedCancel = false;
            return value;
        }

        /// <summary>Keeps the refused cell and text until the message being handled (the leave) is done.</summary>
        private void Refused(DataGridViewCell cell, object text)
        {
            if (!IsHandleCreated)
                return;
            _refusedCell = cell;
            _refusedText = text;
            BeginInvoke((MethodInvoker)(() => _refusedCell = null));
        }

        private void RaiseCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
        }

        /// <summary>An edit in the added row that is taken with other text than it began with marks the row as entered.</summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (_validatedCancel == null)
                base.OnCellValidating(e);
            else
                e.Cancel = _validatedCancel.Value;
            _validatedCancel = null;
            if (!e.Cancel && CurrentRow != null && CurrentRow == _addedRow && Convert.ToString(CurrentCell.EditedFormattedValue) != _editStart)
                _addedRowEntered = true;
        }

        /// <summary>
        /// Raises RowValidating for the current row, as .NET does before the current cell leaves its row and when the
        /// grid loses focus (Mono never raises it); false when a handler cancels. A row added for an edit and left with
        /// nothing entered is the new row on .NET, and goes unchecked.
        /// </summary>
        private bool ValidateCurrentRow()
        {
            if (_validatingRow || _removingRow || CurrentCell == null || CurrentCell.RowIndex < 0 || CurrentCell.DataGridView != this || CurrentRow == _addedRow && !_addedRowEntered)
                return true;
            DataGridViewCellCancelEventArgs e = new DataGridViewCellCancelEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
            _validatingRow = true;
            try
            {
                OnRowValidating(e);
            }
            finally
            {
                _validatingRow = false;
            }
            return !e.Cancel;
        }

        /// <summary>
        /// Mono validates twice for one click on a text box (the box takes the focus, then the click selects it): a row
        /// refused on leaving the grid is refused again without a second message while that click is handled.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (CurrentRow != null && CurrentRow == _refusedRow || !EndEdit(DataGridViewDataErrorContexts.LeaveControl) || !ValidateCurrentRow())
            {
                e.Cancel = true;
                _refusedRow = CurrentRow;
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)(() => _refusedRow = null));
            }
            base.OnValidating(e);
        }

        /// <summary>
        /// A column hidden while it holds the current cell gives the current cell to the next visible cell of its row
        /// (else the one before), and a cell made read-only leaves edit mode, as on .NET: Mono keeps the editor open,
        /// drawn over the row's first visible cell. Mono tells the grid of either change only by invalidating it.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            DataGridViewCell cell = CurrentCell;
            if (_leavingHiddenCell || cell == null || cell.RowIndex < 0 || cell.OwningColumn == null)
                return;
            _leavingHiddenCell = true;
            try
            {
                if (IsCurrentCellInEditMode && cell.ReadOnly)
                    EndEdit();
                if (cell.OwningColumn.Visible)
                    return;
                List<DataGridViewColumn> shown = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                DataGridViewColumn next = shown.FirstOrDefault(c => c.DisplayIndex > cell.OwningColumn.DisplayIndex) ?? shown.LastOrDefault();
                CurrentCell = next == null ? null : this[next.Index, cell.RowIndex];
            }
            finally
            {
                _leavingHiddenCell = false;
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (_addedRow != null && CurrentRow != _addedRow && IsHandleCreated)
                BeginInvoke((MethodInvoker)(() => DropAddedRow(false)));
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            DropAddedRow(true);
        }

        /// <summary>
        /// Tab moves to the next visible cell in display order, and from a row's last one to the first of the next row,
        /// as on .NET (Mono's goes into hidden columns and leaves the grid without a current cell); Shift+Tab back.
        /// Esc also drops a row added for the edit it cancels.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                bool done = base.ProcessDataGridViewKey(e);
                DropAddedRow(true);
                return done;
            }
            if ((e.KeyData & ~Keys.Shift) != Keys.Tab || CurrentCell == null)
                return base.ProcessDataGridViewKey(e);
            List<DataGridViewColumn> shown = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            if (e.Shift)
                shown.Reverse();
            int next = shown.IndexOf(CurrentCell.OwningColumn) + 1, row = CurrentCell.RowIndex;
            if (next == shown.Count)
            {
                row = e.Shift ? Rows.GetPreviousRow(row, DataGridViewElementStates.Visible) : Rows.GetNextRow(row, DataGridViewElementStates.Visible);
                next = 0;
            }
            if (row < 0)
                return false;
            CurrentCell = this[shown[next].Index, row];
            return true;
        }

        /// <summary>
        /// The current cell stays on the new row of a bound grid that it enters, as on .NET: Mono sets the list's position
        /// to the new row, the list keeps it at its last item, and Mono moves the current cell back to that row. The move
        /// that follows the list is refused until the new row is entered. A move to another row first commits the edit and
        /// raises RowValidating, and a cancel keeps the current cell in its row.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (_enteringNewRow)
                return false;
            if (CurrentCell != null && rowIndex >= 0 && rowIndex != CurrentCell.RowIndex && (!EndEdit() || !ValidateCurrentRow()))
            {
                _rowKept = true;
                return false;
            }
            _enteringNewRow = DataSource != null && rowIndex >= 0 && rowIndex == NewRowIndex && CurrentCellAddress.Y != rowIndex;
            try
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            finally
            {
                _enteringNewRow = false;
            }
        }

        /// <summary>A click that RowValidating keeps from its row leaves the current cell selected, not the clicked one.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            _rowKept = false;
            base.OnMouseDown(e);
            if (_rowKept && CurrentCell != null)
            {
                ClearSelection();
                CurrentCell.Selected = true;
            }
        }

        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            _enteringNewRow = false;
            base.OnRowEnter(e);
        }

        /// <summary>Mono makes the new row an edited row as soon as the current cell enters it; BeginEdit adds the row instead.</summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
        }

        /// <summary>
        /// A click on a read-only check box still ticks or unticks it: the pick lists (FrmItemHelp, FrmIndentHelp,
        /// frmPurchaseOrderHelp) are read-only grids whose only input is their select column.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && this[e.ColumnIndex, e.RowIndex].ReadOnly)
                this[e.ColumnIndex, e.RowIndex].Value = !clsConvert.GetType<bool>(this[e.ColumnIndex, e.RowIndex].Value);
            base.OnCellClick(e);
        }
    }
    #endregion

    #region eTransactionDataGridView
    public class eTransactionDataGridView : eDataGridView
    {
        bool _isDeleted = false;

        /// <summary>True lets the Delete key remove the current row.</summary>
        public bool IS_Deleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (_isDeleted && e.KeyCode == Keys.Delete && this.CurrentRow != null && !this.CurrentRow.IsNewRow && !this.IsCurrentCellInEditMode)
            {
                RemoveRow(this.CurrentRow);
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
    #endregion

    #region Cells
    /// <summary>
    /// The text-box cell of eDataGridView and eTransactionDataGridView: a cleared cell holds the style's DataSourceNullValue
    /// (DBNull), as on .NET, where the forms test such a cell against "". Mono parses the empty text to the default of the
    /// cell's type (a date becomes DateTime.MinValue) or refuses it (a number), which keeps the edit open.
    /// </summary>
    public class eDataGridViewTextBoxCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return eDataGridView.ParseEdited(this, formattedValue, text => Convert.ToString(text) == "" ? cellStyle.DataSourceNullValue : base.ParseFormattedValue(text, cellStyle, formattedValueTypeConverter, valueTypeConverter));
        }
    }

    /// <summary>
    /// The combo cell of eDataGridView and eTransactionDataGridView. With a DataTable as DataSource the picked text parses
    /// to its row's ValueMember and a value shows as its row's DisplayMember, as on .NET: Mono's DataGridViewComboBoxCell
    /// keeps the picked text as the value (or refuses it where the value is a number) and shows the value itself.
    /// </summary>
    public class eDataGridViewComboBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>
        /// A cell without a DataSource of its own lists its column's, as a column's DataSource reaches every cell on .NET
        /// (Mono's reaches only the rows added after it is set); likewise the members.
        /// </summary>
        public override object DataSource
        {
            get { return base.DataSource ?? (Column == null ? null : Column.DataSource); }
            set { base.DataSource = value; }
        }

        public override string DisplayMember
        {
            get { return string.IsNullOrEmpty(base.DisplayMember) && Column != null ? Column.DisplayMember : base.DisplayMember; }
            set { base.DisplayMember = value; }
        }

        public override string ValueMember
        {
            get { return string.IsNullOrEmpty(base.ValueMember) && Column != null ? Column.ValueMember : base.ValueMember; }
            set { base.ValueMember = value; }
        }

        private DataGridViewComboBoxColumn Column
        {
            get
            {
                DataGridViewComboBoxColumn column = OwningColumn as DataGridViewComboBoxColumn;
                return column == null || column.CellTemplate == this ? null : column;
            }
        }

        /// <summary>
        /// The editing combo gets a BindingContext of its own before it is bound (else Mono makes the form's on a form's
        /// first bound edit, which rebinds the grid and ends the edit at once with "System.Data.DataRowView"), and it
        /// starts on the cell's own item (Mono's starts a bound one on the first item).
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            ComboBox combo = (ComboBox)DataGridView.EditingControl;
            combo.BindingContext = new BindingContext();
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            combo.SelectedIndex = combo.FindStringExact(Convert.ToString(initialFormattedValue));
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return eDataGridView.ParseEdited(this, formattedValue, text =>
            {
                DataRow item = Item(DisplayMember, text);
                if (item != null)
                    return item[ValueMember];
                return Convert.ToString(text) == "" ? cellStyle.DataSourceNullValue : base.ParseFormattedValue(text, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            });
        }

        /// <summary>
        /// An empty cell shows its style's NullValue, as on .NET: Mono's shows "", and its inherited style takes the
        /// default "" of the grid's row styles over the column's NullValue.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value == null || value == DBNull.Value)
                return cellStyle.IsNullValueDefault && OwningColumn != null ? OwningColumn.DefaultCellStyle.NullValue : cellStyle.NullValue;
            DataRow item = Item(ValueMember, value);
            return item != null ? item[DisplayMember] : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        /// <summary>The DataSource row whose member holds the key, compared as text; null without a table or members.</summary>
        private DataRow Item(string member, object key)
        {
            DataTable dt = DataSource as DataTable;
            if (dt == null || key == null || !dt.Columns.Contains(member ?? "") || !dt.Columns.Contains(ValueMember ?? "") || !dt.Columns.Contains(DisplayMember ?? ""))
                return null;
            return dt.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r[member]) == Convert.ToString(key));
        }
    }
    #endregion

    #region eDataGridViewTextBoxColumn
    public class eDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        ColumnFor _columnFor;
        ColumnDataType _dataType;
        IsFormatApply _isFormatApply;

        public ColumnFor ColumnFor
        {
            get { return _columnFor; }
            set { _columnFor = value; }
        }

        public ColumnDataType DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        public IsFormatApply IsFormatApply
        {
            get { return _isFormatApply; }
            set { _isFormatApply = value; }
        }
    }
    #endregion
}
