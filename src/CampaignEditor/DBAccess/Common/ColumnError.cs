namespace CampaignEditor.DBAccess.Common
{
    /// <summary>
    /// errorBit 列の値: 追加・変更した直後の行は「編集済み・要チェック」(1)。
    /// </summary>
    public enum ColumnError
    {
        COLUMN_ERROR_CHANGED_JUST_NOW = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.Edited
    }
}
