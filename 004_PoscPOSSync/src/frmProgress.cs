/*
 * Borderless, centred loading form that shows an animated image above a message label; its load
 * handler does nothing.
 */
using System;
using System.Windows.Forms;

namespace Pos.cPOSSync
{
    public partial class frmProgress : Form
    {
        public string lblTitle = string.Empty;
        
        public frmProgress()
        {
            InitializeComponent();
        }

        private void frmProgress_Load(object sender, EventArgs e)
        {

        }
    }
}
