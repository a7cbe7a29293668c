namespace Pos.Ui.Classes
{
    /// <summary>The shared messages and binding helpers under the name some screens call them by.</summary>
    public class Common : ERPControls.clsCommon
    {
    }
}
