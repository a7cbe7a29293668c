namespace Pos.Ui.cPOS.ViewModel
{
    /// <summary>The updater build the central server names (api/file/get-autoupgrade-version).</summary>
    public class clsAutoFileInfo
    {
        public long au_id { get; set; }
        public string version { get; set; }
    }
}
