/*
 * Builds the main MDI window's menu from clsCommon.UserRights and opens screens by reflection.
 * FillMenu runs in the constructor, groups each viewable right under a top-level item for its
 * module, and wires the item's click to OpenForm with the row's page name and prefix. OpenForm
 * looks for a Form type with that class name in assemblies whose name starts with "Pos.", creates
 * it, and passes the prefix to eForm screens. It shows the screen as an MDI child, or as a modal
 * dialog for store registration.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ERPControls;

namespace Pos.Ui.Account
{
    /// <summary>
    /// The main menu: an MDI container whose menu lists the screens the signed-in user may view
    /// (clsCommon.UserRights, from MenuMaster), each opened by its form Name.
    /// </summary>
    public class frmMain : Form
    {
        #region Controls
        public MenuStrip mnuMain = new MenuStrip();
        #endregion

        #region --Default Constructor--
        public frmMain()
        {
            Name = "frmMain";
            Text = "Pharmacy POS";
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1100, 720);
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = mnuMain;
            Controls.Add(mnuMain);
            // The menu is built once, here. Rights that change later are not reflected until a new
            // frmMain is created.
            FillMenu();
        }
        #endregion

        #region --Private Functions--
        private void FillMenu()
        {
            // With no rights table the window opens with an empty menu strip.
            if (clsCommon.UserRights == null) { return; }
            foreach (DataRow dr in clsCommon.UserRights.Rows)
            {
                if (!clsConvert.GetType<bool>(dr["URD_View"])) { continue; }
                string module = clsConvert.GetType<string>(dr["M_MODULE"]);
                // The top-level item is looked up by its text, so rows of one module share a
                // single parent whatever their order in the table.
                ToolStripMenuItem parent = mnuMain.Items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == module);
                if (parent == null)
                {
                    parent = new ToolStripMenuItem(module);
                    mnuMain.Items.Add(parent);
                }
                string formName = clsConvert.GetType<string>(dr["URD_Page"]);
                string prefix = clsConvert.GetType<string>(dr["M_PREFIX"]);
                ToolStripMenuItem item = new ToolStripMenuItem(clsConvert.GetType<string>(dr["M_NAME"])) { Name = "mnu" + formName + prefix };
                // formName and prefix are declared inside the loop, so each click handler captures
                // its own row's values.
                item.Click += (s, e) => OpenForm(formName, prefix);
                parent.DropDownItems.Add(item);
            }
        }

        /// <summary>Opens the screen whose class has this form Name, as an MDI child (store registration as a dialog).</summary>
        public Form OpenForm(string formName, string prefix)
        {
            try
            {
                // The type is matched on its short Name, and the first match wins. If nothing
                // matches, First throws, the catch below shows the message, and null is returned.
                Type type = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => a.GetName().Name.StartsWith("Pos."))
                    .SelectMany(a => a.GetTypes())
                    .First(t => t.Name == formName && typeof(Form).IsAssignableFrom(t));
                Form frm = (Form)Activator.CreateInstance(type);
                // An empty prefix leaves the form's own Prefix unchanged.
                if (frm is POS.eForm && prefix != "")
                {
                    ((POS.eForm)frm).Prefix = prefix;
                }
                // Store registration answers only through its DialogResult (OK registered, Abort refused).
                if (frm is Pos.Ui.Master.frmStoreRegistration)
                {
                    clsCommon.ShowMessage(frm.ShowDialog(this) == DialogResult.OK ? "Store registered." : "Store not registered.");
                    // The returned form has already been disposed by this point.
                    frm.Dispose();
                    return frm;
                }
                frm.MdiParent = this;
                frm.Show();
                return frm;
            }
            catch (Exception ex)
            {
                // GetBaseException unwraps the exception that Activator.CreateInstance wraps
                // around a constructor failure, so the user sees the inner message.
                clsCommon.ShowErrorMessage(ex.GetBaseException().Message);
                return null;
            }
        }
        #endregion
    }
}
