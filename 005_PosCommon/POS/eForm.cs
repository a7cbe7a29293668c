using System.Windows.Forms;

namespace POS
{
    /// <summary>What a form is doing with its record; ADD is the default, so a new form opens for insert.</summary>
    public enum TRANSACTIONMODE
    {
        ADD, EDIT, DELETE, VIEW, UPDATE, INSERT, MODIFY, CANCELLED, NEW, NORMAL, READ, SAVE,
        Add, Update, Delete, View, New, Post
    }

    /// <summary>Base of every entry and list form.</summary>
    public class eForm : Form
    {
        public TRANSACTIONMODE TR_MODE { get; set; }

        /// <summary>Which variant of a shared screen this is (Bank, Cash, Note; IND for indents).</summary>
        public string Prefix { get; set; }

        public eForm()
        {
            Font = new System.Drawing.Font("Segoe UI", 9F);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
