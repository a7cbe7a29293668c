/*
 * Chooses which login form to start. It asks the business layer for the POS type through a
 * stored-procedure status and stores the result in clsGlobal.IsForDpos. It then runs either the
 * distributor login or the standard login on the UI thread.
 */
using System;
using System.Windows.Forms;
using MySqlConnector;
using Microsoft.Win32;
using System.Management;
using Pos.Bal;

using Pos.Model;
using System.Data;
using System.Reflection;
using Logger;
using ERPControls;

namespace Pos.Ui.Account
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool isForDps = false;
            try
            {
                clsCommonSpBAL clsCommonSp = new clsCommonSpBAL();
                clsCommonSp.Sp_Status = "GET_POS_TYPE";
                DataTable dt = new DataTable();
                // If the query returns no rows, Rows[0] throws, the empty catch swallows it, and
                // clsGlobal.IsForDpos is left unassigned here.
                dt = clsCommonSp.GetDataTable(clsCommonSp);
                isForDps = Convert.ToBoolean(dt.Rows[0]["IsForDpos"]);
                clsGlobal.IsForDpos = isForDps;
            }
            catch
            {

            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This reads the global rather than the local isForDps, so after a failed lookup the
            // branch follows whatever clsGlobal.IsForDpos already holds.
            if (clsGlobal.IsForDpos)
            {
                Application.Run(new frmLoginDistributor());
                return;
            }
            else
            {
                Application.Run(new frmLoginNew());
                return;
            }
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Looks up the requested assembly by its full name through EmbeddedAssembly.
            return EmbeddedAssembly.Get(args.Name);
        }

    }
}
