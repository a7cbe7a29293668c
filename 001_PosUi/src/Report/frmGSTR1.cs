/*
 * Asks for a date range and opens the GSTR-1 report for it. Show Report calls Operation, which
 * validates the range and copies the dates into the shared clsSalesInvoiceBAL field with SP_STATUS
 * "GSTR1". It then fetches a table through GetDataTable and opens it in frmReportViewer with the
 * header "GSTR-1" and the label "ALL". The viewer is opened whatever the number of rows returned.
 */
using Pos.Bal;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Pos.Ui.Report
{
    using ERPControls;
    using System.ComponentModel;
    using System.Drawing;

    public class frmGSTR1 : POS.eForm
    {
        /// <summary>
        /// One request object is kept for the life of the form; Operation overwrites its dates,
        /// Sid_Mm_Id and SP_STATUS before every query.
        /// </summary>
        clsSalesInvoiceBAL obj = new clsSalesInvoiceBAL();
        clsCommon objclsCommon = new clsCommon();
        private btnPrint btnPrint1;
        private eDateTimePicker dtpDueDate;
        private eLabel eLabel2;
        private eDateTimePicker dtpInvoicedt;
        private eLabel eLabel1;
        private IContainer components = null;

        public frmGSTR1()
        {
            this.InitializeComponent();
        }
        private void frmGSTR1_Load(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {

                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        public bool Validation()
        {
            try
            {
                // Only the date parts are compared, so From and To may be the same day; an earlier
                // To date is rejected and focus moves to the To picker.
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
                if (!Validation())
                    return;

                obj.Sih_Date = dtpInvoicedt.Value.Date;
                // The To date becomes 23:59 of the chosen day, so invoices dated anywhere in that
                // day fall in range; for example, 31 March becomes 31 March 23:59.
                obj.Sih_DueDate = dtpDueDate.Value.Date.AddDays(1).AddMinutes(-1);
                obj.Sid_Mm_Id = 0;
                obj.SP_STATUS = "GSTR1";

                DataTable dtbl = new DataTable();
                if (!clsGlobal.IsForDpos)
                {
                    dtbl = obj.GetDataTable(obj, null, false);

                    // The viewer receives the request dates as short date strings, which drops the
                    // 23:59 time added to the To date.
                    frmReportViewer objfrmReportViewer = new frmReportViewer(dtbl, "GSTR_New.rdlc", "GSTR-1", Convert.ToDateTime(obj.Sih_Date).Date.ToShortDateString(), Convert.ToString(Convert.ToDateTime(obj.Sih_DueDate).Date.ToShortDateString()), "ALL");
                    objfrmReportViewer.Show();
                }
                else
                {
                    dtbl = obj.GetDataTable(obj, null, false);

                    frmReportViewer objfrmReportViewer = new frmReportViewer(dtbl, "GSTR_New.rdlc", "GSTR-1", Convert.ToDateTime(obj.Sih_Date).Date.ToShortDateString(), Convert.ToString(Convert.ToDateTime(obj.Sih_DueDate).Date.ToShortDateString()), "ALL");
                    objfrmReportViewer.Show();

                }

            }
            catch (Exception)
            {
                // Any exception shows the base form's TR_MODE text rather than the exception
                // message.
                clsCommon.ShowErrorMessage(TR_MODE);
            }
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            Operation();
        }
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing from code and only after it
            // has been created.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pos.Ui.Report.frmGSTR1));
            this.btnPrint1 = new ERPControls.btnPrint();
            this.dtpDueDate = new ERPControls.eDateTimePicker();
            this.eLabel2 = new ERPControls.eLabel();
            this.dtpInvoicedt = new ERPControls.eDateTimePicker();
            this.eLabel1 = new ERPControls.eLabel();
            this.SuspendLayout();
            // 
            // btnPrint1
            // 
            this.btnPrint1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrint1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint1.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint1.Image")));
            this.btnPrint1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint1.Location = new System.Drawing.Point(182, 92);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(116, 29);
            this.btnPrint1.TabIndex = 3;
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
            this.dtpDueDate.Location = new System.Drawing.Point(304, 48);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(113, 21);
            this.dtpDueDate.TabIndex = 2;
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(271, 52);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(30, 13);
            this.eLabel2.TabIndex = 255;
            this.eLabel2.Text = "To :";
            // 
            // dtpInvoicedt
            // 
            this.dtpInvoicedt.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpInvoicedt.CustomFormat = "dd/MM/yyyy ";
            this.dtpInvoicedt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInvoicedt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoicedt.Location = new System.Drawing.Point(102, 48);
            this.dtpInvoicedt.Name = "dtpInvoicedt";
            this.dtpInvoicedt.Size = new System.Drawing.Size(113, 21);
            this.dtpInvoicedt.TabIndex = 1;
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(54, 52);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(45, 13);
            this.eLabel1.TabIndex = 256;
            this.eLabel1.Text = "From :";
            // 
            // frmGSTR1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 138);
            this.Controls.Add(this.eLabel1);
            this.Controls.Add(this.btnPrint1);
            this.Controls.Add(this.dtpDueDate);
            this.Controls.Add(this.eLabel2);
            this.Controls.Add(this.dtpInvoicedt);
            this.Name = "frmGSTR1";
            this.Text = "GSTR1";
            this.Load += new System.EventHandler(this.frmGSTR1_Load);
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
