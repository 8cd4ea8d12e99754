using CodeErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 関連付けを外した行の errorBit 列の値 (値は推定: 変更行に付ける「編集済み・要チェック」の 1)。
    /// </summary>
    public enum ErrorStatus
    {
        RED = CodeErrorBit.Edited
    }
}
