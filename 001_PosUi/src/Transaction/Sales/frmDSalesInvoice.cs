using System.Data;
using ERPControls;

namespace Pos.Ui.Transaction.Sales
{
    /// <summary>The distributor POS's invoice (frmDSalesInvoiceList): a sales invoice whose customers are stores, showing the store's contact person.</summary>
    public class frmDSalesInvoice : frmSalesInvoice
    {
        public eLabel lblContact = new eLabel() { Left = 510, Top = 83, Width = 260 };

        public frmDSalesInvoice()
        {
            Name = "frmDSalesInvoice";
            Text = "Distributor Sales Invoice";
            txtRemark.Width = 150;
            Controls.Add(lblContact);
            cmbCustomer.SelectedIndexChanged += (s, e) =>
            {
                DataRowView customer = cmbCustomer.SelectedItem as DataRowView;
                lblContact.Text = customer == null ? "" : "Contact: " + customer["Contact_PersonName"];
            };
        }
    }
}
