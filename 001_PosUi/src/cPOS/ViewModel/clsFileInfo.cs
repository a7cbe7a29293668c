namespace Pos.Ui.cPOS.ViewModel
{
    /// <summary>The POS package the central server names (api/file/getposfiles): the updater's own view model.</summary>
    public class clsFileInfo : AutoUpdater.ViewModel.clsFileInfo { }
}
