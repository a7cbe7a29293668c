namespace Pos.Ui.Account
{
    /// <summary>The sign-in of a distributor POS (GET_POS_TYPE IsForDpos); the same check as frmLoginNew.</summary>
    public class frmLoginDistributor : frmLoginNew
    {
        public frmLoginDistributor()
        {
            Name = "frmLoginDistributor";
            Text = "Distributor Login";
        }
    }
}
