using CodeErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 貼り付けで追加・更新した行の errorBit 列の値。
    /// </summary>
    public enum ErrStatus
    {
        NoError = CodeErrorBit.None
    }
}
