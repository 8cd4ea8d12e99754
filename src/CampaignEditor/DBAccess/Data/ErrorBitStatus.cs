using CodeErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// クリップボード貼り付けで更新した行の errorBit 列の値: 「編集済み・要チェック」の 1
    /// (Ss.pluginState.STAT_PASTE_DIRTY と同じ)。
    /// </summary>
    public enum ErrorBitStatus
    {
        クリップボード貼り付けエラー状態 = CodeErrorBit.Edited
    }
}
