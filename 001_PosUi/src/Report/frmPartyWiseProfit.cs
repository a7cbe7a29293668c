/*
 * Shows a profit report for a date range. The Show Report button checks that the To date is not
 * earlier than the From date, then fills the shared sales invoice business object with the range
 * and a query status. It fetches rows into a DataTable and opens them in a report viewer with the
 * dates in its header. The same business object serves every click, so each run overwrites its
 * dates and status before fetching.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Pos.Bal;
using Pos.Model;
namespace Pos.Ui.Report
{
    public class frmPartyWiseProfit : POS.eForm
    {
        private ERPControls.eLabel eLabel1;
        private ERPControls.btnPrint btnPrint1;
        private ERPControls.eDateTimePicker dtpDueDate;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eDateTimePicker dtpInvoicedt;
        /// <summary>
        /// Shared query object: SP_STATUS chooses what GetDataTable runs, so it must be set before
        /// every fetch.
        /// </summary>
        clsSalesInvoiceBAL obj = new clsSalesInvoiceBAL();
        ERPControls.clsCommon objclsCommon = new ERPControls.clsCommon();
        private System.ComponentModel.IContainer components = null;

        public frmPartyWiseProfit()
        {
            InitializeComponent();
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            Operation();
        }
        private void Operation()
        {
            try
            {
                if (Validation() == false) return;
                obj.Sih_Date = dtpInvoicedt.Value.Date;
                // Moves the end of the range to 23:59 of the To date so sales on the last day
                // count, e.g. 10 March becomes 10 March 23:59.
                obj.Sih_DueDate = dtpDueDate.Value.Date.AddDays(1).AddMinutes(-1);
                obj.Sid_Mm_Id = Convert.ToDecimal(0);
                obj.SP_STATUS = "Report_PartyWise_Profit";
                DataTable PurchaseDt = new DataTable();
                PurchaseDt = obj.GetDataTable(obj, null, true);


                // Both dates reach the report header as short date strings, with the time part
                // dropped; the final argument passes ALL.
                frmReportViewer frmrpt = new frmReportViewer(PurchaseDt, "rptpartywiseprofit.rdlc", "Party Wise Profit", Convert.ToDateTime(obj.Sih_Date).Date.ToShortDateString(), Convert.ToString(Convert.ToDateTime(obj.Sih_DueDate).Date.ToShortDateString()),"ALL");
                frmrpt.Show();
            }
            catch (Exception)
            {
                // Any failure while fetching or opening the report shows TR_MODE instead of the
                // exception text.
                ERPControls.clsCommon.ShowErrorMessage(this.TR_MODE);
            }
        }

        /// <summary>
        /// Equal dates pass. On failure it shows the error, focuses the To picker and returns
        /// false, so Operation stops before querying.
        /// </summary>
        public bool Validation()
        {
            try
            {
                if (dtpDueDate.Value.Date < dtpInvoicedt.Value.Date)
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Enter Valid Due Date.");
                    dtpDueDate.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartyWiseProfit));
            this.eLabel1 = new ERPControls.eLabel();
            this.btnPrint1 = new ERPControls.btnPrint();
            this.dtpDueDate = new ERPControls.eDateTimePicker();
            this.eLabel2 = new ERPControls.eLabel();
            this.dtpInvoicedt = new ERPControls.eDateTimePicker();
            this.SuspendLayout();
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(53, 50);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(45, 13);
            this.eLabel1.TabIndex = 271;
            this.eLabel1.Text = "From :";
            // 
            // btnPrint1
            // 
            this.btnPrint1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrint1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint1.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint1.Image")));
            this.btnPrint1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint1.Location = new System.Drawing.Point(181, 90);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(116, 29);
            this.btnPrint1.TabIndex = 269;
            this.btnPrint1.Text = "Show Report";
            this.btnPrint1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint1.UseVisualStyleBackColor = true;
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpDueDate.CustomFormat = "dd/MM/yyyy ";
            this.dtpDueDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(303, 46);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(113, 21);
            this.dtpDueDate.TabIndex = 268;
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(270, 50);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(30, 13);
            this.eLabel2.TabIndex = 270;
            this.eLabel2.Text = "To :";
            // 
            // dtpInvoicedt
            // 
            this.dtpInvoicedt.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpInvoicedt.CustomFormat = "dd/MM/yyyy ";
            this.dtpInvoicedt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInvoicedt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoicedt.Location = new System.Drawing.Point(101, 46);
            this.dtpInvoicedt.Name = "dtpInvoicedt";
            this.dtpInvoicedt.Size = new System.Drawing.Size(113, 21);
            this.dtpInvoicedt.TabIndex = 267;
            // 
            // frmPartyWiseProfit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 138);
            this.Controls.Add(this.eLabel1);
            this.Controls.Add(this.btnPrint1);
            this.Controls.Add(this.dtpDueDate);
            this.Controls.Add(this.eLabel2);
            this.Controls.Add(this.dtpInvoicedt);
            this.Name = "frmPartyWiseProfit";
            this.Text = "Party Wise Profit";
            this.Controls.SetChildIndex(this.dtpInvoicedt, 0);
            this.Controls.SetChildIndex(this.eLabel2, 0);
            this.Controls.SetChildIndex(this.dtpDueDate, 0);
            this.Controls.SetChildIndex(this.btnPrint1, 0);
            this.Controls.SetChildIndex(this.eLabel1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
