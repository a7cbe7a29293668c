/*
 * Drives a form of manual sync buttons. On load it reads the first configuration row into
 * clsGlobal, sets up Logger, and uses IsForDPOS to choose which store or distributer buttons to
 * show. Each click handler follows one pattern: show the loading picture and a status text,
 * usually record a module execution time through UpadateExecutionTime, call one clsSyncCPOS
 * method, then hide the loader and report success when the returned count is above zero.
 * SalesReturnSynch also wraps its work in ShowProgress and CloseProgress, which share the frm
 * dialog across two threads.
 */
using System;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Pos.cPOSSync
{
    public partial class frmSync : POS.eForm
    {
        /// <summary>
        /// Appends plain-text entries to AutoupdaterLog.txt in the startup folder. Each entry
        /// begins with a newline, so consecutive calls stay on separate lines, and
        /// File.AppendAllText creates the file if it is absent.
        /// </summary>
        public class WriteAutoUpdaterLog
        {
            public static void WriteLog(Exception ex)
            {
                // Frame 0 of a trace built from an exception is the method that threw it. The
                // FrameCount check leaves out the method name when the exception carries no
                // frames.
                var st = new System.Diagnostics.StackTrace(ex);
                string path = Application.StartupPath + "\\AutoupdaterLog.txt";
                string log = Environment.NewLine;
                // The entry is built as newline, local time, " : ", method name and " :: ", the
                // message, " ==> ", the stack text and a closing newline. For example: "<time> :
                // Parse :: Input string was not in a correct format. ==> at ...".
                log = log + DateTime.Now.ToString() + " : ";
                if (st.FrameCount > 0)
                {
                    log = log + st.GetFrame(0).GetMethod().Name + " :: ";
                }
                log = log + ex.Message + " ==> ";
                log = log + ex.StackTrace.ToString() + Environment.NewLine;
                System.IO.File.AppendAllText(path, log);
            }
            public static void WriteLog(string message)
            {
                string path = Application.StartupPath + "\\AutoupdaterLog.txt";
                string log = Environment.NewLine;
                // Unlike the exception overload, this entry has no trailing newline; the next
                // entry's leading newline ends it.
                log = log + DateTime.Now.ToString() + " : " + message;
                System.IO.File.AppendAllText(path, log);
            }
        }

        /// <summary>
        /// One progress dialog shared by ShowProgress and CloseProgress. It is constructed on the
        /// form's thread, but its window handle is made on whichever thread shows it.
        /// </summary>
        frmProgress frm = new frmProgress();

        public frmSync()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Keeps the designer from running the database query and global setup when it loads
            // the form.
            if (!DesignMode)
            {
                Pos.Bal.clsUserBAL ObjUser = new Pos.Bal.clsUserBAL();
                ObjUser.SP_STATUS = "GET_CONFIG";
                DataTable dt = new DataTable();
                // Only row 0 of the GET_CONFIG result is read. With no rows, the clsGlobal values
                // keep what they held before, and the IsForDPOS branch below still runs on that
                // old value.
                dt = ObjUser.GetDataTable(ObjUser);
                if (dt.Rows.Count > 0)
                {
                    clsGlobal.CposApi = Convert.ToString(dt.Rows[0]["CposApi"]);
                    clsGlobal.CposApiKey = Convert.ToString(dt.Rows[0]["CposApiKey"]);
                    clsGlobal.StoreCode = Convert.ToString(dt.Rows[0]["Store_Code"]);
                    clsGlobal.IsForDPOS = Convert.ToBoolean(dt.Rows[0]["IsForDpos"]);
                }

                Logger.Logs.EncryLog = false;

                Logger.Logs.fPath = Application.StartupPath.ToString();
                Logger.Logs.ProjectNm = "cPOSSync";
                // btnGetStores and btnGetDistributer sit at the same point in the designer layout,
                // so this branch leaves exactly one of them in that slot. btnGetStorePO is shown
                // or hidden together with btnGetStores.
                if (clsGlobal.IsForDPOS == true)
                {
                    btnGetStorePO.Visible = true;
                    btnGetStores.Visible = true;
                    btnGetDistributer.Visible = false;
                }
                else
                {
                    btnGetStorePO.Visible = false;
                    btnGetStores.Visible = false;
                    btnGetDistributer.Visible = true;
                }
            }
        }
        private void AutoSync()
        {
        }

        /// <summary>
        /// The module id travels in the User_ID property of clsUserBAL, with SP_STATUS
        /// UPDATE_ExecutionTime. A DataOpration result above zero is logged as Done and anything
        /// else as Failed. Exceptions are only logged, so the sync that follows always runs. Ids
        /// passed: 1 medicine, 2 all medicine, 3 dispatch, 4 purchase order, purchase return and
        /// both stock-out handlers, 5 sales and sales return, 6 opening sales/purchase, 7 medicine
        /// stock.
        /// </summary>
        private void UpadateExecutionTime(int ModuleId)
        {
            try
            {
                WriteAutoUpdaterLog.WriteLog("frmSync:Start Update ModuleId=" + ModuleId.ToString());
                Pos.Bal.clsUserBAL ObjUser = new Pos.Bal.clsUserBAL();
                ObjUser.SP_STATUS = "UPDATE_ExecutionTime";
                ObjUser.User_ID = ModuleId;
                if (ObjUser.DataOpration(ObjUser) > 0)
                {
                    WriteAutoUpdaterLog.WriteLog("frmSync:Done Update ModuleId=" + ModuleId.ToString());
                }
                else
                {
                    WriteAutoUpdaterLog.WriteLog("frmSync:Failed Update ModuleId=" + ModuleId.ToString());
                }

            }
            catch (Exception ex)
            {
                WriteAutoUpdaterLog.WriteLog(ex);
            }
        }
        /// <summary>
        /// The sync call runs on the UI thread and blocks it until it returns. The message depends
        /// only on whether the returned count is above zero, so 0 or a negative result shows the
        /// Not Successfull text; the loader is hidden on both branches.
        /// </summary>
        private void btnMedicineMaster_Click(object sender, EventArgs e)
        {
            PbLoading.Show();
            UpadateExecutionTime(1);
            lblMsg.Text = "Medicine Data Syncing....";
            lblMsg.Show();
            if (clsSyncCPOS.getMedicine() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = "Medicine Data Sync. Successfull.";
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = "Medicine Data Sync. Not Successfull.";
            }
        }

        /// <summary>
        /// Closes the dialog opened by ShowProgress. Invoke runs Close on the dialog's own thread,
        /// once that thread has made the dialog's window handle.
        /// </summary>
        private void CloseProgress()
        {
            // This waits for the dialog thread to create the handle that the Invoke below needs
            // (without one, Mono makes it on this thread, and the Invoke waits for itself).
            while (!frm.IsHandleCreated)
                Thread.Sleep(50);
            frm.Invoke(new Action(frm.Close));
        }

        /// <summary>
        /// Called on the UI thread, InvokeRequired is false, so this starts a foreground thread
        /// that reruns the method and then returns at once. On that new thread InvokeRequired is
        /// true, and ShowDialog blocks it until CloseProgress closes frm. Called from any other
        /// thread, it shows the dialog on the calling thread and blocks there. Because IsBackground
        /// is false, the process stays alive while the dialog thread runs.
        /// </summary>
        private void ShowProgress()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    try
                    {
                        // Errors raised while the dialog is showing stop here and never reach the
                        // outer MessageBox.
                        frm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    System.Threading.Thread ct = new System.Threading.Thread(ShowProgress);
                    ct.IsBackground = false;
                    ct.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Calls the sync with no status text and no result check. The button is hidden in the
        /// designer, and nothing in this form makes it visible.
        /// </summary>
        private void btnMedicineGroup_Click(object sender, EventArgs e)
        {
            clsSyncCPOS.getMedicineGroup();
        }

        /// <summary>
        /// Same shape as the group handler; btnMedicineCategory also starts hidden.
        /// </summary>
        private void btnMedicineCategory_Click(object sender, EventArgs e)
        {
            clsSyncCPOS.getMedicineCategory();
        }

        private void btnDispatchDetail_Click(object sender, EventArgs e)
        {
            UpadateExecutionTime(3);
            PbLoading.Show();
            lblMsg.Text = ("Dispatch Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.getDispatch() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Dispatch Data Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Dispatch Data Sync. Not Successfull.");
            }
        }

        private void btnPurchaseOrder_Click(object sender, EventArgs e)
        {
            PbLoading.Show();
            UpadateExecutionTime(4);
            lblMsg.Text = ("Purchase Order Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.PostPurchaseOrder() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Purchase Order Sync. Successfull.");
            }
            else
            {
                
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Purchase Order Sync. Not Successfull.");
            }
        }

        /// <summary>
        /// Public and not wired to any button in the form's layout. It passes module id 4, the same
        /// as the purchase order handler.
        /// </summary>
        public void PurchaseReturnSynch()
        {

            PbLoading.Show();
            UpadateExecutionTime(4);
            lblMsg.Text = ("Purchase Return Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.PostPurchaseReturn() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Purchase Return Sync. Successfull.");
            }
            else
            {

                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Purchase Return Sync. Not Successfull.");
            }
        }
        private void btnSalesDetail_Click(object sender, EventArgs e)
        {
            PbLoading.Show();
            UpadateExecutionTime(5);
            lblMsg.Text = ("Sales Detail Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.PostSalesInvoice() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Sales Detail Sync. Successfull.");
            }
            else
            {

                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Sales Detail Sync. Not Successfull.");
            }
        }

        /// <summary>
        /// Public and not wired to any button in the layout. When called on the UI thread,
        /// ShowProgress returns at once while frm shows on its own thread. The sales return sync
        /// then runs here, and CloseProgress waits for frm's handle before closing it.
        /// </summary>
        public void SalesReturnSynch()
        {
            ShowProgress();

            PbLoading.Show();
            UpadateExecutionTime(5);
            lblMsg.Text = ("Sales Return Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.PostSalesReturn() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Sales Return Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Sales Return Sync. Not Successfull.");
            }
            // Must follow ShowProgress; otherwise the foreground dialog thread keeps the modal
            // dialog open after the work ends.
            CloseProgress();
        }

        private void btnAllMedicineMaster_Click(object sender, EventArgs e)
        {

            PbLoading.Show();
            UpadateExecutionTime(2);
            lblMsg.Text = ("All Medicine Data Syncing....");
            lblMsg.Show();
            // The failure text here is worded differently from the others, but the above-zero rule
            // is the same.
            if (clsSyncCPOS.getAllMedicine() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("All Medicine Data Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Something Wrong In All Medicine Data Sync.");
            }
        }

        /// <summary>
        /// Records no execution time; btnUom is hidden in the designer and not made visible in this
        /// form.
        /// </summary>
        private void btnUom_Click(object sender, EventArgs e)
        {
            PbLoading.Show();
            lblMsg.Text = ("UOM Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.getUom() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("UOM Data Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("UOM Data Sync. Not Successfull.");
            }

        }

        private void btnOpeningSalesPurchase_Click(object sender, EventArgs e)
        {

            PbLoading.Show();
            UpadateExecutionTime(6);
            lblMsg.Text = ("Opening Sales/Purchase Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.PostOpeningSalesPurchase() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Opening Sales/Purchase Data Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Opening Sales/Purchase Data Sync. Not Successfull.");
            }

        }

        private void btnMedicineStock_Click(object sender, EventArgs e)
        {
            UpadateExecutionTime(7);
            PbLoading.Show();
            lblMsg.Text = ("Medicine Stock Detail Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.PostMedicineStock() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Medicine Stock Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Medicine Stock Sync. Not Successfull.");
            }

        }

        /// <summary>
        /// The PO status, store PO, stores, distributer and store info handlers record no execution
        /// time.
        /// </summary>
        private void btnPoStatus_Click(object sender, EventArgs e)
        {

            PbLoading.Show();
            lblMsg.Text = ("PO Status Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.getPOStatus() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("PO Status Data Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("PO Status Data Sync. Not Successfull.");
            }
        }

        /// <summary>
        /// This button is visible only when IsForDPOS is true, as set in Form1_Load.
        /// </summary>
        private void btnGetStorePO_Click(object sender, EventArgs e)
        {

            PbLoading.Show();
            lblMsg.Text = ("Store PO Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.getStorePo() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Store PO Data Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Store PO Data Sync. Not Successfull.");
            }
        }

        private void btnGetStores_Click(object sender, EventArgs e)
        {

            PbLoading.Show();
            lblMsg.Text = ("Stores Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.getStore() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Stores Data Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Stores Data Sync. Not Successfull.");
            }
        }

        /// <summary>
        /// This button is visible only when IsForDPOS is false, and it shares its layout slot with
        /// btnGetStores.
        /// </summary>
        private void btnGetDistributer_Click(object sender, EventArgs e)
        {

            PbLoading.Show();
            lblMsg.Text = ("Distributer Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.getDistributer() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Distributer Data Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Distributer Data Sync. Not Successfull.");
            }
        }

        /// <summary>
        /// The designer wires this handler to btnStoreInfo; it sends store details through
        /// PostStoreDetail.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PbLoading.Show();
            lblMsg.Text = ("Distributer Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.PostStoreDetail() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Store Info Data Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Store Info Data Sync. Not Successfull.");
            }
        }

        /// <summary>
        /// Both stock-out handlers pass module id 4, the same as purchase order and purchase
        /// return.
        /// </summary>
        private void btnStockOut_Click(object sender, EventArgs e)
        {
            PbLoading.Show();
            UpadateExecutionTime(4);
            lblMsg.Text = ("StockOut Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.PostStockOut() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("StockOut Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("StockOut Sync. Not Successfull.");
            }
        }

        /// <summary>
        /// Fetches stock-out data through GetStockOut, using the same steps as the PostStockOut
        /// handler.
        /// </summary>
        private void btnGetStockOut_Click(object sender, EventArgs e)
        {
            PbLoading.Show();
            UpadateExecutionTime(4);
            lblMsg.Text = ("Get StockOut Data Syncing....");
            lblMsg.Show();
            if (clsSyncCPOS.GetStockOut() > 0)
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Get StockOut Sync. Successfull.");
            }
            else
            {
                PbLoading.Hide();
                lblMsg.Show();
                lblMsg.Text = ("Get StockOut Sync. Not Successfull.");
            }
        }
    }
}
