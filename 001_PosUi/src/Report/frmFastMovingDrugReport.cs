/*
 * Collects a date range, a drug type and a top-N count from the user, fetches the fast-moving
 * items for those filters and opens them in a report viewer. The constructor fills both combo
 * boxes, each with an "All List" choice, before the form is shown. Clicking Show Report runs
 * Operation, which first checks the date range through Validation and then fills a clsReportBAL
 * request from the controls. When the query returns rows, the selected top-N text and drug type
 * name are joined into the report header; otherwise an error message is shown instead of the
 * viewer.
 */
using ERPControls;
using Pos.Bal;
using Pos.Bal.Master;
using Pos.Model;
using Pos.Model.Master;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Pos.Ui.Report
{
    public class frmFastMovingDrugReport : POS.eForm
    {
        /// <summary>
        /// Its selected value is the row count sent as TopRecord; the items come from
        /// BindTopRecord.
        /// </summary>
        private eComboBox combtoprecord;
        private eLabel eLabel3;
        /// <summary>
        /// Its selected value is the hc_Mtm_ID sent as TypeId; index 0 is the added "All List" row
        /// with ID 0.
        /// </summary>
        private eComboBox combdrugtype;
        private eLabel lbl_drugtype;
        private btnPrint btnPrint1;
        /// <summary>
        /// The To date of the report range; dtpInvoicedt below is the From date.
        /// </summary>
        private eDateTimePicker dtpDueDate;
        private eLabel eLabel2;
        private eDateTimePicker dtpInvoicedt;
        private eLabel eLabel1;
        private System.ComponentModel.IContainer components = null;

        public frmFastMovingDrugReport()
        {
            // The binding methods fill controls created here, so InitializeComponent must run
            // first.
            InitializeComponent();
            this.BindDrugType();
            this.BindTopRecord();
        }
        private void BindDrugType()
        {
            clsMedicineTypeMasterBal objClsCommon = new clsMedicineTypeMasterBal();
            // The medicine type list is requested with a different SP_STATUS when
            // clsGlobal.IsForDpos is set.
            if (clsGlobal.IsForDpos)
            {
                objClsCommon.SP_STATUS = "FillHelp_Dpos";
            }
            else
            {
                objClsCommon.SP_STATUS = "FillHelp";
            }

            DataTable BindingDT = new DataTable();
            BindingDT = objClsCommon.GetDataTable(objClsCommon);
            // A row with ID 0 and name "All List" is put at index 0, so Operation can treat index
            // 0 as every drug type.
            DataRow dr = BindingDT.NewRow();
            dr["hc_Mtm_ID"] = 0;
            dr["hc_Mtm_TypeCode"] = "0";
            dr["hc_Mtm_TypeName"] = "All List";
            BindingDT.Rows.InsertAt(dr, 0);
            clsCommon.BindeCombo(this.combdrugtype, BindingDT, "hc_Mtm_TypeName", "hc_Mtm_ID");
        }
        private void BindTopRecord()
        {
            // Builds the fixed top-N choices; each row pairs the count sent to the query with its
            // display text.
            DataTable dt = new DataTable();
            dt.Columns.Add("TopValue", typeof(int));
            dt.Columns.Add("TopItem", typeof(string));
            DataRow dr = dt.NewRow();
            dr["TopValue"] = 10;
            dr["TopItem"] = "Top 10"; ;
            // InsertAt with a position past the current row count appends the row, so the rows end
            // up in the order 10, 20, 50, 100, All List.
            dt.Rows.InsertAt(dr, 1);

            DataRow dr1 = dt.NewRow();
            dr1["TopValue"] = 20;
            dr1["TopItem"] = "Top 20"; ;
            dt.Rows.InsertAt(dr1, 2);

            DataRow dr2 = dt.NewRow();
            dr2["TopValue"] = 50;
            dr2["TopItem"] = "Top 50"; ;
            dt.Rows.InsertAt(dr2, 3);

            DataRow dr3 = dt.NewRow();
            dr3["TopValue"] = 100;
            dr3["TopItem"] = "Top 100"; ;
            dt.Rows.InsertAt(dr3, 4);

            DataRow dr4 = dt.NewRow();
            // The All List choice sends int.MaxValue, the largest value the int column holds, as
            // the top count.
            dr4["TopValue"] = int.MaxValue;
            dr4["TopItem"] = "All List"; ;
            dt.Rows.InsertAt(dr4, 5);


            clsCommon.BindeCombo(this.combtoprecord, dt, "TopItem", "TopValue");

        }
        public bool Validation()
        {
            try
            {
                // Only the date parts are compared, so a same-day range passes; a To date before
                // the From date is rejected and focus moves to the To picker.
                if (this.dtpDueDate.Value.Date < this.dtpInvoicedt.Value.Date)
                {
                    clsCommon.ShowErrorMessage("Please Enter Valid Due Date.");
                    this.dtpDueDate.Focus();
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
        private void Operation()
        {
            try
            {
                if (!this.Validation())
                {
                    return;
                }
                clsReportBAL pobj_ReportBal = new clsReportBAL();
                pobj_ReportBal.FromDate = this.dtpInvoicedt.Value.Date;
                // Extends the To date to one minute before midnight so the whole last day falls
                // inside the range; picking 5 March gives 5 March 23:59.
                pobj_ReportBal.ToDate = this.dtpDueDate.Value.Date.AddDays(1.0).AddMinutes(-1.0);
                pobj_ReportBal.TypeId = Convert.ToInt32(combdrugtype.SelectedValue);
                pobj_ReportBal.TopRecord = Convert.ToInt32(combtoprecord.SelectedValue);

                DataTable dt = new DataTable();
                dt = pobj_ReportBal.GetFastMovingItemsReportDataTable(pobj_ReportBal, null);
                if (dt.Rows.Count > 0)
                {
                    string drugtype = "";
                    // Index 0 is the "All List" row from BindDrugType, so that text is set
                    // directly; otherwise the visible name of the chosen type is used. With Top 10
                    // and index 0 the header reads "Top 10 Fast Moving Items(Drug Type-All List)".
                    if (this.combdrugtype.SelectedIndex != 0)
                    {
                        drugtype = this.combdrugtype.GetItemText(this.combdrugtype.SelectedItem);
                    }
                    else
                    {
                        drugtype = "All List";
                    }
                    frmReportViewer _fmr = new frmReportViewer(dt, "rptFastMovingDrugReport.rdlc", this.combtoprecord.GetItemText(this.combtoprecord.SelectedItem) // this passing header of Report(Fast moving items)
                        + " Fast Moving Items(Drug Type-" + drugtype + ")" // this passing header of Report(Fast moving items)
                        , Convert.ToDateTime(pobj_ReportBal.FromDate).Date.ToShortDateString(), Convert.ToDateTime(pobj_ReportBal.ToDate).Date.ToShortDateString(), drugtype);
                    _fmr.Show();
                }
                else
                {
                    clsCommon.ShowErrorMessage("Data Not Found.");
                }
            }
            catch (Exception)
            {
                // Any exception while building the request, querying or opening the viewer shows
                // the base form's TR_MODE text rather than the exception message.
                clsCommon.ShowErrorMessage(base.TR_MODE);
            }
        }
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            this.Operation();
        }
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing from code and only after it
            // has been created.
            if (disposing && this.components !=null )
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pos.Ui.Report.frmFastMovingDrugReport));
            this.combtoprecord = new ERPControls.eComboBox();
            this.eLabel3 = new ERPControls.eLabel();
            this.combdrugtype = new ERPControls.eComboBox();
            this.lbl_drugtype = new ERPControls.eLabel();
            this.btnPrint1 = new ERPControls.btnPrint();
            this.dtpDueDate = new ERPControls.eDateTimePicker();
            this.eLabel2 = new ERPControls.eLabel();
            this.dtpInvoicedt = new ERPControls.eDateTimePicker();
            this.eLabel1 = new ERPControls.eLabel();
            base.SuspendLayout();
            this.combtoprecord.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.combtoprecord.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.combtoprecord.BorderColor = Color.Black;
            this.combtoprecord.BorderStyle = ButtonBorderStyle.Solid;
            this.combtoprecord.Font = new Font("Segoe UI", 9f);
            this.combtoprecord.ForeColor = Color.FromArgb(102, 102, 102);
            this.combtoprecord.FormattingEnabled = true;
            this.combtoprecord.Location = new Point(363, 57);
            this.combtoprecord.Name = "combtoprecord";
            this.combtoprecord.Size = new Size(113, 23);
            this.combtoprecord.TabIndex = 2;
            this.combtoprecord.WatermarkText = null;
            this.eLabel3.AutoSize = true;
            this.eLabel3.BackColor = Color.Transparent;
            this.eLabel3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.eLabel3.ForeColor = Color.FromArgb(102, 102, 102);
            this.eLabel3.Location = new Point(279, 61);
            this.eLabel3.Name = "eLabel3";
            this.eLabel3.Size = new Size(81, 13);
            this.eLabel3.TabIndex = 307;
            this.eLabel3.Text = "Top Record :";
            this.combdrugtype.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.combdrugtype.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.combdrugtype.BorderColor = Color.Black;
            this.combdrugtype.BorderStyle = ButtonBorderStyle.Solid;
            this.combdrugtype.Font = new Font("Segoe UI", 9f);
            this.combdrugtype.ForeColor = Color.FromArgb(102, 102, 102);
            this.combdrugtype.FormattingEnabled = true;
            this.combdrugtype.Location = new Point(152, 57);
            this.combdrugtype.Name = "combdrugtype";
            this.combdrugtype.Size = new Size(113, 23);
            this.combdrugtype.TabIndex = 1;
            this.combdrugtype.WatermarkText = null;
            this.lbl_drugtype.AutoSize = true;
            this.lbl_drugtype.BackColor = Color.Transparent;
            this.lbl_drugtype.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_drugtype.ForeColor = Color.FromArgb(102, 102, 102);
            this.lbl_drugtype.Location = new Point(73, 61);
            this.lbl_drugtype.Name = "lbl_drugtype";
            this.lbl_drugtype.Size = new Size(76, 13);
            this.lbl_drugtype.TabIndex = 305;
            this.lbl_drugtype.Text = "Drug Type :";
            this.btnPrint1.FlatAppearance.BorderColor = Color.Black;
            this.btnPrint1.FlatStyle = FlatStyle.Flat;
            this.btnPrint1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnPrint1.Image = (Image)resources.GetObject("btnPrint1.Image");
            this.btnPrint1.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrint1.Location = new Point(246, 126);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new Size(116, 23);
            this.btnPrint1.TabIndex = 5;
            this.btnPrint1.Text = "Show Report";
            this.btnPrint1.TextAlign = ContentAlignment.MiddleRight;
            this.btnPrint1.UseVisualStyleBackColor = true;
            this.btnPrint1.Click += new EventHandler(this.btnPrint1_Click);
            this.dtpDueDate.CalendarForeColor = Color.FromArgb(50, 50, 50);
            this.dtpDueDate.CustomFormat = "dd/MM/yyyy ";
            this.dtpDueDate.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpDueDate.Format = DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new Point(363, 81);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new Size(113, 21);
            this.dtpDueDate.TabIndex = 4;
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = Color.Transparent;
            this.eLabel2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.eLabel2.ForeColor = Color.FromArgb(102, 102, 102);
            this.eLabel2.Location = new Point(330, 87);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new Size(30, 13);
            this.eLabel2.TabIndex = 304;
            this.eLabel2.Text = "To :";
            this.dtpInvoicedt.CalendarForeColor = Color.FromArgb(50, 50, 50);
            this.dtpInvoicedt.CustomFormat = "dd/MM/yyyy ";
            this.dtpInvoicedt.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpInvoicedt.Format = DateTimePickerFormat.Custom;
            this.dtpInvoicedt.Location = new Point(152, 81);
            this.dtpInvoicedt.Name = "dtpInvoicedt";
            this.dtpInvoicedt.Size = new Size(113, 21);
            this.dtpInvoicedt.TabIndex = 3;
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = Color.Transparent;
            this.eLabel1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.eLabel1.ForeColor = Color.FromArgb(102, 102, 102);
            this.eLabel1.Location = new Point(104, 85);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new Size(45, 13);
            this.eLabel1.TabIndex = 301;
            this.eLabel1.Text = "From :";
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(589, 193);
            base.Controls.Add(this.combtoprecord);
            base.Controls.Add(this.eLabel3);
            base.Controls.Add(this.combdrugtype);
            base.Controls.Add(this.lbl_drugtype);
            base.Controls.Add(this.btnPrint1);
            base.Controls.Add(this.dtpDueDate);
            base.Controls.Add(this.eLabel2);
            base.Controls.Add(this.dtpInvoicedt);
            base.Controls.Add(this.eLabel1);
            base.Name = "frmFastMovingDrugReport";
            this.Text = "frmFastMovingDrugReport";
            base.Controls.SetChildIndex(this.eLabel1, 0);
            base.Controls.SetChildIndex(this.dtpInvoicedt, 0);
            base.Controls.SetChildIndex(this.eLabel2, 0);
            base.Controls.SetChildIndex(this.dtpDueDate, 0);
            base.Controls.SetChildIndex(this.btnPrint1, 0);
            base.Controls.SetChildIndex(this.lbl_drugtype, 0);
            base.Controls.SetChildIndex(this.combdrugtype, 0);
            base.Controls.SetChildIndex(this.eLabel3, 0);
            base.Controls.SetChildIndex(this.combtoprecord, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
