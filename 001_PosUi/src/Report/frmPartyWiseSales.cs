/*
 * Shows a sales report for one chosen customer over a date range. On load, the help control
 * hcVendor is filled with the vendor list, with VEN_CODE as code and VEN_NAME as description. Show
 * Report requires a selected customer and a To date not before the From date. It then puts the
 * dates and the selected code into the same business object, fetches the rows and opens them in a
 * report viewer titled with the customer's description. Loading and reporting share one business
 * object, so each step sets SP_STATUS just before its own fetch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Pos.Bal;
using Pos.Model;

namespace Pos.Ui.Report
{
    public class frmPartyWiseSales : POS.eForm
    {
        private ERPControls.HelpControl hcVendor;
        private ERPControls.eLabel eLabel32;
        private ERPControls.eDateTimePicker dtpDueDate;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eDateTimePicker dtpInvoicedt;
        private ERPControls.eLabel eLabel1;
        private ERPControls.btnPrint btnPrint1;
        private System.Windows.Forms.DataGridViewTextBoxColumn VEN_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VEN_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn VEN_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAAD_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VEN_ADDRESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_CreditDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn StateId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_Vt_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vt_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Contact_PersonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatientStaId;
        /// <summary>
        /// Shared by FILL_VENDOR_CONTROL and Operation; whichever ran last leaves its SP_STATUS and
        /// field values in place.
        /// </summary>
        clsSalesInvoiceBAL obj = new clsSalesInvoiceBAL();
        private System.ComponentModel.IContainer components = null;
        
        public frmPartyWiseSales()
        {
            InitializeComponent();
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            Operation();
        }

        /// <summary>
        /// Called once from the Load handler. If the fetch throws, the list stays unbound and the
        /// exception message is shown.
        /// </summary>
        private void FILL_VENDOR_CONTROL()
        {
            try
            {
                obj.SP_STATUS = "FillVendor";
                ERPControls.clsCommon.BindHelpControl(hcVendor, obj.GetDataTable(obj, null, true), "VEN_CODE", "VEN_NAME");
            }
            catch (System.Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void Operation()
        {
            try
            {

                

                if (Validation() == false) return;
                obj.Sih_Date = dtpInvoicedt.Value.Date;
                // The end of the range becomes 23:59 of the To date, e.g. 5 April becomes 5 April
                // 23:59, so that day's sales are included.
                obj.Sih_DueDate = dtpDueDate.Value.Date.AddDays(1).AddMinutes(-1);
                // The selected customer's code travels to the query in Sih_Remark, converted to a
                // string by clsConvert.
                obj.Sih_Remark = clsConvert.GetType<string>(hcVendor.Code);
                obj.SP_STATUS = "PartyWiseSalesReport";
                DataTable PurchaseDt = new DataTable();
                PurchaseDt = obj.GetDataTable(obj, null, true);


                // The title appends the customer description after "Party Wise Sales - "; the
                // final report argument is an empty string.
                frmReportViewer frmrpt = new frmReportViewer(PurchaseDt, "rptInvoicePartyWise_Dpos.rdlc", "Party Wise Sales - " + hcVendor.Description, Convert.ToDateTime(obj.Sih_Date).Date.ToShortDateString(), Convert.ToString(Convert.ToDateTime(obj.Sih_DueDate).Date.ToShortDateString()),"");
                frmrpt.Show();
            }
            catch (Exception)
            {
                ERPControls.clsCommon.ShowErrorMessage(this.TR_MODE);
            }
        }


        public bool Validation()
        {
            try
            {

                // An Id of 0, the value set at design time, counts as no customer selected.
                if (hcVendor.Id == 0)
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Select Party");
                    dtpDueDate.Focus();
                    return false;
                }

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

        private void frmPartyWiseSales_Load(object sender, EventArgs e)
        {
            FILL_VENDOR_CONTROL();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The eleven columns given to hcVendor set which vendor fields its list
        /// binds, and hidden ones are carried but not shown; PatientStaId binds StateId as well.
        /// The Load handler is wired here, so the vendor list fills when the form opens.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartyWiseSales));
            this.hcVendor = new ERPControls.HelpControl();
            this.eLabel32 = new ERPControls.eLabel();
            this.dtpDueDate = new ERPControls.eDateTimePicker();
            this.eLabel2 = new ERPControls.eLabel();
            this.dtpInvoicedt = new ERPControls.eDateTimePicker();
            this.eLabel1 = new ERPControls.eLabel();
            this.btnPrint1 = new ERPControls.btnPrint();
            this.VEN_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VEN_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VEN_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAAD_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VEN_ADDRESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_CreditDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_Vt_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vt_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Contact_PersonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatientStaId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // hcVendor
            // 
            this.hcVendor.BackColor = System.Drawing.Color.Transparent;
            this.hcVendor.Caption = null;
            this.hcVendor.Code = "";
            this.hcVendor.Columns = new System.Windows.Forms.DataGridViewTextBoxColumn[] {
        this.VEN_ID,
        this.VEN_CODE,
        this.VEN_NAME,
        this.VAAD_ID,
        this.VEN_ADDRESS,
        this.Vendor_CreditDays,
        this.StateId,
        this.Vendor_Vt_Id,
        this.Vt_name,
        this.Contact_PersonName,
        this.PatientStaId};
            this.hcVendor.DataSource = null;
            this.hcVendor.Description = "";
            this.hcVendor.FilterKey = "";
            this.hcVendor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hcVendor.HeaderText = "Customer List";
            this.hcVendor.Id = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hcVendor.Key = null;
            this.hcVendor.KeyDetail = null;
            this.hcVendor.Location = new System.Drawing.Point(146, 63);
            this.hcVendor.longId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hcVendor.MaxLen = 0;
            this.hcVendor.Name = "hcVendor";
            this.hcVendor.Size = new System.Drawing.Size(351, 23);
            this.hcVendor.TabIndex = 269;
            // 
            // eLabel32
            // 
            this.eLabel32.AutoSize = true;
            this.eLabel32.BackColor = System.Drawing.Color.Transparent;
            this.eLabel32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel32.Location = new System.Drawing.Point(78, 67);
            this.eLabel32.Name = "eLabel32";
            this.eLabel32.Size = new System.Drawing.Size(65, 15);
            this.eLabel32.TabIndex = 270;
            this.eLabel32.Text = "Customer :";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpDueDate.CustomFormat = "dd/MM/yyyy ";
            this.dtpDueDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(384, 108);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(113, 21);
            this.dtpDueDate.TabIndex = 272;
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(351, 113);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(29, 13);
            this.eLabel2.TabIndex = 274;
            this.eLabel2.Text = "To :";
            // 
            // dtpInvoicedt
            // 
            this.dtpInvoicedt.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpInvoicedt.CustomFormat = "dd/MM/yyyy ";
            this.dtpInvoicedt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInvoicedt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoicedt.Location = new System.Drawing.Point(146, 108);
            this.dtpInvoicedt.Name = "dtpInvoicedt";
            this.dtpInvoicedt.Size = new System.Drawing.Size(108, 21);
            this.dtpInvoicedt.TabIndex = 271;
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(93, 112);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(49, 13);
            this.eLabel1.TabIndex = 273;
            this.eLabel1.Text = "From  :";
            // 
            // btnPrint1
            // 
            this.btnPrint1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrint1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint1.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint1.Image")));
            this.btnPrint1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint1.Location = new System.Drawing.Point(237, 164);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(116, 23);
            this.btnPrint1.TabIndex = 275;
            this.btnPrint1.Text = "Show Report";
            this.btnPrint1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint1.UseVisualStyleBackColor = true;
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // VEN_ID
            // 
            this.VEN_ID.DataPropertyName = "VEN_ID";
            this.VEN_ID.HeaderText = "ID";
            this.VEN_ID.Name = "VEN_ID";
            // 
            // VEN_CODE
            // 
            this.VEN_CODE.DataPropertyName = "VEN_CODE";
            this.VEN_CODE.HeaderText = "Code";
            this.VEN_CODE.Name = "VEN_CODE";
            // 
            // VEN_NAME
            // 
            this.VEN_NAME.DataPropertyName = "VEN_NAME";
            this.VEN_NAME.HeaderText = "Name";
            this.VEN_NAME.Name = "VEN_NAME";
            // 
            // VAAD_ID
            // 
            this.VAAD_ID.DataPropertyName = "VAAD_ID";
            this.VAAD_ID.HeaderText = "Add. No.";
            this.VAAD_ID.Name = "VAAD_ID";
            this.VAAD_ID.Visible = false;
            // 
            // VEN_ADDRESS
            // 
            this.VEN_ADDRESS.DataPropertyName = "VEN_ADDRESS";
            this.VEN_ADDRESS.HeaderText = "Address";
            this.VEN_ADDRESS.Name = "VEN_ADDRESS";
            // 
            // Vendor_CreditDays
            // 
            this.Vendor_CreditDays.DataPropertyName = "Vendor_CreditDays";
            this.Vendor_CreditDays.Name = "Vendor_CreditDays";
            this.Vendor_CreditDays.Visible = false;
            // 
            // StateId
            // 
            this.StateId.DataPropertyName = "StateId";
            this.StateId.Name = "StateId";
            this.StateId.Visible = false;
            // 
            // Vendor_Vt_Id
            // 
            this.Vendor_Vt_Id.DataPropertyName = "Vendor_Vt_Id";
            this.Vendor_Vt_Id.Name = "Vendor_Vt_Id";
            this.Vendor_Vt_Id.Visible = false;
            // 
            // Vt_name
            // 
            this.Vt_name.DataPropertyName = "Vt_name";
            this.Vt_name.HeaderText = "Vendor Type";
            this.Vt_name.Name = "Vt_name";
            this.Vt_name.Visible = false;
            // 
            // Contact_PersonName
            // 
            this.Contact_PersonName.DataPropertyName = "Contact_PersonName";
            this.Contact_PersonName.HeaderText = "Contact PersonName";
            this.Contact_PersonName.Name = "Contact_PersonName";
            // 
            // PatientStaId
            // 
            this.PatientStaId.DataPropertyName = "StateId";
            this.PatientStaId.Name = "PatientStaId";
            // 
            // frmPartyWiseSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 201);
            this.Controls.Add(this.btnPrint1);
            this.Controls.Add(this.dtpDueDate);
            this.Controls.Add(this.eLabel2);
            this.Controls.Add(this.dtpInvoicedt);
            this.Controls.Add(this.eLabel1);
            this.Controls.Add(this.hcVendor);
            this.Controls.Add(this.eLabel32);
            this.Name = "frmPartyWiseSales";
            this.Text = "frmPartyWiseSales";
            this.Load += new System.EventHandler(this.frmPartyWiseSales_Load);
            this.Controls.SetChildIndex(this.eLabel32, 0);
            this.Controls.SetChildIndex(this.hcVendor, 0);
            this.Controls.SetChildIndex(this.eLabel1, 0);
            this.Controls.SetChildIndex(this.dtpInvoicedt, 0);
            this.Controls.SetChildIndex(this.eLabel2, 0);
            this.Controls.SetChildIndex(this.dtpDueDate, 0);
            this.Controls.SetChildIndex(this.btnPrint1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
