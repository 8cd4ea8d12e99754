using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Values
{
    /// <summary>
    /// キャンペーンキーワード シート固有クラス
    /// </summary>
    public class CampaignCriterionCreateValue
    {
        //SS専用
        public KeywordMatchType? Matchtype { get; set; }

        //SS専用
        public bool TargetIsCampaign { get; set; }
    }
}
