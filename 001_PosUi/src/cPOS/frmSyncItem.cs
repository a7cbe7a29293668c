/*
 * Shows one button that starts the separate program Pos.cPOSSync.exe from the application's
 * startup folder.
 */
using System;
using System.Windows.Forms;

namespace Pos.Ui.cPOS
{
    public partial class frmSyncItem : POS.eForm
    {
        public frmSyncItem()
        {
            InitializeComponent();
        }

        private void btnSyncronize_Click(object sender, EventArgs e)
        {
            // Process.Start returns at once, so this form does not wait for the sync to finish.
            System.Diagnostics.Process.Start(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Pos.cPOSSync.exe"));
        }
    }
}
