/*
 * Asks which copy of an invoice to print and, on OK, writes the chosen caption into the owning
 * list's strP and closes with OK.
 */
using System;
using System.Windows.Forms;
using ERPControls;

namespace Pos.Ui.Transaction.Sales
{
    /// <summary>The copy of a distributor's invoice to print (GST: original, duplicate, triplicate); OK hands it to the list's strP.</summary>
    public class frmPrintSelection : POS.eForm
    {
        frmDSalesInvoiceList owner;
        public eComboBox cmbPrint = new eComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        public btnOk btnOk = new btnOk() { Text = "&OK" };

        public frmPrintSelection(frmDSalesInvoiceList owner)
        {
            this.owner = owner;
            Name = "frmPrintSelection";
            Text = "Print Selection";
            ClientSize = new System.Drawing.Size(300, 90);
            cmbPrint.Items.AddRange(new object[] { "Original for Recipient", "Duplicate for Transporter", "Triplicate for Supplier" });
            // Starting on the first caption means OK always passes one of the three.
            cmbPrint.SelectedIndex = 0;
            cmbPrint.SetBounds(10, 10, 280, 23);
            btnOk.SetBounds(200, 48, 90, 32);
            Controls.AddRange(new Control[] { cmbPrint, btnOk });
            AcceptButton = btnOk;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            owner.strP = cmbPrint.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
