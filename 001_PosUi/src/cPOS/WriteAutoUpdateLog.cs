namespace Pos.Ui.cPOS
{
    /// <summary>clsUpdatePOS's log: the updater's own writer (static WriteLog, to StartupPath\AutoupdaterLog.txt).</summary>
    public class WriteAutoUpdateLog : AutoUpdater.WriteAutoUpdaterLog { }
}
