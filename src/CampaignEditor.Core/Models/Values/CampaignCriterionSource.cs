/*
 * Like AdGroupCriterionSource, except that AdGroupId is nullable and may be left null.
 */
namespace CampaignEditor.Models.Values
{
    //キーワード登録時に使用するデータソースを汎用的に扱うクラス
    public class CampaignCriterionSource
    {
        public long AccountId { get; set; }
        public long CampaignId { get; set; }
        public long? AdGroupId { get; set; }
        public string Word { get; set; }
    }
}
