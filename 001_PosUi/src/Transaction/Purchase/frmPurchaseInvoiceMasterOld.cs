using System;
using System.Windows.Forms;

namespace Pos.Ui.Transaction.Purchase
{
    /// <summary>
    /// The old purchase invoice screen is not in the repo; only its calendar grid column is used
    /// (frmOpeningStock's Mfg. and Expiry columns), so only that column stands here.
    /// </summary>
    public class frmPurchaseInvoiceMasterOld : POS.eForm
    {
        #region CalendarColumn
        /// <summary>A grid column whose cells are edited with a date picker; a cell holds a DateTime or "".</summary>
        public class CalendarColumn : DataGridViewColumn
        {
            public CalendarColumn() : base(new CalendarCell()) { }
        }

        public class CalendarCell : DataGridViewTextBoxCell
        {
            public CalendarCell()
            {
                this.Style.Format = "d";
            }

            public override Type EditType { get { return typeof(CalendarEditingControl); } }

            public override Type ValueType { get { return typeof(DateTime); } }

            /// <summary>
            /// The grid has already made the date picker its editing control. The text-box cell's own
            /// InitializeEditingControl is not called: under Mono it puts a text box in the picker's place.
            /// </summary>
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                CalendarEditingControl ctl = (CalendarEditingControl)DataGridView.EditingControl;
                ctl.Value = Value is DateTime ? (DateTime)Value : DateTime.Today;
            }
        }

        public class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
        {
            public CalendarEditingControl()
            {
                this.Format = DateTimePickerFormat.Short;
            }

            public DataGridView EditingControlDataGridView { get; set; }
            public int EditingControlRowIndex { get; set; }
            public bool EditingControlValueChanged { get; set; }
            public Cursor EditingPanelCursor { get { return base.Cursor; } }
            public bool RepositionEditingControlOnValueChange { get { return false; } }

            public object EditingControlFormattedValue
            {
                get { return this.Value.ToShortDateString(); }
                set { DateTime d; if (DateTime.TryParse(Convert.ToString(value), out d)) { this.Value = d; } }
            }

            public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
            {
                return EditingControlFormattedValue;
            }

            public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
            {
                this.Font = dataGridViewCellStyle.Font;
            }

            public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
            {
                switch (key & Keys.KeyCode)
                {
                    case Keys.Left: case Keys.Up: case Keys.Down: case Keys.Right: case Keys.Home: case Keys.End: case Keys.PageDown: case Keys.PageUp:
                        return true;
                    default:
                        return !dataGridViewWantsInputKey;
                }
            }

            /// <summary>
            /// The picker takes the keyboard with its first field selected, as on .NET: Mono's picker takes typed
            /// digits only into a selected field, and the grid would keep the arrow keys that move between fields.
            /// </summary>
            public void PrepareEditingControlForEdit(bool selectAll)
            {
                Focus();
                OnKeyDown(new KeyEventArgs(Keys.Right));
            }

            protected override void OnValueChanged(EventArgs eventargs)
            {
                EditingControlValueChanged = true;
                if (EditingControlDataGridView != null)
                    EditingControlDataGridView.NotifyCurrentCellDirty(true);
                base.OnValueChanged(eventargs);
            }
        }
        #endregion
    }
}
