using ERPControls;

namespace Pos.Ui.Master
{
    partial class frmStoreRegistration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtStoreCode = new ERPControls.eTextBox();
            this.eLabel6 = new ERPControls.eLabel();
            this.lblMobile = new ERPControls.eLabel();
            this.btnRegister = new ERPControls.btnMisc();
            this.eLabel1 = new ERPControls.eLabel();
            this.txtOTP = new ERPControls.eTextBox();
            this.btnSendOTP = new ERPControls.btnMisc();
            this.SuspendLayout();
            // 
            // txtStoreCode
            // 
            this.txtStoreCode.BackColor = System.Drawing.Color.White;
            this.txtStoreCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStoreCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtStoreCode.DataType = ERPControls.eTextBox.enmDataType.String;
            this.txtStoreCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStoreCode.ForeColor = System.Drawing.Color.FromArgb(50,50,50);
            this.txtStoreCode.handleKey = false;
            this.txtStoreCode.IsRequired = false;
            this.txtStoreCode.Location = new System.Drawing.Point(99, 48);
            this.txtStoreCode.MaxLength = 10;
            this.txtStoreCode.Name = "txtStoreCode";
            this.txtStoreCode.RoundOff = false;
            this.txtStoreCode.Size = new System.Drawing.Size(154, 23);
            this.txtStoreCode.TabIndex = 4;
            this.txtStoreCode.WatermarkText = "Store Code";

            // 
            // eLabel6
            // 
            this.eLabel6.AutoSize = true;
            this.eLabel6.BackColor = System.Drawing.Color.Transparent;
            this.eLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel6.ForeColor = System.Drawing.Color.FromArgb(102,102,102);
            this.eLabel6.Location = new System.Drawing.Point(24, 51);
            this.eLabel6.Name = "eLabel6";
            this.eLabel6.Size = new System.Drawing.Size(71, 15);
            this.eLabel6.TabIndex = 5;
            this.eLabel6.Text = "Store Code :";

            // 
            // lblMobile
            // 
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.ForeColor = System.Drawing.Color.Green;
            this.lblMobile.Location = new System.Drawing.Point(99, 110);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(263, 33);
            this.lblMobile.TabIndex = 54;
            // 
            // btnRegister
            // 
            this.btnRegister.Enabled = false;
            this.btnRegister.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnRegister.Image = global::Pos.Ui.Properties.Resources.Register;
            this.btnRegister.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegister.Location = new System.Drawing.Point(99, 177);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(111, 27);
            this.btnRegister.TabIndex = 56;
            this.btnRegister.Text = "Resgister";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.eLabel1.Location = new System.Drawing.Point(29, 151);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(66, 15);
            this.eLabel1.TabIndex = 58;
            this.eLabel1.Text = "Enter OTP :";
            // 
            // txtOTP
            // 
            this.txtOTP.BackColor = System.Drawing.Color.White;
            this.txtOTP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTP.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtOTP.DataType = ERPControls.eTextBox.enmDataType.Integer;
            this.txtOTP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOTP.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.txtOTP.handleKey = false;
            this.txtOTP.IsRequired = false;
            this.txtOTP.Location = new System.Drawing.Point(99, 148);
            this.txtOTP.MaxLength = 4;
            this.txtOTP.Name = "txtOTP";
            this.txtOTP.RoundOff = false;
            this.txtOTP.Size = new System.Drawing.Size(111, 23);
            this.txtOTP.TabIndex = 57;
            this.txtOTP.WatermarkText = "OTP";
            // 
            // btnSendOTP
            // 
            this.btnSendOTP.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSendOTP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendOTP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnSendOTP.Image = global::Pos.Ui.Properties.Resources.if_phone_1540177;
            this.btnSendOTP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendOTP.Location = new System.Drawing.Point(99, 77);
            this.btnSendOTP.Name = "btnSendOTP";
            this.btnSendOTP.Size = new System.Drawing.Size(111, 27);
            this.btnSendOTP.TabIndex = 59;
            this.btnSendOTP.Text = "Send OTP";
            this.btnSendOTP.UseVisualStyleBackColor = true;
            this.btnSendOTP.Click += new System.EventHandler(this.btnSendOTP_Click);
            // 
            // frmStoreRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 216);
            this.Controls.Add(this.btnSendOTP);
            this.Controls.Add(this.eLabel1);
            this.Controls.Add(this.txtOTP);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtStoreCode);
            this.Controls.Add(this.eLabel6);
            this.Name = "frmStoreRegistration";
            this.Text = "Registration";
            this.Controls.SetChildIndex(this.eLabel6, 0);
            this.Controls.SetChildIndex(this.txtStoreCode, 0);
            this.Controls.SetChildIndex(this.lblMobile, 0);
            this.Controls.SetChildIndex(this.btnRegister, 0);
            this.Controls.SetChildIndex(this.txtOTP, 0);
            this.Controls.SetChildIndex(this.eLabel1, 0);
            this.Controls.SetChildIndex(this.btnSendOTP, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private eTextBox txtStoreCode;
        private eLabel eLabel6;
        private eLabel lblMobile;
        private btnMisc btnRegister;
        private eLabel eLabel1;
        private eTextBox txtOTP;
        private btnMisc btnSendOTP;
    }
}
