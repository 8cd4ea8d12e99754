using System;
using System.Linq;
using CampaignEditor.DBAccess.DTO;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// 一括入稿 (016 SSForm/Create) が使う ComponentType の名前: 保存される番号 (0〜54) は動かさず、
    /// 同じ switch に並ぶ推定の種別は保存番号とも互いとも重ならない。
    /// </summary>
    public class FormsCreateTests
    {
        [Fact]
        public void StoredNumbersStayAndInferredTypesAreDistinct()
        {
            Assert.Equal(49, (int)ComponentType.ALL);
            Assert.Equal(54, (int)ComponentType.AccountPriceAsset);

            // 一括入稿の作成フラグ集計 (MultipleCreateCommon.SetCount) と付替え先 (MLESqlBuilderBase) の種別
            var inferred = new[]
            {
                ComponentType.PriceAssetGroup, ComponentType.PriceAssetFeedItem,
                ComponentType.FeedVisitStoreApply, ComponentType.FeedVisitStoreAdgCmpApply,
                ComponentType.FeedImpressionApply, ComponentType.FeedImpressionAdgCmpApply,
                ComponentType.SiteLinkInsert, ComponentType.SiteLinkRemove,
                ComponentType.CallOutInsert, ComponentType.CallOutRemove,
                ComponentType.StructuredSnippetInsert, ComponentType.StructuredSnippetRemove,
                ComponentType.AppInsert, ComponentType.AppRemove,
                ComponentType.PageFeedInsert, ComponentType.PageFeedRemove,
                ComponentType.CampnAdgroupRetargetingListInsert, ComponentType.CampnAdgroupRetargetingListRemove,
                ComponentType.App, ComponentType.CampaignAppRelation,
            };
            Assert.All(inferred, t => Assert.True((int)t > 54));
            Assert.Equal(inferred.Length, inferred.Distinct().Count());

            // 別名は保存済みの種別そのもの (サイトリンク = クイックリンク、広告グループ単位の適用 = 広告グループのフィード関連付け)
            Assert.Equal(ComponentType.FEEDITEM_QUICKLINK, ComponentType.FeedSitelink);
            Assert.Equal(ComponentType.AD_GROUP_FEEDITEM_CALLOUTTEXT, ComponentType.FeedCalloutAdgCmpApply);
            Assert.Equal(KeywordMatchTypes.BROAD, KeywordMatchTypes.PartialExactMatch);
            Assert.Equal(0, (int)KeywordMatchTypes.Unspecified);
        }
    }
}
