/*
 * Carries the account, campaign and ad group ids plus the Word string for one entry.
 */
namespace CampaignEditor.Models.Values
{
    //キーワード登録時に使用するデータソースを汎用的に扱うクラス
    public class AdGroupCriterionSource
    {
        public long AccountId { get; set; }
        public long CampaignId { get; set; }
        public long AdGroupId { get; set; }
        public string Word { get; set; }
    }
}
