using System.Windows.Forms;

namespace ERPGridFilter
{
    /// <summary>
    /// The grid filter library is not in the repo. Its only caller (frmAddManufactureToBatch)
    /// constructs the manager and uses nothing more, so it only keeps the grid it serves.
    /// </summary>
    public class ERPFilterManager
    {
        private DataGridView dataGridView;

        public ERPFilterManager(DataGridView dataGridView, bool autoFilter)
        {
            this.dataGridView = dataGridView;
        }
    }
}
