/*
 * Account and campaign ids naming the parent of an ad group.
 */
namespace CampaignEditor.Models.Values
{
    //広告グループ登録時に使用するデータソースを汎用的に扱うクラス
    public class AdGroupSource
    {
        public long AccountId { get; set; }
        public long CampaignId { get; set; }
    }
}
