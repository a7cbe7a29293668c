/*
 * Signs a user in. The Login button, which is also the form's accept button, checks that both
 * boxes are filled, asks clsUserBAL "LOGIN" for a matching row, and on a match copies that row
 * into clsGlobal and loads the user's rights into clsCommon.UserRights. SetSession has to run
 * before frmMain is built, because frmMain fills its menu from those rights in its constructor.
 * While the main window is open this form is hidden, not closed, and its Close is tied to the main
 * window's FormClosed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ERPControls;
using Pos.Bal;
using Pos.Ui.cPOS;

namespace Pos.Ui.Account
{
    /// <summary>
    /// Sign-in: checks the user against UserMaster (clsUserBAL LOGIN), fills clsGlobal and the user's
    /// rights, then hides itself behind the main menu; closing the main menu ends the program.
    /// </summary>
    public class frmLoginNew : POS.eForm
    {
        #region Controls
        public eTextBox txtUserName = new eTextBox();
        public eTextBox txtPassword = new eTextBox() { UseSystemPasswordChar = true };
        public btnOk btnLogin = new btnOk() { Text = "Login" };
        public btnBack btnCancel = new btnBack() { Text = "Cancel" };
        #endregion

        #region --Default Constructor--
        public frmLoginNew()
        {
            Name = "frmLoginNew";
            Text = "Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 140);
            Controls.Add(new eLabel() { Text = "User Name", Left = 15, Top = 18, Width = 90 });
            Controls.Add(new eLabel() { Text = "Password", Left = 15, Top = 53, Width = 90 });
            txtUserName.SetBounds(110, 15, 190, 23);
            txtPassword.SetBounds(110, 50, 190, 23);
            btnLogin.SetBounds(110, 92, 90, 30);
            btnCancel.SetBounds(210, 92, 90, 30);
            btnLogin.Click += btnLogin_Click;
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { txtUserName, txtPassword, btnLogin, btnCancel });
            AcceptButton = btnLogin;
        }
        #endregion

        #region --Events--
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the user name is trimmed. The password is sent exactly as typed, so spaces
                // in it count.
                if (txtUserName.Text.Trim() == "" || txtPassword.Text == "")
                {
                    clsCommon.ShowErrorMessage("Please enter User Name and Password.");
                    return;
                }
                clsUserBAL objUser = new clsUserBAL() { SP_STATUS = "LOGIN", User_Name = txtUserName.Text.Trim(), User_Password = txtPassword.Text };
                DataTable dt = objUser.GetDataTable(objUser);
                // No row means no match. The password is cleared and the user name is kept for the
                // next try.
                if (dt.Rows.Count == 0)
                {
                    clsCommon.ShowErrorMessage("Invalid User Name or Password.");
                    txtPassword.Text = "";
                    return;
                }
                // Only the first returned row is used.
                SetSession(dt.Rows[0]);
                clsUpdatePOS.GetAutoUpdaterInfo();
                clsUpdatePOS.GetApplictionInfo();
                if (IsDisposed)
                {
                    return; // the check started the updater and ended the program
                }
                // Hidden rather than closed. It closes only through the FormClosed handler
                // attached to the main window below.
                Hide();
                frmMain main = new frmMain();
                main.FormClosed += (s, args) => Close();
                main.Show();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion

        #region --Private Functions--
        /// <summary>The session's values and the user's rights, as every screen reads them.</summary>
        private static void SetSession(DataRow dr)
        {
            // Every column is read by name, so a row without one of these columns throws inside
            // SetSession, and btnLogin_Click's catch shows that message instead of opening the
            // main window.
            clsGlobal.UserId = clsConvert.GetType<int>(dr["EMP_ID"]);
            clsGlobal.YearId = clsConvert.GetType<int>(dr["Year_Id"]);
            clsGlobal.BranchId = clsConvert.GetType<int>(dr["Branch_Id"]);
            clsGlobal.CompanyId = clsConvert.GetType<int>(dr["Company_Id"]);
            clsGlobal.DepartmentId = clsConvert.GetType<int>(dr["Department_Id"]);
            clsGlobal.StoreCode = clsConvert.GetType<string>(dr["Store_Code"]);
            clsGlobal.CposApi = clsConvert.GetType<string>(dr["CposApi"]);
            clsGlobal.IsForDpos = clsConvert.GetType<bool>(dr["IsForDpos"]);
            clsGlobal.AmountRoundOf = clsConvert.GetType<int>(dr["AmountRoundOf"]);
            clsGlobal.Store_Comm_Perc = clsConvert.GetType<decimal>(dr["Store_Comm_Perc"]);
            clsGlobal.ExeId = clsConvert.GetType<long>(dr["CurrentExeId"]);
            clsGlobal.DbId = clsConvert.GetType<long>(dr["CurrentDbId"]);
            // The rights query is keyed on the UserId assigned just above, so this has to come
            // after that assignment.
            clsUserRightBAL objRights = new clsUserRightBAL() { SP_STATUS = "GET_USER_PERMISSION", UserRights_UserId = clsGlobal.UserId };
            clsCommon.UserRights = objRights.GetDataTable(objRights);
        }
        #endregion
    }
}
