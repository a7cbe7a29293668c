namespace Pos.Bal
{
    /// <summary>Pack sizes. frmMedicine only constructs it (objPS); the pack size is kept as text on the drug.</summary>
    public class clsPacketSizeMasterBal
    {
    }
}
