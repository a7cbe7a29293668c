/*
 * Offers a code box with a pick list. F3 or the button opens frmHelpList, which clones the
 * control's Columns over a DataView of its table and filters the rows as the user types. Enter or
 * a double-click hands the current row to SelectRow, which sets Id, Code and Description and
 * raises AfterHelpChange with every column of that row. The bSetCode flag tells a code set by a
 * pick from one typed by the user, whose edits clear Id and the description.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ERPControls
{
    public delegate void After_Help_Event_New_Handler(object sender, After_Help_EventArgs e);

    /// <summary>Fields holds the picked row's values keyed by column name (any case, as DataRow).</summary>
    public class After_Help_EventArgs : EventArgs
    {
        public Dictionary<string, object> Fields { get; private set; }

        public After_Help_EventArgs(Dictionary<string, object> fields)
        {
            Fields = fields;
        }
    }

    /// <summary>
    /// Code box with a pick list: F3 or the button lists DataSource (a DataTable) in the Columns,
    /// filtered by the text typed; picking a row fills Id, Code and Description from the first three
    /// columns and raises AfterHelpChange. Key and KeyDetail name the columns the filter searches.
    /// </summary>
    public class HelpControl : UserControl
    {
        #region Variables
        TextBox txtCode = new TextBox();
        Button btnHelp = new Button();
        Label lblDescription = new Label();
        /// <summary>
        /// True only while the Code setter writes the box, so txtCode_TextChanged can tell a value
        /// set from code apart from typing.
        /// </summary>
        bool bSetCode = false;
        #endregion

        #region Constructor
        public HelpControl()
        {
            lblDescription.Dock = DockStyle.Fill;
            lblDescription.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription.AutoEllipsis = true;
            btnHelp.Dock = DockStyle.Left;
            btnHelp.Width = 24;
            btnHelp.Text = "...";
            btnHelp.TabStop = false;
            txtCode.Dock = DockStyle.Left;
            txtCode.Width = 110;
            txtCode.BorderStyle = BorderStyle.FixedSingle;
            // WinForms docks the last-added control first, so txtCode takes the left edge, the
            // button sits to its right and the label fills what is left.
            this.Controls.Add(lblDescription);
            this.Controls.Add(btnHelp);
            this.Controls.Add(txtCode);
            this.Size = new Size(336, 23);

            btnHelp.Click += delegate { ShowHelp(); };
            txtCode.KeyDown += txtCode_KeyDown;
            txtCode.TextChanged += txtCode_TextChanged;
        }
        #endregion

        #region Properties
        public decimal Id { get; set; }
        public decimal longId { get; set; }
        public DataGridViewTextBoxColumn[] Columns { get; set; }
        public string HeaderText { get; set; }
        public string Caption { get; set; }
        public string FilterKey { get; set; }
        public int MaxLen { get; set; }
        public object DataSource { get; set; }
        public string Key { get; set; }
        public string KeyDetail { get; set; }

        /// <summary>
        /// Setting Code keeps Id and Description, because bSetCode suppresses the reset in
        /// txtCode_TextChanged; only typing clears them.
        /// </summary>
        public string Code
        {
            get { return txtCode.Text; }
            set
            {
                bSetCode = true;
                txtCode.Text = value;
                bSetCode = false;
            }
        }

        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        public event After_Help_Event_New_Handler AfterHelpChange;
        #endregion

        #region Events
        void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                ShowHelp();
                e.Handled = true;
            }
            // Forms subscribe to this control's KeyDown (Backspace with no drug picked).
            OnKeyDown(e);
        }

        void txtCode_TextChanged(object sender, EventArgs e)
        {
            // A typed change drops the picked row, so the forms' "Id == 0" checks catch it.
            if (!bSetCode)
            {
                Id = 0;
                lblDescription.Text = "";
            }
        }
        #endregion

        #region Methods
        /// <summary>Opens the pick list over DataSource, filtered by the code typed.</summary>
        public void ShowHelp()
        {
            DataTable dt = DataSource as DataTable;
            // frmHelpList needs both, since it wraps the table in a DataView and clones Columns;
            // without them the call returns and no list opens.
            if (dt == null || Columns == null)
                return;
            // The list is modal and is disposed on return; a pick has already run SelectRow by the
            // time ShowDialog returns.
            using (frmHelpList frm = new frmHelpList(this, dt))
            {
                frm.ShowDialog(this.FindForm());
            }
            txtCode.Focus();
        }

        /// <summary>Takes the row as picked: Id, Code, Description from Columns[0..2], then AfterHelpChange.</summary>
        public void SelectRow(DataRow row)
        {
            decimal d;
            // TryParse leaves d at 0 when the value is missing, DBNull or not numeric, so such a
            // row yields Id 0 just like a typed code; a value of 17 gives Id 17.
            decimal.TryParse(Convert.ToString(ColumnValue(row, 0)), out d);
            Id = d;
            Code = Convert.ToString(ColumnValue(row, 1));
            Description = Convert.ToString(ColumnValue(row, 2));

            Dictionary<string, object> fields = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // Every column of the row goes into Fields, not only the three in Columns, so handlers
            // can read values the list does not show.
            foreach (DataColumn col in row.Table.Columns)
                fields[col.ColumnName] = row[col];
            if (AfterHelpChange != null)
                AfterHelpChange(this, new After_Help_EventArgs(fields));
        }

        internal string ColumnName(int index)
        {
            // Null when Columns is unset or too short; with two columns, index 2 gives null, so
            // SelectRow sets Description to an empty string.
            return Columns != null && Columns.Length > index ? Columns[index].DataPropertyName : null;
        }

        object ColumnValue(DataRow row, int index)
        {
            string name = ColumnName(index);
            if (string.IsNullOrEmpty(name) || !row.Table.Columns.Contains(name))
                return null;
            return row[name];
        }
        #endregion
    }

    /// <summary>The pick list of a HelpControl.</summary>
    internal class frmHelpList : Form
    {
        HelpControl hc;
        DataView view;
        TextBox txtFilter = new TextBox();
        DataGridView dgvList = new DataGridView();

        public frmHelpList(HelpControl owner, DataTable dt)
        {
            hc = owner;
            view = new DataView(dt);
            this.Text = string.IsNullOrEmpty(hc.HeaderText) ? "Help" : hc.HeaderText;
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = hc.PointToScreen(new Point(0, hc.Height));
            this.Size = new Size(520, 320);
            this.Font = hc.Font;

            dgvList.Dock = DockStyle.Fill;
            dgvList.AutoGenerateColumns = false;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            dgvList.RowHeadersVisible = false;
            dgvList.MultiSelect = false;
            dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            foreach (DataGridViewTextBoxColumn col in hc.Columns)
                dgvList.Columns.Add((DataGridViewColumn)col.Clone());
            dgvList.DataSource = view;
            dgvList.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Pick(); };
            txtFilter.Dock = DockStyle.Top;
            txtFilter.Text = hc.Code;
            txtFilter.TextChanged += delegate { ApplyFilter(); };
            this.Controls.Add(dgvList);
            this.Controls.Add(txtFilter);
            ApplyFilter();
            this.ActiveControl = txtFilter;
            this.Shown += delegate { txtFilter.SelectionStart = txtFilter.Text.Length; };
        }

        void ApplyFilter()
        {
            string text = txtFilter.Text.Trim();
            List<string> parts = new List<string>();
            if (text.Length > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (char c in text)
                {
                    // The characters [, ], * and % are bracketed so LIKE matches them literally,
                    // and a quote is doubled to stay inside the string literal; for example 50%
                    // becomes 50[%].
                    if (c == '[' || c == ']' || c == '*' || c == '%') sb.Append('[').Append(c).Append(']');
                    else if (c == '\'') sb.Append("''");
                    else sb.Append(c);
                }
                // Searches Key and KeyDetail, or by default the columns behind Columns[1] and
                // Columns[2]; a name the table lacks is skipped, and the conversion to
                // System.String lets numeric columns match text.
                foreach (string name in new string[] { hc.Key ?? hc.ColumnName(1), hc.KeyDetail ?? hc.ColumnName(2) })
                    if (!string.IsNullOrEmpty(name) && view.Table.Columns.Contains(name))
                        parts.Add("Convert([" + name + "], 'System.String') LIKE '%" + sb + "%'");
            }
            // A row shows when either column matches, and with empty text or no usable column the
            // filter is empty and every row shows. With text A and columns X and Y the filter
            // reads Convert([X], 'System.String') LIKE '%A%' OR Convert([Y], 'System.String') LIKE
            // '%A%'.
            view.RowFilter = string.Join(" OR ", parts.ToArray());
        }

        void Pick()
        {
            if (dgvList.CurrentRow == null)
                return;
            DataRowView drv = dgvList.CurrentRow.DataBoundItem as DataRowView;
            if (drv == null)
                return;
            // DialogResult is set before SelectRow runs, so AfterHelpChange handlers run while the
            // list is still open.
            this.DialogResult = DialogResult.OK;
            hc.SelectRow(drv.Row);
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ProcessCmdKey sees keys before the focused grid or box, so Enter picks and Escape
            // closes from either. Down moves from the filter box into the grid, and inside the
            // grid the arrows work as usual.
            if (keyData == Keys.Enter)
            {
                Pick();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            if (keyData == Keys.Down && txtFilter.Focused)
            {
                dgvList.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
