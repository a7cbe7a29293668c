using System.Windows.Forms;

namespace ERPControls
{
    public enum enumFileSizeIn
    {
        MB = 1
    }

    /// <summary>Attachment box; frmIndentMaster removes its tab at load, so the settings are stored only.</summary>
    public class usrAttachmentControl : UserControl
    {
        public string AC_Caption { get; set; }
        public DOCUMENT_TYPE AC_DocType { get; set; }
        public string AC_Filter { get; set; }
        public string AC_InitialDirectory { get; set; }
        public int AC_NoOfFile { get; set; }
        public int AC_Size { get; set; }
        public enumFileSizeIn AC_SizeIn { get; set; }
    }
}
