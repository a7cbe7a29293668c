/*
 * Sync window that reuses frmSync, adding only its designer-built layout.
 */
using Pos.cPOSSync;

namespace Pos.Ui.cPOS
{
    public partial class frmcPOSSync : frmSync
    {
        public frmcPOSSync()
        {
            InitializeComponent();
        }
    }
}
