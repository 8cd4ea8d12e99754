/*
 * Maps each UploadEntities value to a UploadEntityTableInfoDto, which holds the table to count
 * rows in, the way to count them, and the filters that pick out that entity's rows. GetTableInfo
 * only looks the value up in _tableInfos. The three parent maps are declared above _tableInfos on
 * purpose. Static field initializers run in textual order, so moving _tableInfos above them would
 * store null as every ParentTableInfos. Each parent map is a single instance shared by every entry
 * that uses it, so changing one changes all of them.
 */
using System.Collections.Generic;

using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>UploadEntities拡張メソッドクラス</summary>
    internal static class UploadEntitiesExt
    {
        /// <summary>親テーブル情報 ‐ キャンペーン階層用</summary>
        private static readonly Dictionary<string, string> _tableInfoCampaignLevel = new Dictionary<string, string>
        {
            {"CampaignEntities", "campaignId"}
        };

        /// <summary>親テーブル情報 ‐ 広告グループ階層用</summary>
        private static readonly Dictionary<string, string> _tableInfoAdGroupLevel = new Dictionary<string, string>
        {
            {"CampaignEntities", "campaignId"}, {"AdGroupEntities", "adGroupId"}
        };

        /// <summary>親テーブル情報 ‐ 共有ライブラリ階層用</summary>
        private static readonly Dictionary<string, string> _tableInfoAccountSharedLevel = new Dictionary<string, string>
        {
            {"AccountSharedEntities", "sharedListId"}
        };

        /// <summary>UploadEntities用テーブル情報</summary>
        private static readonly Dictionary<UploadEntities, UploadEntityTableInfoDto> _tableInfos = new Dictionary<UploadEntities, UploadEntityTableInfoDto>
        {
            // キャンペーン階層
            {
                UploadEntities.Campaign,
                new UploadEntityTableInfoDto("CampaignEntities", UploadCountGetTypes.EntityDirect)
            },
            {
                UploadEntities.CampaignBidMultiplier,
                new UploadEntityTableInfoDto("CampaignBidMultiplierBeforeEntities", UploadCountGetTypes.BidMultiplier) { ParentTableInfos = _tableInfoCampaignLevel }
            },
            {
                UploadEntities.CampaignQuickLink,
                new UploadEntityTableInfoDto("FeedAssociations", UploadCountGetTypes.FeedAssociations) { SpecifyComponentType = ComponentType.CAMPAIGN, ParentTableInfos = _tableInfoCampaignLevel, SpecifyPlaceholderType = PlaceholderType.QUICKLINK }
            },
            {
                UploadEntities.CampaignCallExtension,
                new UploadEntityTableInfoDto("FeedAssociations", UploadCountGetTypes.FeedAssociations) { SpecifyComponentType = ComponentType.CAMPAIGN, ParentTableInfos = _tableInfoCampaignLevel, SpecifyPlaceholderType = PlaceholderType.CALLEXTENSION }
            },
            {
                UploadEntities.CampaignCalloutText,
                new UploadEntityTableInfoDto("FeedAssociations", UploadCountGetTypes.FeedAssociations) { SpecifyComponentType = ComponentType.CAMPAIGN, ParentTableInfos = _tableInfoCampaignLevel, SpecifyPlaceholderType = PlaceholderType.CALLOUTTEXT }
            },
            {
                UploadEntities.CampaignStructuredSnippet,
                new UploadEntityTableInfoDto("FeedAssociations", UploadCountGetTypes.FeedAssociations) { SpecifyComponentType = ComponentType.CAMPAIGN, ParentTableInfos = _tableInfoCampaignLevel, SpecifyPlaceholderType = PlaceholderType.STRUCTURED_SNIPPET }
            },
            {
                UploadEntities.CampaignNegativeKeyword,
                new UploadEntityTableInfoDto("CampaignCriterionEntities", UploadCountGetTypes.CampaignNegativeKeyword) { ParentTableInfos = _tableInfoCampaignLevel }
            },
            {
                UploadEntities.CampaignTargetingGeo,
                new UploadEntityTableInfoDto("CampaignTargetEntities", UploadCountGetTypes.TargetTypeSpecify) { SpecifyTargetType = camTargetType.PROVINCE_TARGET, ParentTableInfos = _tableInfoCampaignLevel }
            },
            {
                UploadEntities.CampaignTargetingSchedule,
                new UploadEntityTableInfoDto("CampaignTargetEntities", UploadCountGetTypes.TargetTypeSpecify) { SpecifyTargetType = camTargetType.AD_SCHEDULE_TARGET, ParentTableInfos = _tableInfoCampaignLevel }
            },
            {
                UploadEntities.CampaignTagetingRetargetingList,
                new UploadEntityTableInfoDto("RetargetingListAssociations", UploadCountGetTypes.ComponetSpecify) { SpecifyComponentType = ComponentType.CAMPAIGN, ParentTableInfos = _tableInfoCampaignLevel }
            },
            {
                UploadEntities.CampaignTargetingPageFeed,
                new UploadEntityTableInfoDto("PageFeedAssociations", UploadCountGetTypes.ComponetSpecify) { SpecifyComponentType = ComponentType.CAMPAIGN, ParentTableInfos = _tableInfoCampaignLevel }
            },

            // 広告グループ階層
            {
                UploadEntities.AdGroup,
                new UploadEntityTableInfoDto("AdGroupEntities", UploadCountGetTypes.EntityDirect) { ParentTableInfos = _tableInfoCampaignLevel }
            },
            {
                UploadEntities.AdGroupBidMultiplier,
                new UploadEntityTableInfoDto("AdGroupBidMultiplierBeforeEntities", UploadCountGetTypes.BidMultiplier) { ParentTableInfos = _tableInfoAdGroupLevel }
            },
            {
                UploadEntities.AdGroupQuickLink,
                new UploadEntityTableInfoDto("FeedAssociations", UploadCountGetTypes.FeedAssociations) { SpecifyComponentType = ComponentType.AD_GROUP, ParentTableInfos = _tableInfoAdGroupLevel, SpecifyPlaceholderType = PlaceholderType.QUICKLINK }
            },
            {
                UploadEntities.AdGroupCallExtension,
                new UploadEntityTableInfoDto("FeedAssociations", UploadCountGetTypes.FeedAssociations) { SpecifyComponentType = ComponentType.AD_GROUP, ParentTableInfos = _tableInfoAdGroupLevel, SpecifyPlaceholderType = PlaceholderType.CALLEXTENSION }
            },
            {
                UploadEntities.AdGroupCalloutText,
                new UploadEntityTableInfoDto("FeedAssociations", UploadCountGetTypes.FeedAssociations) { SpecifyComponentType = ComponentType.AD_GROUP, ParentTableInfos = _tableInfoAdGroupLevel, SpecifyPlaceholderType = PlaceholderType.CALLOUTTEXT }
            },
            {
                UploadEntities.AdGroupStructuredSnippet,
                new UploadEntityTableInfoDto("FeedAssociations", UploadCountGetTypes.FeedAssociations) { SpecifyComponentType = ComponentType.AD_GROUP, ParentTableInfos = _tableInfoAdGroupLevel, SpecifyPlaceholderType = PlaceholderType.STRUCTURED_SNIPPET }
            },
            {
                UploadEntities.AdGroupNegativeKeyword,
                new UploadEntityTableInfoDto("CampaignCriterionEntities", UploadCountGetTypes.AdGroupNegativeKeyword) { ParentTableInfos = _tableInfoAdGroupLevel }
            },
            
            //共有ライブラリ一覧
            {
                UploadEntities.CampaignSharedSet,
                new UploadEntityTableInfoDto("CampaignSharedSetEntities", UploadCountGetTypes.EntityDirect) { ParentTableInfos = _tableInfoCampaignLevel }
            },
            {
                UploadEntities.AdGroupTagetingRetargetingList,
                new UploadEntityTableInfoDto("RetargetingListAssociations", UploadCountGetTypes.ComponetSpecify) { SpecifyComponentType = ComponentType.AD_GROUP, ParentTableInfos = _tableInfoAdGroupLevel }
            },
            {
                UploadEntities.AdGroupTargetingPageFeed,
                new UploadEntityTableInfoDto("PageFeedAssociations", UploadCountGetTypes.ComponetSpecify) { SpecifyComponentType = ComponentType.AD_GROUP, ParentTableInfos = _tableInfoAdGroupLevel }
            },

            {
                UploadEntities.AdGroupAd,
                new UploadEntityTableInfoDto("AdGroupAdEntities", UploadCountGetTypes.EntityDirect) { ParentTableInfos = _tableInfoAdGroupLevel }
            },
            {
                UploadEntities.AdGroupCriterion,
                new UploadEntityTableInfoDto("AdGroupCriterionEntities", UploadCountGetTypes.EntityDirect) { ParentTableInfos = _tableInfoAdGroupLevel }
            },
            {
                UploadEntities.QuickLinkOption,
                new UploadEntityTableInfoDto("FeedItemEntities", UploadCountGetTypes.FeedItem) { SpecifyPlaceholderType = PlaceholderType.QUICKLINK }
            },
            {
                UploadEntities.TelNumberOption,
                new UploadEntityTableInfoDto("FeedItemEntities", UploadCountGetTypes.FeedItem) { SpecifyPlaceholderType = PlaceholderType.CALLEXTENSION }
            },
            {
                UploadEntities.CalloutTextOption,
                new UploadEntityTableInfoDto("FeedItemEntities", UploadCountGetTypes.FeedItem) { SpecifyPlaceholderType = PlaceholderType.CALLOUTTEXT }
            },
            {
                UploadEntities.StructuredSnippet,
                new UploadEntityTableInfoDto("FeedItemEntities", UploadCountGetTypes.FeedItem) { SpecifyPlaceholderType = PlaceholderType.STRUCTURED_SNIPPET }
            },
            {
                UploadEntities.RetargetingList,
                new UploadEntityTableInfoDto("RetargetingListEntities", UploadCountGetTypes.EntityDirect)
            },
            {
                UploadEntities.AccountShared,
                new UploadEntityTableInfoDto("AccountSharedEntities", UploadCountGetTypes.EntityDirect)
            },
            {
                UploadEntities.SharedCriterion,
                new UploadEntityTableInfoDto("SharedCriterionEntities", UploadCountGetTypes.EntityDirect) { ParentTableInfos = _tableInfoAccountSharedLevel }
            },
            {
                UploadEntities.PageFeed,
                new UploadEntityTableInfoDto("PageFeedEntities", UploadCountGetTypes.EntityDirect)
            },
            {
                UploadEntities.Label,
                new UploadEntityTableInfoDto("LabelEntities", UploadCountGetTypes.EntityDirect)
            },
            {
                UploadEntities.DynamicAds,
                new UploadEntityTableInfoDto("FeedFolder", UploadCountGetTypes.FeedFolder)
            },
            {
                UploadEntities.DynamicAdsDetail,
                new UploadEntityTableInfoDto("FeedItemAdCustomizer", UploadCountGetTypes.EntityDirect)
            }
        };

        /// <summary>
        /// テーブル情報取得処理
        /// </summary>
        /// <param name="enm">取得対象の情報を保持しているUploadEntities</param>
        /// <returns>取得したテーブル情報</returns>
        public static UploadEntityTableInfoDto GetTableInfo(this UploadEntities enm)
        {
            // Throws KeyNotFoundException for any UploadEntities value without an entry, so each
            // value passed here needs one. Entries that share FeedAssociations or FeedItemEntities
            // are told apart by SpecifyComponentType and SpecifyPlaceholderType. Entries that
            // share CampaignTargetEntities are told apart by SpecifyTargetType. ParentTableInfos
            // maps each parent table to its ID column; ad group level entries, for example, list
            // CampaignEntities.campaignId and then AdGroupEntities.adGroupId.
            return _tableInfos[enm];
        }
    }

    /// <summary>UploadEntities用テーブル情報定義DTO</summary>
    internal sealed class UploadEntityTableInfoDto
    {
        /// <summary>テーブル名</summary>
        public string TableName { get; private set; }

        /// <summary>件数取得種別出力先</summary>
        public UploadCountGetTypes CountGetType { get; private set; }

        /// <summary>親テーブル情報</summary>
        public Dictionary<string, string> ParentTableInfos { get; set; }

        /// <summary>コンポーネント種別指定 for 「UploadCountGetTypes.FeedAssociations」「UploadCountGetTypes.ComponetSpecify」</summary>
        public ComponentType SpecifyComponentType { get; set; }

        /// <summary>プレイスホルダ種別指定（or結合指定の場合は未設定） for 「UploadCountGetTypes.FeedAssociations」「UploadCountGetTypes.FeedItem」</summary>
        public PlaceholderType SpecifyPlaceholderType { get; set; }
        
        /// <summary>ターゲット種別指定 for 「UploadCountGetTypes.TargetTypeSpecify」</summary>
        public camTargetType SpecifyTargetType { get; set; }

        /// <summary>コンストラクタ</summary>
        /// <param name="tableName">テーブル名</param>
        /// <param name="countGetType">件数取得種別</param>
        public UploadEntityTableInfoDto(string tableName, UploadCountGetTypes countGetType)
        {
            // Only the table name and count type are fixed here. The other settings come from
            // object initializers, and any left unset keep their enum default or null.
            this.TableName = tableName;
            // The table pairs each count type with the settings that entries of that type fill in.
            // FeedAssociations entries set both a component type and a placeholder type.
            // ComponetSpecify entries set only a component type. FeedItem entries set only a
            // placeholder type. TargetTypeSpecify entries set only a target type. EntityDirect,
            // BidMultiplier and the negative keyword types set at most ParentTableInfos. An entry
            // given a setting its count type does not pair with would still build without error.
            this.CountGetType = countGetType;
        }
    }
}
