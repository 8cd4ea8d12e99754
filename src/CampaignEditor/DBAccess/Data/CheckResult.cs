namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 貼り付けで追加するキャンペーン行のチェック結果。
    /// </summary>
    public static class CheckResult
    {
        /// <summary>
        /// 未チェック: 「編集済み・要チェック」の errorBit 1 (値は推定)。
        /// </summary>
        public enum Type
        {
            INVALID_NOT_SEARCHED = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.Edited
        }
    }
}
