/*
 * Account, campaign and ad group ids naming the parent of an ad being created.
 */
namespace CampaignEditor.Models.Values
{
    //広告登録時に使用するデータソースを汎用的に扱うクラス
    public class AdGroupAdSource
    {
        public long AccountId { get; set; }
        public long CampaignId { get; set; }
        public long AdGroupId { get; set; }
    }
}
