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
    public class eTransactionDataGridView : DataGridView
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
                // Mono's Rows.Remove leaves a bound row in place, so a bound row is deleted from its view.
                System.Data.DataRowView drv = this.CurrentRow.DataBoundItem as System.Data.DataRowView;
                if (drv != null)
                    drv.Delete();
                else
                    this.Rows.Remove(this.CurrentRow);
                return true;
            }
            return base.ProcessDataGridViewKey(e);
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
