/*
 * Modal dialog that collects one remark. Ok stores the trimmed text in the public Remark field and
 * closes with OK; Back closes with Cancel. Remark holds the entered text only after an OK close.
 */
using System;
using System.Windows.Forms;
using ERPControls;

namespace Pos.Ui.Transaction.Purchase
{
    /// <summary>Asks for the remark that goes with an Unapprove (frmApprovalSetting).</summary>
    public class frmApprovalStatusRemark : POS.eForm
    {
        #region Controls
        public string Remark = "";
        public eTextBox txtRemark = new eTextBox() { Multiline = true };
        public btnOk btnOk = new btnOk() { Text = "&Ok" };
        public btnBack btnBack = new btnBack() { Text = "&Back" };
        #endregion

        #region --Default Constructor--
        public frmApprovalStatusRemark()
        {
            Name = "frmApprovalStatusRemark";
            Text = "Unapprove Remark";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(380, 150);
            Controls.Add(new eLabel() { Text = "Remark", Left = 10, Top = 12, Width = 80 });
            txtRemark.SetBounds(10, 32, 360, 70);
            btnOk.SetBounds(200, 112, 80, 28);
            btnBack.SetBounds(290, 112, 80, 28);
            btnOk.Click += btnOk_Click;
            // Cancel leaves Remark at its initial empty string.
            btnBack.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.AddRange(new Control[] { txtRemark, btnOk, btnBack });
        }
        #endregion

        #region --Events--
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is trimmed, so a blank or all-space entry still closes with OK and
                // leaves Remark as an empty string.
                Remark = txtRemark.Text.Trim();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
