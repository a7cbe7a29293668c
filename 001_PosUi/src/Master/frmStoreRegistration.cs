/*
 * Registers a store in two steps. Send OTP asks clsUpdatePOS to send a code for the entered store
 * code, keeps the reply in responce, and enables Register only when that reply is not "Error".
 * Register then passes the store code, the saved reply and the typed OTP to ValidateStore. It sets
 * DialogResult to OK or Abort, which ends the dialog when the form is shown modally.
 */
using System;
using ERPControls;
using System.Drawing;
using System.Windows.Forms;
using POS;
using Pos.Bal;
using Pos.Model;
using System.Data.SqlClient;
using Pos.Ui.Report;
using Pos.Ui.cPOS;
using System.Management;

namespace Pos.Ui.Master
{
    public partial class frmStoreRegistration : eForm
    {      
        /// <summary>
        /// Holds the last SendOTP reply, which Register passes back; it stays empty until Send OTP
        /// runs.
        /// </summary>
        string responce = string.Empty;
        public frmStoreRegistration()
        {           
            InitializeComponent();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // The check uses the untrimmed text, so a code of only spaces passes here and
                // reaches ValidateStore as an empty string.
                if (txtStoreCode.Text == string.Empty)
                {
                    clsCommon.ShowErrorMessage("Please Enter Store Code.");
                    return;
                }
                if (txtOTP.Text == string.Empty)
                {
                    clsCommon.ShowErrorMessage("Please Enter OTP");
                    return;
                }

                if (clsUpdatePOS.ValidateStore(txtStoreCode.Text.Trim(), responce,txtOTP.Text.Trim()))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Abort;
                }
            }
            catch(Exception)
            {
                // Any exception during validation is reported only as Abort, with no message to
                // the user.
                this.DialogResult = DialogResult.Abort;
            }
        }

        private void btnSendOTP_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the label and disabling Register first keeps a previous reply from
                // surviving a new attempt.
                lblMobile.Text=string.Empty;
                btnRegister.Enabled = false;
                if (txtStoreCode.Text == string.Empty)
                {
                    clsCommon.ShowErrorMessage("Please Enter Store Code.");
                    return;
                }
                responce = clsUpdatePOS.SendOTP(txtStoreCode.Text.Trim());
                // Only the exact string "Error" counts as failure; any other reply is shown as the
                // mobile number.
                if (responce != "Error")
                {
                    lblMobile.ForeColor = Color.Green;
                    lblMobile.Text = "OTP is sent to your registered \n mobile number:" + responce;
                    btnRegister.Enabled = true;
                }
                else
                {
                    lblMobile.ForeColor = Color.Red;
                    lblMobile.Text = responce;
                    btnRegister.Enabled = false;
                }
                
            }
            catch (Exception ex)
            {
                lblMobile.Text = ex.Message;
                btnRegister.Enabled = false;
            }
        }
    }
}
