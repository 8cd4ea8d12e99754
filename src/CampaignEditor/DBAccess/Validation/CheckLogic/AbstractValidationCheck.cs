/*
 * Shared groundwork for entity validators that work on a SQLite database: it records errors
 * through validationDBManager, reads campaign-level and child-level max CPC and bid multiplier
 * values, and runs campaign-wide cross-checks in SQL. Error rows are built as ErrorInformationDTO
 * objects whose id fields depend on the entity's component type. Each error is tagged with an
 * ErrorBit: 2 for value errors, 4 for duplicates, 8 for CPC and bid multiplier errors, and 16 for
 * dependency errors. Query helpers open a clone of validateConn for each call. The three-argument
 * constructor sets the connection, the account and the collections that the later helpers read.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// Subclasses override StartEntityValidationCheck, ValidateEntityValue and
    /// ValidateEntityRelationship, whose defaults here do nothing beyond returning true or an empty
    /// collection. The protected helpers below are the working parts they share.
    /// SetValueErrorInformation and SetDuplicateErrorInformation read the componentType field. The
    /// CPC setters read the ComponentType of the DTO passed in.
    /// </summary>
    public abstract class AbstractValidationCheck : SSDbConnection
    {
        /// <summary>
        /// バリデーション専用のConnection
        /// </summary>
        protected SQLiteConnection validateConn;

        /// <summary>
        /// バリデーション専用のトランザクション
        /// </summary>
        protected SQLiteTransaction validateTrans;

        /// <summary>
        /// エンティティのコンポーネント識別子
        /// </summary>
        protected ComponentType componentType;

        /// <summary>
        /// アカウントID
        /// </summary>
        protected long accountId;

        /// <summary>
        /// 広告グループの最大CPC
        /// </summary>
        protected Dictionary<string, EntityRelationCheckDTO> cpcCheckedCampaignIdAdGroup;

        /// <summary>
        /// キーワードの最大CPC
        /// </summary>
        protected Dictionary<string, EntityRelationCheckDTO> cpcCheckedCampaignIdKeyword;

        /// <summary>
        /// ページフィードの最大CPC
        /// </summary>
        protected Dictionary<string, EntityRelationCheckDTO> cpcCheckedCampaignIdPageFeed;

        /// <summary>
        /// キャンペーンの名前
        /// </summary>
        protected List<long> cpcCheckedCampaignName;

        /// <summary>
        /// バリデーションタスク
        /// </summary>
        protected List<Task> validationTasks;

        /// <summary>
        /// バリデーション結果を管理するDB
        /// </summary>
        protected ValidationDBManager validationDBManager;

        /// <summary>
        /// キャンペーンの入札価格調整
        /// </summary>
        protected Dictionary<string, EntityRelationCheckDTO> bidCheckedCampaignId;

        /// <summary>
        /// 広告グループの入札価格調整率
        /// </summary>
        protected Dictionary<string, EntityRelationCheckDTO> bidCheckedCampaignIdAdGroup;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public AbstractValidationCheck()
        {
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="accountId"></param>
        public AbstractValidationCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId)
        {
            // The connection and transaction are only stored here. The query helpers below run on
            // clones of validateConn, and none of their commands is given validateTrans.
            this.validateConn = conn;
            this.validateTrans = trans;
            // The stored account id fills AccountId in the campaign-level and dependency error
            // rows, which are built from query results that do not select the account column.
            this.accountId = accountId;
            // The three CPC dictionaries are keyed by string and start empty here. Nothing in the
            // methods below reads or fills them, so subclasses own how they are populated.
            this.cpcCheckedCampaignIdAdGroup = new Dictionary<string, EntityRelationCheckDTO>();
            this.cpcCheckedCampaignIdKeyword = new Dictionary<string, EntityRelationCheckDTO>();
            this.cpcCheckedCampaignIdPageFeed = new Dictionary<string, EntityRelationCheckDTO>();
            // This list starts empty and is not touched by the shared helpers below.
            this.cpcCheckedCampaignName = new List<long>();
            // CompleteBlockingCollectionTask appends to this list. The parameterless constructor
            // leaves it null, so an instance built that way gets a NullReferenceException from
            // that method.
            this.validationTasks = new List<Task>();
            // These two bid multiplier dictionaries also start empty and are left for subclasses
            // to fill.
            this.bidCheckedCampaignId = new Dictionary<string, EntityRelationCheckDTO>();
            this.bidCheckedCampaignIdAdGroup = new Dictionary<string, EntityRelationCheckDTO>();
        }

        /// <summary>
        /// 制御文字チェック
        /// </summary>
        /// <param name="data">エンティティデータ</param>
        /// <param name="name">項目名</param>
        /// <param name="value">値</param>
        protected void CheckContorolCharacter(AbstractEntitiesDTO data, string name, string value)
        {
            // A missing column name is refused before anything else is checked, because the name
            // becomes ColName of any error that is recorded.
            if (name == null)
            {
                throw new ArgumentNullException("name が null です。");
            }

            // A null or empty value returns without calling ErrorCheck and records nothing. Only
            // non-empty text goes on to the control-character test.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            // The single pair is wrapped and passed to the params overload, so both overloads
            // report errors through the same loop.
            CheckContorolCharacter(data, new KeyValuePair<string, string>(name, value));
        }

        /// <summary>
        /// 制御文字チェック
        /// </summary>
        /// <param name="data">エンティティデータ</param>
        /// <param name="items">KeyValuePair配列（項目名、値）</param>
        protected void CheckContorolCharacter(AbstractEntitiesDTO data, params KeyValuePair<string, string>[] items)
        {
            // Unlike the single-value overload, this overload does not skip null or empty values.
            // Each pair's Value is handed to ErrorCheck.ContainsControlCharacter exactly as given.
            if (data == null)
            {
                throw new ArgumentNullException("data が null です。");
            }
            if (items == null)
            {
                throw new ArgumentNullException("items が null です。");
            }

            // Each pair is tested on its own, and one error row is written for every pair that
            // fails. For example, passing ("title", bad) and ("url", bad) writes two V00232 rows,
            // with ColName "title" and "url".
            foreach (var item in items)
            {
                if (ErrorCheck.ContainsControlCharacter(item.Value))
                {
                    // The error is stored through SetValueErrorInformation, so it is tagged as a
                    // value error. Which id fields are filled depends on the componentType field,
                    // not on data.ComponentType.
                    SetValueErrorInformation(data, item.Key, MessageValidationId.V00232);
                }
            }
        }

        /// <summary>
        /// ErrorInformationテーブルにValueEntityRowのエラー情報を設定する
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="columnName"></param>
        /// <param name="errorCode"></param>
        protected void SetValueErrorInformation(AbstractEntitiesDTO dto, string columnName, string errorCode)
        {
            // The id columns of the error row are chosen by the componentType field. The cast in
            // each case must match the runtime type of dto, or it throws InvalidCastException. For
            // a component type with no case here, no id fields are filled, and only the common
            // fields after the switch are set.
            ErrorInformationDTO info = new ErrorInformationDTO();
            // The field drives the switch, but Component is later taken from dto.ComponentType. A
            // subclass whose field and DTO disagree gets ids from one type and a Component from
            // the other.
            switch (componentType)
            {
                case ComponentType.AD:
                    {
                        // Ads carry the full chain of ids (account, campaign, ad group, ad) so the
                        // error can be placed under its parents.
                        AdGroupAdEntitiesDTO adDto = (AdGroupAdEntitiesDTO)dto;
                        info.AccountId = adDto.AccountId;
                        info.CampaignId = adDto.CampaignId;
                        info.AdGroupId = adDto.AdGroupId;
                        info.AdId = adDto.AdId;
                        info.ComponentRowId = adDto.RowId;
                    }
                    break;

                case ComponentType.AD_GROUP:
                    {
                        // An ad group row records its campaign and its own ad group id. RowId ties
                        // the error to the stored entity row.
                        AdGroupEntitiesDTO adgroup = (AdGroupEntitiesDTO)dto;
                        info.AccountId = adgroup.AccountId;
                        info.CampaignId = adgroup.CampaignId;
                        info.AdGroupId = adgroup.AdGroupId;
                        info.ComponentRowId = adgroup.RowId;
                    }
                    break;

                case ComponentType.CAMPAIGN:
                    {
                        // A campaign error carries only the account and campaign ids plus the row
                        // id.
                        CampaignEntitiesDTO campaign = (CampaignEntitiesDTO)dto;
                        info.AccountId = campaign.AccountId;
                        info.CampaignId = campaign.CampaignId;
                        info.ComponentRowId = campaign.RowId;
                    }
                    break;

                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    {
                        // Location and schedule targets fill the same fields. TargetType is
                        // recorded alongside TargetId.
                        CampaignTargetEntitiesDTO campaignTarget = (CampaignTargetEntitiesDTO)dto;
                        info.AccountId = campaignTarget.AccountId;
                        info.CampaignId = campaignTarget.CampaignId;
                        info.TargetId = campaignTarget.TargetId;
                        info.TargetType = campaignTarget.TargetType;
                        info.ComponentRowId = campaignTarget.RowId;
                    }
                    break;

                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    {
                        CampaignTargetEntitiesDTO campaignTarget = (CampaignTargetEntitiesDTO)dto;
                        info.AccountId = campaignTarget.AccountId;
                        info.CampaignId = campaignTarget.CampaignId;
                        info.TargetId = campaignTarget.TargetId;
                        info.TargetType = campaignTarget.TargetType;
                        info.ComponentRowId = campaignTarget.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_PHONE:
                    {
                        // The four feed item kinds carry no campaign or ad group. The error is
                        // located only by account, feed item id and row id.
                        FeedItemEntitiesDTO feedItemPhone = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemPhone.AccountId;
                        info.FeedItemId = feedItemPhone.FeedItemId;
                        info.ComponentRowId = feedItemPhone.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_QUICKLINK:
                    {
                        FeedItemEntitiesDTO feedItemQuickLink = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemQuickLink.AccountId;
                        info.FeedItemId = feedItemQuickLink.FeedItemId;
                        info.ComponentRowId = feedItemQuickLink.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    {
                        FeedItemEntitiesDTO feedItemCalloutText = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemCalloutText.AccountId;
                        info.FeedItemId = feedItemCalloutText.FeedItemId;
                        info.ComponentRowId = feedItemCalloutText.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    {
                        FeedItemEntitiesDTO feedItemStructuredSnippet = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemStructuredSnippet.AccountId;
                        info.FeedItemId = feedItemStructuredSnippet.FeedItemId;
                        info.ComponentRowId = feedItemStructuredSnippet.RowId;
                    }
                    break;

                // キーワード
                case ComponentType.KEYWORD:
                    {
                        // Keywords and ad-group negative keywords both use
                        // AdGroupCriterionEntitiesDTO and copy the same four ids.
                        AdGroupCriterionEntitiesDTO adGroupCriterion = (AdGroupCriterionEntitiesDTO)dto;
                        info.AccountId = adGroupCriterion.AccountId;
                        info.CampaignId = adGroupCriterion.CampaignId;
                        info.AdGroupId = adGroupCriterion.AdGroupId;
                        info.CriterionId = adGroupCriterion.CriterionId;
                        info.ComponentRowId = adGroupCriterion.RowId;
                    }
                    break;

                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    {
                        AdGroupCriterionEntitiesDTO adGroupCriterion = (AdGroupCriterionEntitiesDTO)dto;
                        info.AccountId = adGroupCriterion.AccountId;
                        info.CampaignId = adGroupCriterion.CampaignId;
                        info.AdGroupId = adGroupCriterion.AdGroupId;
                        info.CriterionId = adGroupCriterion.CriterionId;
                        info.ComponentRowId = adGroupCriterion.RowId;
                    }
                    break;

                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        CampaignCriterionEntitiesDTO campaignCriterion = (CampaignCriterionEntitiesDTO)dto;
                        // The campaign-level negative keyword is the first case here where
                        // AdGroupId is optional. If it is null, info.AdGroupId keeps its default.
                        info.AccountId = campaignCriterion.AccountId;
                        info.CampaignId = campaignCriterion.CampaignId;
                        if (campaignCriterion.AdGroupId.HasValue)
                        {
                            info.AdGroupId = campaignCriterion.AdGroupId.Value;
                        }
                        info.CriterionId = campaignCriterion.CriterionId;
                        info.ComponentRowId = campaignCriterion.RowId;
                    }
                    break;

                case ComponentType.RETARGETING_RELATION:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        RetargetingListAssociationsDTO relation = (RetargetingListAssociationsDTO)dto;
                        info.AccountId = relation.AccountId;
                        info.CampaignId = relation.CampaignId;
                        if (relation.AdGroupId.HasValue)
                        {
                            info.AdGroupId = relation.AdGroupId.Value;
                        }
                        info.TargetListId = relation.TargetListId;
                        info.ComponentRowId = relation.RowId;
                    }
                    break;

                case ComponentType.RETARGETING_LIST:
                    {
                        // Retargeting lists are account-level. They are located by TargetListId,
                        // without a campaign.
                        RetargetingListEntitiesDTO list = (RetargetingListEntitiesDTO)dto;
                        info.AccountId = list.AccountId;
                        info.TargetListId = list.TargetListId;
                        info.ComponentRowId = list.RowId;
                    }
                    break;

                case ComponentType.ACCOUNT_SHARED:
                    {
                        // Account-level shared lists carry only the shared list id. Shared
                        // criteria add their CriterionId, and campaign shared sets add the
                        // CampaignId that links them.
                        AccountSharedEntitiesDTO shared = (AccountSharedEntitiesDTO)dto;
                        info.AccountId = shared.AccountId;
                        info.SharedListId = shared.SharedListId;
                        info.ComponentRowId = shared.RowId;
                    }
                    break;

                case ComponentType.SHARED_CRITERION:
                    {
                        SharedCriterionEntitiesDTO sharedCriterion = (SharedCriterionEntitiesDTO)dto;
                        info.AccountId = sharedCriterion.AccountId;
                        info.SharedListId = sharedCriterion.SharedListId;
                        info.CriterionId = sharedCriterion.CriterionId;
                        info.ComponentRowId = sharedCriterion.RowId;
                    }
                    break;

                case ComponentType.CAMPAIGN_SHARED_SET:
                    {
                        CampaignSharedSetEntitiesDTO campaignSharedSet = (CampaignSharedSetEntitiesDTO)dto;
                        info.AccountId = campaignSharedSet.AccountId;
                        info.SharedListId = campaignSharedSet.SharedListId;
                        info.CampaignId = campaignSharedSet.CampaignId;
                        info.ComponentRowId = campaignSharedSet.RowId;
                    }
                    break;

                case ComponentType.PAGE_FEED:
                    {
                        PageFeedEntitiesDTO feed = (PageFeedEntitiesDTO)dto;
                        info.AccountId = feed.AccountId;
                        // The page feed id is stored in the FeedFolderId column of the error row.
                        // No other error field holds it.
                        info.FeedFolderId = feed.PageFeedId;
                        info.ComponentRowId = feed.RowId;
                    }
                    break;

                case ComponentType.PAGE_FEED_RELATION:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        PageFeedAssociationsDTO associations = (PageFeedAssociationsDTO)dto;
                        info.AccountId = associations.AccountId;
                        info.CampaignId = associations.CampaignId;
                        if (associations.AdGroupId.HasValue)
                        {
                            info.AdGroupId = associations.AdGroupId.Value;
                        }
                        info.CriterionId = associations.CriterionId;
                        info.ComponentRowId = associations.RowId;
                    }
                    break;

                case ComponentType.LABEL:
                    {
                        // Labels are located by LabelId alone under the account.
                        LabelEntitiesDTO label = (LabelEntitiesDTO)dto;
                        info.AccountId = label.AccountId;
                        info.LabelId = label.LabelId;
                        info.ComponentRowId = label.RowId;
                    }
                    break;
            }
            // These common fields are set for every component type, including those the switch
            // does not list.
            info.ColName = columnName;
            info.Component = (long)dto.ComponentType;
            info.ErrorText = errorCode;
            // ErrorBit 2 marks a single-value error. The other setters use 4, 8 and 16, each a
            // distinct power of two.
            info.ErrorBit = 2;
            // validationDBManager must already be assigned. Nothing in the shown methods assigns
            // it, and a null manager throws NullReferenceException here.
            validationDBManager.SetErrorInformation(info);
        }

        /// <summary>
        /// ErrorInformationテーブルに重複エラー情報を設定する
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="columnName"></param>
        /// <param name="errorCode"></param>
        protected void SetDuplicateErrorInformation(AbstractEntitiesDTO dto, string columnName, string errorCode)
        {
            // This builds the same kind of row as SetValueErrorInformation, again chosen by the
            // componentType field. It also covers the four feed item relation types, which the
            // value setter does not list, and it tags the row with ErrorBit 4.
            ErrorInformationDTO info = new ErrorInformationDTO();
            // An unlisted component type leaves every id field at its default, just as in the
            // value setter.
            switch (componentType)
            {
                case ComponentType.AD:
                    {
                        AdGroupAdEntitiesDTO adDto = (AdGroupAdEntitiesDTO)dto;
                        info.AccountId = adDto.AccountId;
                        info.CampaignId = adDto.CampaignId;
                        info.AdGroupId = adDto.AdGroupId;
                        info.AdId = adDto.AdId;
                        info.ComponentRowId = adDto.RowId;
                    }
                    break;

                case ComponentType.AD_GROUP:
                    {
                        AdGroupEntitiesDTO adgroup = (AdGroupEntitiesDTO)dto;
                        info.AccountId = adgroup.AccountId;
                        info.CampaignId = adgroup.CampaignId;
                        info.AdGroupId = adgroup.AdGroupId;
                        info.ComponentRowId = adgroup.RowId;
                    }
                    break;

                case ComponentType.CAMPAIGN:
                    {
                        CampaignEntitiesDTO campaign = (CampaignEntitiesDTO)dto;
                        info.AccountId = campaign.AccountId;
                        info.CampaignId = campaign.CampaignId;
                        info.ComponentRowId = campaign.RowId;
                    }
                    break;

                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    {
                        CampaignTargetEntitiesDTO campaignTarget = (CampaignTargetEntitiesDTO)dto;
                        info.AccountId = campaignTarget.AccountId;
                        info.CampaignId = campaignTarget.CampaignId;
                        info.TargetId = campaignTarget.TargetId;
                        info.TargetType = campaignTarget.TargetType;
                        info.ComponentRowId = campaignTarget.RowId;
                    }
                    break;

                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    {
                        CampaignTargetEntitiesDTO campaignTarget = (CampaignTargetEntitiesDTO)dto;
                        info.AccountId = campaignTarget.AccountId;
                        info.CampaignId = campaignTarget.CampaignId;
                        info.TargetId = campaignTarget.TargetId;
                        info.TargetType = campaignTarget.TargetType;
                        info.ComponentRowId = campaignTarget.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_PHONE:
                    {
                        FeedItemEntitiesDTO feedItemPhone = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemPhone.AccountId;
                        info.FeedItemId = feedItemPhone.FeedItemId;
                        info.ComponentRowId = feedItemPhone.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_QUICKLINK:
                    {
                        FeedItemEntitiesDTO feedItemQuickLink = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemQuickLink.AccountId;
                        info.FeedItemId = feedItemQuickLink.FeedItemId;
                        info.ComponentRowId = feedItemQuickLink.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    {
                        FeedItemEntitiesDTO feedItemCalloutText = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemCalloutText.AccountId;
                        info.FeedItemId = feedItemCalloutText.FeedItemId;
                        info.ComponentRowId = feedItemCalloutText.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    {
                        FeedItemEntitiesDTO feedItemStructuredSnippet = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemStructuredSnippet.AccountId;
                        info.FeedItemId = feedItemStructuredSnippet.FeedItemId;
                        info.ComponentRowId = feedItemStructuredSnippet.RowId;
                    }
                    break;

                case ComponentType.KEYWORD:
                    {
                        AdGroupCriterionEntitiesDTO adGroupCriterion = (AdGroupCriterionEntitiesDTO)dto;
                        info.AccountId = adGroupCriterion.AccountId;
                        info.CampaignId = adGroupCriterion.CampaignId;
                        info.AdGroupId = adGroupCriterion.AdGroupId;
                        info.CriterionId = adGroupCriterion.CriterionId;
                        info.ComponentRowId = adGroupCriterion.RowId;
                    }
                    break;

                // キーワード
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    {
                        AdGroupCriterionEntitiesDTO adGroupCriterion = (AdGroupCriterionEntitiesDTO)dto;
                        info.AccountId = adGroupCriterion.AccountId;
                        info.CampaignId = adGroupCriterion.CampaignId;
                        info.AdGroupId = adGroupCriterion.AdGroupId;
                        info.CriterionId = adGroupCriterion.CriterionId;
                        info.ComponentRowId = adGroupCriterion.RowId;
                    }
                    break;

                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        CampaignCriterionEntitiesDTO campaignCriterion = (CampaignCriterionEntitiesDTO)dto;
                        info.AccountId = campaignCriterion.AccountId;
                        info.CampaignId = campaignCriterion.CampaignId;
                        // Here the row id is copied before the optional AdGroupId. The order of
                        // these assignments does not change the row that is produced.
                        info.CriterionId = campaignCriterion.CriterionId;
                        info.ComponentRowId = campaignCriterion.RowId;
                        if (campaignCriterion.AdGroupId.HasValue)
                        {
                            info.AdGroupId = campaignCriterion.AdGroupId.Value;
                        }
                    }
                    break;

                // フィード相関
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        FeedItemRelationEntitiesDTO relation = (FeedItemRelationEntitiesDTO)dto;
                        // All four feed item relation types share FeedItemRelationEntitiesDTO.
                        // They record campaign, optional ad group and feed item id, so an error
                        // can point at a campaign-level or group-level link.
                        info.AccountId = relation.AccountId;
                        info.CampaignId = relation.CampaignId;
                        if (relation.AdGroupId.HasValue)
                        {
                            info.AdGroupId = relation.AdGroupId.Value;
                        }
                        info.FeedItemId = relation.FeedItemId;
                        info.ComponentRowId = relation.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        FeedItemRelationEntitiesDTO relation = (FeedItemRelationEntitiesDTO)dto;
                        info.AccountId = relation.AccountId;
                        info.CampaignId = relation.CampaignId;
                        if (relation.AdGroupId.HasValue)
                        {
                            info.AdGroupId = relation.AdGroupId.Value;
                        }
                        info.FeedItemId = relation.FeedItemId;
                        info.ComponentRowId = relation.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        FeedItemRelationEntitiesDTO relation = (FeedItemRelationEntitiesDTO)dto;
                        info.AccountId = relation.AccountId;
                        info.CampaignId = relation.CampaignId;
                        if (relation.AdGroupId.HasValue)
                        {
                            info.AdGroupId = relation.AdGroupId.Value;
                        }
                        info.FeedItemId = relation.FeedItemId;
                        info.ComponentRowId = relation.RowId;
                    }
                    break;
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        FeedItemRelationEntitiesDTO relation = (FeedItemRelationEntitiesDTO)dto;
                        info.AccountId = relation.AccountId;
                        info.CampaignId = relation.CampaignId;
                        if (relation.AdGroupId.HasValue)
                        {
                            info.AdGroupId = relation.AdGroupId.Value;
                        }
                        info.FeedItemId = relation.FeedItemId;
                        info.ComponentRowId = relation.RowId;
                    }
                    break;

                // リターゲティングリスト
                case ComponentType.RETARGETING_LIST:
                    {
                        // Retargeting lists and their associations are handled as in the value
                        // setter. Only TargetListId locates the list itself.
                        RetargetingListEntitiesDTO list = (RetargetingListEntitiesDTO)dto;
                        info.AccountId = list.AccountId;
                        info.TargetListId = list.TargetListId;
                        info.ComponentRowId = list.RowId;
                    }
                    break;

                // リターゲティングリスト
                case ComponentType.RETARGETING_RELATION:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        RetargetingListAssociationsDTO relation = (RetargetingListAssociationsDTO)dto;
                        info.AccountId = relation.AccountId;
                        info.CampaignId = relation.CampaignId;
                        if (relation.AdGroupId.HasValue)
                        {
                            info.AdGroupId = relation.AdGroupId.Value;
                        }
                        info.TargetListId = relation.TargetListId;
                        info.ComponentRowId = relation.RowId;
                    }
                    break;

                // 口座レベル共有
                case ComponentType.ACCOUNT_SHARED:
                    {
                        AccountSharedEntitiesDTO shared = (AccountSharedEntitiesDTO)dto;
                        info.AccountId = shared.AccountId;
                        info.SharedListId = shared.SharedListId;
                        info.ComponentRowId = shared.RowId;
                    }
                    break;

                // 口座レベル共有
                case ComponentType.SHARED_CRITERION:
                    {
                        SharedCriterionEntitiesDTO sharedCriterion = (SharedCriterionEntitiesDTO)dto;
                        info.AccountId = sharedCriterion.AccountId;
                        info.SharedListId = sharedCriterion.SharedListId;
                        info.CriterionId = sharedCriterion.CriterionId;
                        info.ComponentRowId = sharedCriterion.RowId;
                    }
                    break;

                // キャンペーンレベル共有
                case ComponentType.CAMPAIGN_SHARED_SET:
                    {
                        CampaignSharedSetEntitiesDTO campaignSharedSet = (CampaignSharedSetEntitiesDTO)dto;
                        info.AccountId = campaignSharedSet.AccountId;
                        info.SharedListId = campaignSharedSet.SharedListId;
                        info.CampaignId = campaignSharedSet.CampaignId;
                        info.ComponentRowId = campaignSharedSet.RowId;
                    }
                    break;

                case ComponentType.PAGE_FEED:
                    {
                        PageFeedEntitiesDTO feed = (PageFeedEntitiesDTO)dto;
                        info.AccountId = feed.AccountId;
                        info.FeedFolderId = feed.PageFeedId;
                        info.ComponentRowId = feed.RowId;
                    }
                    break;

                case ComponentType.PAGE_FEED_RELATION:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        PageFeedAssociationsDTO associations = (PageFeedAssociationsDTO)dto;
                        // Page feed associations record the criterion id together with their
                        // campaign. AdGroupId is only set when the association is at group level.
                        info.AccountId = associations.AccountId;
                        info.CampaignId = associations.CampaignId;
                        if (associations.AdGroupId.HasValue)
                        {
                            info.AdGroupId = associations.AdGroupId.Value;
                        }
                        info.CriterionId = associations.CriterionId;
                        info.ComponentRowId = associations.RowId;
                    }
                    break;
                case ComponentType.LABEL:
                    {
                        LabelEntitiesDTO label = (LabelEntitiesDTO)dto;
                        info.AccountId = label.AccountId;
                        info.LabelId = label.LabelId;
                        info.ComponentRowId = label.RowId;
                    }
                    break;
            }
            info.ColName = columnName;
            info.Component = (long)dto.ComponentType;
            info.ErrorText = errorCode;
            // ErrorBit 4 separates duplicate errors from value errors (2) for the same entity and
            // column.
            info.ErrorBit = 4;
            validationDBManager.SetErrorInformation(info);
        }

        /// <summary>
        /// ErrorInformationテーブルに最大CPCエラー情報を設定する
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="entityDTO"></param>
        /// <param name="columnName"></param>
        /// <param name="errorCode"></param>
        protected void SetCPCErrorInformation(AbstractEntitiesDTO dto, EntityRelationCheckDTO entityDTO, string columnName, string errorCode)
        {
            // Unlike the value and duplicate setters, this overload switches on dto.ComponentType,
            // so it works no matter how the componentType field is set. The row id and Component
            // also come from dto itself.
            ErrorInformationDTO info = new ErrorInformationDTO();
            // Only the listed types fill id fields. Types with no case here, such as page feeds or
            // labels, get only the common fields.
            switch (dto.ComponentType)
            {
                case ComponentType.AD:
                    {
                        AdGroupAdEntitiesDTO adDto = (AdGroupAdEntitiesDTO)dto;
                        info.AccountId = adDto.AccountId;
                        info.CampaignId = adDto.CampaignId;
                        info.AdGroupId = adDto.AdGroupId;
                        info.AdId = adDto.AdId;
                        info.ComponentRowId = dto.RowId;
                    }
                    break;

                case ComponentType.AD_GROUP:
                    {
                        AdGroupEntitiesDTO adgroup = (AdGroupEntitiesDTO)dto;
                        info.AccountId = adgroup.AccountId;
                        info.CampaignId = adgroup.CampaignId;
                        info.AdGroupId = adgroup.AdGroupId;
                        info.ComponentRowId = adgroup.RowId;
                    }
                    break;

                case ComponentType.CAMPAIGN:
                    {
                        CampaignEntitiesDTO campaign = (CampaignEntitiesDTO)dto;
                        info.AccountId = campaign.AccountId;
                        info.CampaignId = campaign.CampaignId;
                        info.ComponentRowId = campaign.RowId;
                    }
                    break;

                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    {
                        // Target rows here copy TargetId but not TargetType.
                        CampaignTargetEntitiesDTO campaignTarget = (CampaignTargetEntitiesDTO)dto;
                        info.AccountId = campaignTarget.AccountId;
                        info.CampaignId = campaignTarget.CampaignId;
                        info.TargetId = campaignTarget.TargetId;
                        info.ComponentRowId = campaignTarget.RowId;
                    }
                    break;

                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    {
                        CampaignTargetEntitiesDTO campaignTarget = (CampaignTargetEntitiesDTO)dto;
                        info.AccountId = campaignTarget.AccountId;
                        info.CampaignId = campaignTarget.CampaignId;
                        info.TargetId = campaignTarget.TargetId;
                        info.ComponentRowId = campaignTarget.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_PHONE:
                    {
                        FeedItemEntitiesDTO feedItemPhone = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemPhone.AccountId;
                        info.FeedItemId = feedItemPhone.FeedItemId;
                        info.ComponentRowId = feedItemPhone.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_QUICKLINK:
                    {
                        FeedItemEntitiesDTO feedItemQuickLink = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemQuickLink.AccountId;
                        info.FeedItemId = feedItemQuickLink.FeedItemId;
                        info.ComponentRowId = feedItemQuickLink.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    {
                        FeedItemEntitiesDTO feedItemCalloutText = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemCalloutText.AccountId;
                        info.FeedItemId = feedItemCalloutText.FeedItemId;
                        info.ComponentRowId = feedItemCalloutText.RowId;
                    }
                    break;

                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    {
                        FeedItemEntitiesDTO feedItemStructuredSnippet = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemStructuredSnippet.AccountId;
                        info.FeedItemId = feedItemStructuredSnippet.FeedItemId;
                        info.ComponentRowId = feedItemStructuredSnippet.RowId;
                    }
                    break;

                // キーワード
                case ComponentType.KEYWORD:
                    {
                        AdGroupCriterionEntitiesDTO adGroupCriterion = (AdGroupCriterionEntitiesDTO)dto;
                        info.AccountId = adGroupCriterion.AccountId;
                        info.CampaignId = adGroupCriterion.CampaignId;
                        info.AdGroupId = adGroupCriterion.AdGroupId;
                        info.CriterionId = adGroupCriterion.CriterionId;
                        info.ComponentRowId = adGroupCriterion.RowId;
                    }
                    break;

                // キーワード
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    {
                        AdGroupCriterionEntitiesDTO adGroupCriterion = (AdGroupCriterionEntitiesDTO)dto;
                        info.AccountId = adGroupCriterion.AccountId;
                        info.CampaignId = adGroupCriterion.CampaignId;
                        info.AdGroupId = adGroupCriterion.AdGroupId;
                        info.CriterionId = adGroupCriterion.CriterionId;
                        info.ComponentRowId = adGroupCriterion.RowId;
                    }
                    break;

                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    {
                        // The campaign-level negative keyword case reads AdGroupId.Value without a
                        // HasValue check. The DTO must carry an ad group id, or
                        // InvalidOperationException is thrown before any error is stored.
                        CampaignCriterionEntitiesDTO campaignCriterion = (CampaignCriterionEntitiesDTO)dto;
                        info.AccountId = campaignCriterion.AccountId;
                        info.CampaignId = campaignCriterion.CampaignId;
                        info.AdGroupId = campaignCriterion.AdGroupId.Value;
                        info.CriterionId = campaignCriterion.CriterionId;
                        info.ComponentRowId = campaignCriterion.RowId;
                    }
                    break;

                case ComponentType.PAGE_FEED_RELATION:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        PageFeedAssociationsDTO associations = (PageFeedAssociationsDTO)dto;
                        info.AccountId = associations.AccountId;
                        info.CampaignId = associations.CampaignId;
                        if (associations.AdGroupId.HasValue)
                        {
                            info.AdGroupId = associations.AdGroupId.Value;
                        }
                        info.CriterionId = associations.CriterionId;
                        info.ComponentRowId = associations.RowId;
                    }
                    break;
            }
            info.ColName = columnName;
            // Component comes from the DTO's own type, matching the switch above.
            info.Component = (long)dto.ComponentType;
            info.ErrorText = errorCode;
            // ErrorBit 8 is shared by every CPC and bid multiplier error, including the
            // campaign-level ones written by SetCampaignCPCErrorInformation.
            info.ErrorBit = 8;
            validationDBManager.SetErrorInformation(info);
        }

        /// <summary>
        /// ErrorInformationテーブルに最大CPCエラー情報を設定する
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="entityCompType"></param>
        /// <param name="rowId"></param>
        /// <param name="columnName"></param>
        /// <param name="errorCode"></param>
        protected void SetCPCErrorInformation(AbstractEntitiesDTO dto, ComponentType entityCompType, int? rowId, string columnName, string errorCode)
        {
            // This overload takes the ids from dto but assigns the row to another component.
            // ComponentRowId comes from rowId, and Component comes from entityCompType, so the
            // error can point at a different row than the DTO whose ids fill it.
            ErrorInformationDTO info = new ErrorInformationDTO();
            switch (dto.ComponentType)
            {
                case ComponentType.AD:
                    {
                        AdGroupAdEntitiesDTO adDto = (AdGroupAdEntitiesDTO)dto;
                        info.AccountId = adDto.AccountId;
                        info.CampaignId = adDto.CampaignId;
                        info.AdGroupId = adDto.AdGroupId;
                        info.AdId = adDto.AdId;
                    }
                    break;

                case ComponentType.AD_GROUP:
                    {
                        AdGroupEntitiesDTO adgroup = (AdGroupEntitiesDTO)dto;
                        info.AccountId = adgroup.AccountId;
                        info.CampaignId = adgroup.CampaignId;
                        info.AdGroupId = adgroup.AdGroupId;
                    }
                    break;

                case ComponentType.CAMPAIGN:
                    {
                        CampaignEntitiesDTO campaign = (CampaignEntitiesDTO)dto;
                        info.AccountId = campaign.AccountId;
                        info.CampaignId = campaign.CampaignId;
                    }
                    break;

                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    {
                        CampaignTargetEntitiesDTO campaignTarget = (CampaignTargetEntitiesDTO)dto;
                        info.AccountId = campaignTarget.AccountId;
                        info.CampaignId = campaignTarget.CampaignId;
                        info.TargetId = campaignTarget.TargetId;
                        info.TargetType = campaignTarget.TargetType;
                    }
                    break;

                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    {
                        CampaignTargetEntitiesDTO campaignTarget = (CampaignTargetEntitiesDTO)dto;
                        info.AccountId = campaignTarget.AccountId;
                        info.CampaignId = campaignTarget.CampaignId;
                        info.TargetId = campaignTarget.TargetId;
                        info.TargetType = campaignTarget.TargetType;
                    }
                    break;

                case ComponentType.FEEDITEM_PHONE:
                    {
                        FeedItemEntitiesDTO feedItemPhone = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemPhone.AccountId;
                        info.FeedItemId = feedItemPhone.FeedItemId;
                    }
                    break;

                case ComponentType.FEEDITEM_QUICKLINK:
                    {
                        FeedItemEntitiesDTO feedItemQuickLink = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemQuickLink.AccountId;
                        info.FeedItemId = feedItemQuickLink.FeedItemId;
                    }
                    break;

                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    {
                        FeedItemEntitiesDTO feedItemCalloutText = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemCalloutText.AccountId;
                        info.FeedItemId = feedItemCalloutText.FeedItemId;
                    }
                    break;

                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    {
                        FeedItemEntitiesDTO feedItemStructuredSnippet = (FeedItemEntitiesDTO)dto;
                        info.AccountId = feedItemStructuredSnippet.AccountId;
                        info.FeedItemId = feedItemStructuredSnippet.FeedItemId;
                    }
                    break;

                case ComponentType.KEYWORD:
                    {
                        AdGroupCriterionEntitiesDTO adGroupCriterion = (AdGroupCriterionEntitiesDTO)dto;
                        info.AccountId = adGroupCriterion.AccountId;
                        info.CampaignId = adGroupCriterion.CampaignId;
                        info.AdGroupId = adGroupCriterion.AdGroupId;
                        info.CriterionId = adGroupCriterion.CriterionId;
                    }
                    break;

                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    {
                        AdGroupCriterionEntitiesDTO adGroupCriterion = (AdGroupCriterionEntitiesDTO)dto;
                        info.AccountId = adGroupCriterion.AccountId;
                        info.CampaignId = adGroupCriterion.CampaignId;
                        info.AdGroupId = adGroupCriterion.AdGroupId;
                        info.CriterionId = adGroupCriterion.CriterionId;
                    }
                    break;

                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    {
                        // As in the first overload, this case needs a non-null AdGroupId, or Value
                        // throws InvalidOperationException.
                        CampaignCriterionEntitiesDTO campaignCriterion = (CampaignCriterionEntitiesDTO)dto;
                        info.AccountId = campaignCriterion.AccountId;
                        info.CampaignId = campaignCriterion.CampaignId;
                        info.AdGroupId = campaignCriterion.AdGroupId.Value;
                        info.CriterionId = campaignCriterion.CriterionId;
                    }
                    break;

                case ComponentType.PAGE_FEED_RELATION:
                    {
                        // AdGroupIdはそのままDBに登録しているためnullのことがある
                        // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                        // nullとでは比較できないのでnullでないなら登録していく
                        PageFeedAssociationsDTO associations = (PageFeedAssociationsDTO)dto;
                        info.AccountId = associations.AccountId;
                        info.CampaignId = associations.CampaignId;
                        if (associations.AdGroupId.HasValue)
                        {
                            info.AdGroupId = associations.AdGroupId.Value;
                        }
                        info.CriterionId = associations.CriterionId;
                        info.ComponentRowId = associations.RowId;
                    }
                    break;
            }
            // rowId always overwrites whatever the switch set. A null rowId throws
            // InvalidOperationException here, so callers must supply a row id.
            info.ComponentRowId = rowId.Value;
            info.ColName = columnName;
            // Component is the caller's entityCompType, not dto.ComponentType. That lets a
            // campaign DTO report an error that is stored against a child component.
            info.Component = (long)entityCompType;
            info.ErrorText = errorCode;
            info.ErrorBit = 8;
            validationDBManager.SetErrorInformation(info);
        }

        /// <summary>
        /// ErrorInformationテーブルに最大CPCエラー情報を設定する
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="entityDTO"></param>
        /// <param name="type"></param>
        /// <param name="columnName"></param>
        /// <param name="errorCode"></param>
        protected void SetLowerCPCErrorInformation(AbstractEntitiesDTO dto, EntityRelationCheckDTO entityDTO, ComponentType type, string columnName, string errorCode)
        {
            // dto must be a campaign DTO, and any other type throws InvalidCastException. The
            // campaign supplies the account and campaign ids. The child entity's ids and row come
            // from entityDTO, as chosen by type.
            ErrorInformationDTO info = new ErrorInformationDTO();
            CampaignEntitiesDTO campaign = (CampaignEntitiesDTO)dto;
            info.AccountId = campaign.AccountId;
            info.CampaignId = campaign.CampaignId;
            // Only ad groups, keywords and page feed associations are handled. Any other type
            // records just the campaign ids plus the common fields.
            switch (type)
            {
                // 広告グループ
                case ComponentType.AD_GROUP:
                    // For an ad group, EntityId holds the ad group id and EntityRowId its row.
                    // Both must be non-null, or Value throws.
                    info.AdGroupId = entityDTO.EntityId.Value;
                    info.ComponentRowId = entityDTO.EntityRowId.Value;
                    break;

                // キーワード
                case ComponentType.KEYWORD:
                    // For a keyword, AdGroupId must be set, and EntityId is taken as the criterion
                    // id. This matches GetCampaignKeywordMaxCpc, which fills AdGroupId separately
                    // from EntityId.
                    info.AdGroupId = entityDTO.AdGroupId.Value;
                    info.CriterionId = entityDTO.EntityId.Value;
                    info.ComponentRowId = entityDTO.EntityRowId.Value;
                    break;

                // ページフィード相関
                case ComponentType.PAGE_FEED_RELATION:
                    // AdGroupIdはNotNullチェックを行っていないためnullのことがある
                    // 下位エンティティチェック、整合性チェックはnullの場合チェックが行われないため
                    // グループレベルの場合は必ず入っているがキャンペーンレベルはnullのためnull以外の場合に登録する
                    if (!ErrorCheck.IsNullOrEmpty(entityDTO.AdGroupId))
                    {
                        info.AdGroupId = entityDTO.AdGroupId.Value;
                    }
                    // For a page feed association, EntityId is written as the criterion id, and it
                    // must be non-null.
                    info.CriterionId = entityDTO.EntityId.Value;
                    info.ComponentRowId = entityDTO.EntityRowId.Value;
                    break;
            }
            info.ColName = columnName;
            // Component is the child type, so the error row belongs to the lower entity even
            // though the campaign triggered it.
            info.Component = (long)type;
            info.ErrorText = errorCode;
            info.ErrorBit = 8;
            // Lower-entity errors go through SetLowerEntityErrorInformation rather than
            // SetErrorInformation.
            validationDBManager.SetLowerEntityErrorInformation(info);
        }

        /// <summary>
        /// ErrorInformationテーブルに最大CPCエラー情報を設定する
        /// </summary>
        /// <param name="entityDTO"></param>
        /// <param name="columnName"></param>
        /// <param name="errorCode"></param>
        protected void SetCampaignCPCErrorInformation(EntityRelationCheckDTO entityDTO, string columnName, string errorCode)
        {
            // This is a campaign-level error built only from entityDTO and the stored accountId.
            // CampaignId and CampaignRowId must both be set, or Value throws. The callers in this
            // class fill exactly these two fields from their query rows.
            ErrorInformationDTO info = new ErrorInformationDTO();
            info.AccountId = this.accountId;
            info.CampaignId = entityDTO.CampaignId.Value;
            info.ComponentRowId = entityDTO.CampaignRowId.Value;
            info.ColName = columnName;
            info.Component = (long)ComponentType.CAMPAIGN;
            info.ErrorText = errorCode;
            info.ErrorBit = 8;
            // The row is passed to SetCampaignErrorInformation, a separate entry point from the
            // one the entity-level setters use.
            validationDBManager.SetCampaignErrorInformation(info);
        }

        /// <summary>
        /// キャンペーンの下位の広告の最大CPCを取得する
        /// </summary>
        /// <param name="campaignId"></param>
        /// <returns></returns>
        protected List<EntityRelationCheckDTO> GetCampaignAdGroupMaxCpc(long campaignId)
        {
            // One DTO is returned per ad group of the campaign, each paired with the campaign's
            // amount, status, shape and errorBit. A campaign with no ad groups, or an id that is
            // not found, gives an empty list.
            var result = new List<EntityRelationCheckDTO>();
            // Each call opens its own clone of validateConn and disposes it at the end of the
            // using block. The command is not enlisted in validateTrans.
            using (var conn = (SQLiteConnection)validateConn.Clone())
            using (var comm = conn.CreateCommand())
            {
                // The inner join repeats the campaign columns for each ad group. There is no shape
                // filter, so deleted ad groups are returned too, with their shape in EntityShape
                // for the caller to check.
                var sql = $@"
                    SELECT
                        CMP.campaignId,
                        CMP.amount,
                        CMP.id,
                        CMP.status,
                        CMP.shape,
                        CMP.errorBit,
                        ADG.adGroupId,
                        ADG.keywordMaxCpc,
                        ADG.id,
                        ADG.shape
                    FROM CampaignEntities AS CMP
                    JOIN
                        AdGroupEntities AS ADG
                            ON CMP.campaignId = ADG.campaignId
                    WHERE CMP.campaignId = @campaignId";
                comm.CommandText = sql;
                comm.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));

                // Columns are read by position, so the select list order must match the indexes
                // below. For example, index 7 is ADG.keywordMaxCpc.
                SQLiteDataReader sdr = comm.ExecuteReader();
                while (sdr.Read())
                {
                    // Each nullable column becomes null when it is DB NULL. EntityAmount is read
                    // as a 32-bit int and widened to long.
                    EntityRelationCheckDTO dto = new EntityRelationCheckDTO()
                    {
                        CampaignId = sdr.IsDBNull(0) ? default(long?) : sdr.GetInt64(0),
                        CampaignAmount = sdr.IsDBNull(1) ? (int?)null : sdr.GetInt32(1),
                        CampaignRowId = sdr.IsDBNull(2) ? (int?)null : sdr.GetInt32(2),
                        CampaignStatus = sdr.IsDBNull(3) ? default(ComponentStatus?) : (ComponentStatus)sdr.GetInt32(3),
                        CampaignShape = sdr.IsDBNull(4) ? default(ComponentShape?) : (ComponentShape)sdr.GetInt32(4),
                        CampaignErrorBit = sdr.IsDBNull(5) ? (int?)null : sdr.GetInt32(5),
                        EntityId = sdr.IsDBNull(6) ? default(long?) : sdr.GetInt64(6),
                        EntityAmount = sdr.IsDBNull(7) ? default(long?) : sdr.GetInt32(7),
                        EntityRowId = sdr.IsDBNull(8) ? (int?)null : sdr.GetInt32(8),
                        EntityShape = sdr.IsDBNull(9) ? default(ComponentShape?) : (ComponentShape)sdr.GetInt32(9),
                    };
                    result.Add(dto);
                }
            }
            return result;
        }

        /// <summary>
        /// 広告グループの下位のキーワードの最大CPCを取得する
        /// </summary>
        /// <param name="campaignId"></param>
        /// <returns></returns>
        protected List<EntityRelationCheckDTO> GetCampaignKeywordMaxCpc(long campaignId)
        {
            // This follows the same pattern as the ad group query, but joins the campaign's
            // keyword criteria. Each returned DTO also carries the keyword's ad group id.
            var result = new List<EntityRelationCheckDTO>();
            using (var conn = (SQLiteConnection)validateConn.Clone())
            using (var comm = conn.CreateCommand())
            {
                // Deleted criteria are not filtered out. ADC.shape is returned as EntityShape
                // instead.
                var sql = $@"
                    SELECT
                        CMP.campaignId,
                        CMP.amount,
                        CMP.id,
                        CMP.status,
                        CMP.shape,
                        CMP.errorBit,
                        ADC.adGroupId,
                        ADC.criterionId ,
                        ADC.maxCpc,
                        ADC.id,
                        ADC.shape
                    FROM CampaignEntities AS CMP
                    JOIN
                        AdGroupCriterionEntities AS ADC
                            ON CMP.campaignId = ADC.campaignId
                    WHERE CMP.campaignId = @campaignId";
                comm.CommandText = sql;
                comm.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));

                SQLiteDataReader sdr = comm.ExecuteReader();
                while (sdr.Read())
                {
                    // The indexes are not read in select order. Index 7 (criterionId) goes to
                    // EntityId, and index 6 (adGroupId) goes to AdGroupId.
                    // SetLowerCPCErrorInformation relies on this for keywords.
                    EntityRelationCheckDTO dto = new EntityRelationCheckDTO()
                    {
                        CampaignId = sdr.IsDBNull(0) ? default(long?) : sdr.GetInt64(0),
                        CampaignAmount = sdr.IsDBNull(1) ? (int?)null : sdr.GetInt32(1),
                        CampaignRowId = sdr.IsDBNull(2) ? (int?)null : sdr.GetInt32(2),
                        CampaignStatus = sdr.IsDBNull(3) ? default(ComponentStatus?) : (ComponentStatus)sdr.GetInt32(3),
                        CampaignShape = sdr.IsDBNull(4) ? default(ComponentShape?) : (ComponentShape)sdr.GetInt32(4),
                        CampaignErrorBit = sdr.IsDBNull(5) ? (int?)null : sdr.GetInt32(5),
                        EntityId = sdr.IsDBNull(7) ? default(long?) : sdr.GetInt64(7),
                        AdGroupId = sdr.IsDBNull(6) ? default(long?) : sdr.GetInt64(6),
                        EntityAmount = sdr.IsDBNull(8) ? default(long?) : sdr.GetInt32(8),
                        EntityRowId = sdr.IsDBNull(9) ? (int?)null : sdr.GetInt32(9),
                        EntityShape = sdr.IsDBNull(10) ? default(ComponentShape?) : (ComponentShape)sdr.GetInt32(10),
                    };
                    result.Add(dto);
                }
            }
            return result;
        }

        /// <summary>
        /// 広告グループの下位のページフィード相関の最大CPCを取得する
        /// </summary>
        /// <param name="campaignId"></param>
        /// <returns></returns>
        protected List<EntityRelationCheckDTO> GetCampaignPageFeedMaxCpc(long campaignId)
        {
            // This returns one DTO per page feed association of the campaign, including deleted
            // ones. EntityId here holds the association's adGroupId column, which may be null.
            // AdGroupId is left unset.
            var result = new List<EntityRelationCheckDTO>();
            using (var conn = (SQLiteConnection)validateConn.Clone())
            using (var comm = conn.CreateCommand())
            {
                // The alias ADG refers to PageFeedAssociations here, not AdGroupEntities.
                var sql = $@"
                    SELECT
                        CMP.campaignId,
                        CMP.amount,
                        CMP.id,
                        CMP.status,
                        CMP.shape,
                        CMP.errorBit,
                        ADG.adGroupId,
                        ADG.maxCpc,
                        ADG.id,
                        ADG.shape
                    FROM CampaignEntities AS CMP
                    JOIN
                        PageFeedAssociations AS ADG
                            ON CMP.campaignId = ADG.campaignId
                    WHERE CMP.campaignId = @campaignId";
                comm.CommandText = sql;
                comm.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));

                SQLiteDataReader sdr = comm.ExecuteReader();
                while (sdr.Read())
                {
                    EntityRelationCheckDTO dto = new EntityRelationCheckDTO()
                    {
                        CampaignId = sdr.IsDBNull(0) ? default(long?) : sdr.GetInt64(0),
                        CampaignAmount = sdr.IsDBNull(1) ? (int?)null : sdr.GetInt32(1),
                        CampaignRowId = sdr.IsDBNull(2) ? (int?)null : sdr.GetInt32(2),
                        CampaignStatus = sdr.IsDBNull(3) ? default(ComponentStatus?) : (ComponentStatus)sdr.GetInt32(3),
                        CampaignShape = sdr.IsDBNull(4) ? default(ComponentShape?) : (ComponentShape)sdr.GetInt32(4),
                        CampaignErrorBit = sdr.IsDBNull(5) ? (int?)null : sdr.GetInt32(5),
                        EntityId = sdr.IsDBNull(6) ? default(long?) : sdr.GetInt64(6),
                        EntityAmount = sdr.IsDBNull(7) ? default(long?) : sdr.GetInt32(7),
                        EntityRowId = sdr.IsDBNull(8) ? (int?)null : sdr.GetInt32(8),
                        EntityShape = sdr.IsDBNull(9) ? default(ComponentShape?) : (ComponentShape)sdr.GetInt32(9),
                    };
                    result.Add(dto);
                }
            }
            return result;
        }

        /// <summary>
        /// キャンペーンの下位の最大CPCを取得する
        /// </summary>
        /// <param name="campaignId"></param>
        protected EntityRelationCheckDTO GetCampaignLowerMaxCpc(long campaignId)
        {
            // A single DTO is returned for the campaign, holding the highest non-deleted child max
            // CPCs. If the campaign is not found, every field stays null.
            var result = new EntityRelationCheckDTO();
            using (var conn = (SQLiteConnection)validateConn.Clone())
            using (var comm = conn.CreateCommand())
            {
                // Each subquery takes MAX over the campaign's children whose shape is not DELETE.
                // For example, keyword maxCpc values 80 and 120, plus a deleted keyword at 500,
                // give 120. With no live children, MAX returns NULL.
                var sql = $@"
                    SELECT
                        CMP.campaignId,
                        CMP.amount,
                        CMP.id,
                        CMP.status,
                        CMP.shape,
                        CMP.errorBit,
                        (SELECT MAX(ADC.MaxCpc) FROM AdGroupCriterionEntities ADC WHERE ADC.campaignId = @campaignId AND ADC.shape <> {(int)ComponentShape.DELETE}) as adGroupMaxCpc,
                        (SELECT MAX(ADG.KeywordMaxCpc) FROM AdGroupEntities ADG WHERE ADG.campaignId = @campaignId AND ADG.shape <> {(int)ComponentShape.DELETE}) as keywordMaxCpc,
                        CMP.campaignType,
                        CMP.appStore
                    FROM CampaignEntities AS CMP
                    WHERE CMP.campaignId = @campaignId;";
                comm.CommandText = sql;

                comm.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                // This reader is not wrapped in a using block, so it stays open until the cloned
                // connection is disposed.
                SQLiteDataReader sdr = comm.ExecuteReader();

                // The loop assigns rather than collects, so if several campaign rows share the id,
                // the last one read wins.
                while (sdr.Read())
                {
                    result.CampaignId = sdr.IsDBNull(0) ? default(long?) : sdr.GetInt64(0);
                    result.CampaignAmount = sdr.IsDBNull(1) ? (int?)null : sdr.GetInt32(1);
                    result.CampaignRowId = sdr.IsDBNull(2) ? (int?)null : sdr.GetInt32(2);
                    result.CampaignStatus = sdr.IsDBNull(3) ? default(ComponentStatus?) : (ComponentStatus)sdr.GetInt32(3);
                    result.CampaignShape = sdr.IsDBNull(4) ? default(ComponentShape?) : (ComponentShape)sdr.GetInt32(4);
                    result.CampaignErrorBit = sdr.IsDBNull(5) ? (int?)null : sdr.GetInt32(5);
                    // Column 6 is the criterion maximum and column 7 is the ad group keywordMaxCpc
                    // maximum. The SQL aliases name them the other way round, but only positions
                    // are read.
                    result.EntityAmount = sdr.IsDBNull(6) ? default(long?) : sdr.GetInt32(6);
                    result.EntityAmount2 = sdr.IsDBNull(7) ? default(long?) : sdr.GetInt32(7);
                    // Campaign type and app store are included so callers can decide which CPC
                    // rules apply.
                    result.CampaignType = sdr.IsDBNull(8) ? default(CampaignType?) : (CampaignType)sdr.GetInt32(8);
                    result.CampaignAppStore = sdr.IsDBNull(9) ? default(AppStore?) : (AppStore)sdr.GetInt32(9);
                }
            }

            return result;
        }

        /// <summary>
        /// キャンペーンの最大CPC相関チェック
        /// </summary>
        /// <param name="lstCampaignId"></param>
        protected void ValidateCampaignRelation(List<long> lstCampaignId)
        {
            // One placeholder is built per id so each value is bound as a parameter. For example,
            // ids [10, 20] give "@campaignId0,@campaignId1", which is used in every IN clause
            // below.
            var campaignIds = string.Join(",", lstCampaignId.Select((id, index) => $"@campaignId{index}"));
            using (var conn = (SQLiteConnection)validateConn.Clone())
            using (var comm = conn.CreateCommand())
            {
                // Each of the three selects flags campaigns where some non-deleted child (keyword
                // criterion, ad group keywordMaxCpc, or page feed association) has a max CPC above
                // the campaign amount. EXISTS yields 1 or 0, and SQLite lets WHERE use the count
                // alias. NULL comparisons are not true, so children with no max CPC never trigger
                // a flag.
                var sql = $@"
                    SELECT
                        CMP.campaignId,
                        CMP.Id,
                        EXISTS (
                            SELECT
                                ADC.campaignId AS CampaignId,
                                ADC.maxCpc AS maxCpc
                            FROM AdGroupCriterionEntities AS ADC
                            WHERE 
                                CMP.campaignId IN ({campaignIds})
                                AND CMP.campaignId = ADC.campaignId 
                                AND CMP.amount < ADC.maxCpc
                                AND ADC.shape != {(int)ComponentShape.DELETE}) AS count
                    FROM CampaignEntities AS CMP
                    WHERE count > 0
                        AND CMP.campaignId IN ({campaignIds})
                    UNION
                    SELECT
                        CMP.campaignId,
                        CMP.Id,
                        EXISTS (
                            SELECT
                            ADC.campaignId AS CampaignId,
                            ADC.keywordMaxCpc AS maxCpc
                        FROM AdGroupEntities AS ADC
                        WHERE 
                            CMP.campaignId IN ({campaignIds})
                            AND CMP.campaignId = ADC.campaignId 
                            AND CMP.amount < ADC.keywordMaxCpc 
                            AND ADC.shape != {(int)ComponentShape.DELETE}) AS count
                    FROM CampaignEntities AS CMP
                    WHERE count > 0
                        AND CMP.campaignId IN ({campaignIds})
                    UNION
                    SELECT
                        CMP.campaignId,
                        CMP.Id,
                        EXISTS (
                            SELECT
                            ADC.campaignId AS CampaignId,
                            ADC.maxCpc AS maxCpc
                        FROM PageFeedAssociations AS ADC
                        WHERE 
                            CMP.campaignId IN ({campaignIds})
                            AND CMP.campaignId = ADC.campaignId 
                            AND CMP.amount < ADC.maxCpc 
                            AND ADC.shape != {(int)ComponentShape.DELETE}) AS count
                    FROM CampaignEntities AS CMP
                    WHERE count > 0
                        AND CMP.campaignId IN ({campaignIds})
                    ";
                // UNION drops identical rows. A campaign that exceeds its amount in both keywords
                // and ad groups produces the same (campaignId, Id, 1) row twice, and is reported
                // once.
                comm.CommandText = sql;
                // The parameter names must match the placeholders built above, index for index.
                for (int i = 0; i < lstCampaignId.Count; i++)
                {
                    comm.Parameters.Add(new SQLiteParameter($"@campaignId{i}", lstCampaignId[i]));
                }

                SQLiteDataReader sdr = comm.ExecuteReader();
                List<long> campaignIdList = new List<long>();
                // Every returned row records an "amount" error on the campaign row with message
                // V00306.
                while (sdr.Read())
                {
                    EntityRelationCheckDTO dto = new EntityRelationCheckDTO()
                    {
                        CampaignId = sdr.IsDBNull(0) ? default(long?) : sdr.GetInt64(0),
                        CampaignRowId = sdr.IsDBNull(1) ? default(int?) : sdr.GetInt32(1),
                    };
                    // The id is collected for the bulk update after the loop. Column 0 is never
                    // NULL here, because it comes from the campaign's own id.
                    campaignIdList.Add(dto.CampaignId.Value);
                    SetCampaignCPCErrorInformation(dto, "amount", MessageValidationId.V00306);
                }
                Logger.Log.Debug("広告グループのStartEntityValidationCheckをキャンペーン相関　ErrorInformation追加　終了");
                // The bulk update runs once for all flagged campaigns. It is still called, with an
                // empty list, when nothing was flagged.
                validationDBManager.UpdateRelationErrorEntity(campaignIdList);
            }
        }

        /// <summary>
        /// キャンペーンエラー依存元チェック
        /// </summary>
        /// <param name="campaignIdList">依存起因キャンペーンID</param>
        protected void ValidateCampaignErrorDepended(List<long> campaignIdList)
        {
            // This collects campaigns that fail the check below, so they can be marked in one
            // update once all rows are read.
            List<long> dependedErrorCampaignIds = new List<long>();
            using (SQLiteConnection conn = (SQLiteConnection)validateConn.Clone())
            using (SQLiteCommand comm = conn.CreateCommand())
            {
                // The LEFT JOIN with ct.id IS NULL keeps only non-deleted campaigns whose
                // positiveGeoTargetType is PRESENCE_OR_INTEREST and that have no non-deleted
                // target row with excluded = 0. A campaign with one such live target is not
                // returned.
                comm.CommandText = string.Format(@"
SELECT
    c.campaignId
    , c.id
FROM
    CampaignEntities c
    LEFT JOIN CampaignTargetEntities ct
        ON c.campaignId = ct.campaignId 
        AND ct.excluded = @excluded
        AND ct.shape <> @shape
WHERE
    c.campaignId IN ({0})
AND
    c.shape <> @shape
AND
    c.positiveGeoTargetType = @positiveGeoTargetType
AND
    ct.id IS NULL
;", string.Join(",", campaignIdList.Select((id, index) => $"@campaignId{index}")));
                // Each id is bound under its own numbered name, matching the placeholders
                // formatted into the IN clause.
                for (int i = 0; i < campaignIdList.Count; i++)
                {
                    comm.Parameters.Add(new SQLiteParameter($"@campaignId{i}", campaignIdList[i]));
                }
                comm.Parameters.Add("@excluded", System.Data.DbType.Int32).Value = 0;
                // A single @shape parameter serves both places it appears: excluding deleted
                // targets in the join and deleted campaigns in WHERE.
                comm.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)ComponentShape.DELETE;
                comm.Parameters.Add("@positiveGeoTargetType", System.Data.DbType.Int32).Value = (int)PositiveGeoTargetType.PRESENCE_OR_INTEREST;
                using (SQLiteDataReader sdr = comm.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        // Each match records an "includedProvincesType" error on the campaign with
                        // ErrorBit 16. The row id is read as Int64 and narrowed to int, which
                        // wraps silently in the default unchecked context for values above
                        // int.MaxValue.
                        ErrorInformationDTO error = new ErrorInformationDTO()
                        {
                            AccountId = this.accountId,
                            CampaignId = sdr.GetInt64(0),
                            ComponentRowId = (int)sdr.GetInt64(1),
                            ColName = "includedProvincesType",
                            Component = (long)ComponentType.CAMPAIGN,
                            ErrorText = MessageValidationId.V00506,
                            ErrorBit = 16,
                        };
                        validationDBManager.SetErrorInformation(error);
                        // Ids are added once per returned row. The LEFT JOIN only keeps rows with
                        // no match, so each campaign appears at most once here.
                        dependedErrorCampaignIds.Add(sdr.GetInt64(0));
                    }
                }
                // All affected campaigns are passed to UpdateDependedErrorEntity in one call after
                // the reader is closed.
                validationDBManager.UpdateDependedErrorEntity(dependedErrorCampaignIds);
            }
        }

        /// <summary>
        /// 口座レベル共有のエラー依存元運び込み
        /// </summary>
        /// <param name="sharedListIds">依存起因口座レベル共有ID</param>
        protected void ValidateAccountSharedErrorDepended(List<long> sharedListIds)
        {
            // Ids of shared lists that fail the check below are gathered for one bulk update.
            List<long> dependedErrorSharedIds = new List<long>();
            using (SQLiteConnection conn = (SQLiteConnection)validateConn.Clone())
            using (SQLiteCommand comm = conn.CreateCommand())
            {
                // This finds account-level shared lists that are marked deleted while a
                // non-deleted campaign shared set still refers to them. The inner join yields one
                // row per link, so a list used by three campaigns appears three times.
                comm.CommandText = string.Format(@"
SELECT
    ase.sharedListId
    , ase.id
FROM
    AccountSharedEntities ase
    INNER JOIN CampaignSharedSetEntities csse
        ON ase.sharedListId = csse.sharedListId 
        AND csse.shape <> @shape
WHERE
    ase.sharedListId IN ({0})
AND
    ase.shape = @shape
;", string.Join(",", sharedListIds.Select((id, index) => $"@sharedListId{index}")));
                for (int i = 0; i < sharedListIds.Count; i++)
                {
                    comm.Parameters.Add(new SQLiteParameter($"@sharedListId{i}", sharedListIds[i]));
                }
                // The same DELETE value is used to require a deleted list and to exclude deleted
                // links.
                comm.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)ComponentShape.DELETE;
                using (SQLiteDataReader sdr = comm.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        // Each matching row records a "sharedListName" error on the list with
                        // ErrorBit 16. The error text is passed on as the literal shown,
                        // placeholder included.
                        ErrorInformationDTO error = new ErrorInformationDTO()
                        {
                            AccountId = this.accountId,
                            SharedListId = sdr.GetInt64(0),
                            ComponentRowId = (int)sdr.GetInt64(1),
                            ColName = "sharedListName",
                            Component = (long)ComponentType.ACCOUNT_SHARED,
                            ErrorText = "V00504|{0}",
                            ErrorBit = 16,
                        };
                        validationDBManager.SetErrorInformation(error);
                        // Because of the join, the same list id can be added more than once.
                        dependedErrorSharedIds.Add(sdr.GetInt64(0));
                    }
                }
                // The bulk update goes through the account-shared entry point rather than the
                // campaign one.
                validationDBManager.UpdateAccountSharedDependedErrorEntity(dependedErrorSharedIds);
            }
        }

        /// <summary>
        /// キャンペーンの下位の入札価格調整を取得する
        /// </summary>
        /// <param name="campaignId"></param>
        /// <returns></returns>
        protected List<EntityRelationCheckDTO> GetCampaignAdGroupBidMultiplier(long campaignId)
        {
            // One DTO is returned per ad group of the campaign, with the campaign's and the ad
            // group's bid multipliers for the three devices. Deleted ad groups are included, with
            // their shape in EntityShape.
            var result = new List<EntityRelationCheckDTO>();
            using (var conn = (SQLiteConnection)validateConn.Clone())
            using (var comm = conn.CreateCommand())
            {
                var sql = $@"
                    SELECT
                        CMP.campaignId,
                        CMP.id,
                        CMP.status,
                        CMP.shape,
                        CMP.errorBit,
                        CMP.bidMultiplier,
                        CMP.tabletBidMultiplier,
                        CMP.desktopBidMultiplier,
                        ADG.adGroupId,
                        ADG.id,
                        ADG.shape,
                        ADG.bidMultiplier,
                        ADG.tabletBidMultiplier,
                        ADG.desktopBidMultiplier
                    FROM CampaignEntities AS CMP
                    JOIN
                        AdGroupEntities AS ADG
                            ON CMP.campaignId = ADG.campaignId
                    WHERE CMP.campaignId = @campaignId";
                comm.CommandText = sql;
                comm.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));

                SQLiteDataReader sdr = comm.ExecuteReader();
                while (sdr.Read())
                {
                    // bidMultiplier is read as decimal and cast to long, which truncates toward
                    // zero, so 1.75 becomes 1. The tablet and desktop columns are read directly as
                    // Int64.
                    EntityRelationCheckDTO dto = new EntityRelationCheckDTO()
                    {
                        CampaignId = sdr.IsDBNull(0) ? default(long?) : sdr.GetInt64(0),
                        CampaignRowId = sdr.IsDBNull(1) ? (int?)null : sdr.GetInt32(1),
                        CampaignStatus = sdr.IsDBNull(2) ? default(ComponentStatus?) : (ComponentStatus)sdr.GetInt32(2),
                        CampaignShape = sdr.IsDBNull(3) ? default(ComponentShape?) : (ComponentShape)sdr.GetInt32(3),
                        CampaignErrorBit = sdr.IsDBNull(4) ? (int?)null : sdr.GetInt32(4),
                        CampaignSpBidMultiplier = sdr.IsDBNull(5) ? default(long?) : (long?)sdr.GetDecimal(5),
                        CampaignTbBidMultiplier = sdr.IsDBNull(6) ? default(long?) : sdr.GetInt64(6),
                        CampaignPcBidMultiplier = sdr.IsDBNull(7) ? default(long?) : sdr.GetInt64(7),
                        EntityId = sdr.IsDBNull(8) ? default(long?) : sdr.GetInt64(8),
                        EntityRowId = sdr.IsDBNull(9) ? (int?)null : sdr.GetInt32(9),
                        EntityShape = sdr.IsDBNull(10) ? default(ComponentShape?) : (ComponentShape)sdr.GetInt32(10),
                        EntitySpBidMultiplier = sdr.IsDBNull(11) ? default(long?) : (long?)sdr.GetDecimal(11),
                        EntityTbBidMultiplier = sdr.IsDBNull(12) ? default(long?) : sdr.GetInt64(12),
                        EntityPcBidMultiplier = sdr.IsDBNull(13) ? default(long?) : sdr.GetInt64(13),
                    };
                    result.Add(dto);
                }
            }
            return result;
        }

        /// <summary>
        /// キャンペーンの下位の入札価格調整を取得する
        /// </summary>
        /// <param name="campaignId"></param>
        /// <returns></returns>
        protected EntityRelationCheckDTO GetCampaignLowerBidMultiplier(long campaignId)
        {
            // A single DTO is returned, holding the campaign's multipliers and the highest
            // multiplier of each device across its non-deleted ad groups. If the campaign is not
            // found, all fields stay null.
            var result = new EntityRelationCheckDTO();
            using (var conn = (SQLiteConnection)validateConn.Clone())
            using (var comm = conn.CreateCommand())
            {
                // Each MAX subquery skips deleted ad groups and returns NULL when none remain. The
                // Entity*BidMultiplier fields then stay null.
                var sql = $@"
                    SELECT
                        CMP.campaignId,
                        CMP.id,
                        CMP.status,
                        CMP.shape,
                        CMP.errorBit,
                        CMP.bidMultiplier,
                        CMP.tabletBidMultiplier,
                        CMP.desktopBidMultiplier,
                        (SELECT MAX(ADG.bidMultiplier) FROM AdGroupEntities ADG WHERE ADG.campaignId = @campaignId AND ADG.shape <> {(int)ComponentShape.DELETE}) as bidMultiplier,
                        (SELECT MAX(ADG.tabletBidMultiplier) FROM AdGroupEntities ADG WHERE ADG.campaignId = @campaignId AND ADG.shape <> {(int)ComponentShape.DELETE}) as tabletBidMultiplier,
                        (SELECT MAX(ADG.desktopBidMultiplier) FROM AdGroupEntities ADG WHERE ADG.campaignId = @campaignId AND ADG.shape <> {(int)ComponentShape.DELETE}) as desktopBidMultiplier
                    FROM CampaignEntities AS CMP
                    WHERE CMP.campaignId = @campaignId;";
                comm.CommandText = sql;
                comm.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));

                SQLiteDataReader sdr = comm.ExecuteReader();
                // Fields are assigned on each pass, so only the last matching campaign row is
                // kept.
                while (sdr.Read())
                {
                    result.CampaignId = sdr.IsDBNull(0) ? default(long?) : sdr.GetInt64(0);
                    result.CampaignRowId = sdr.IsDBNull(1) ? (int?)null : sdr.GetInt32(1);
                    result.CampaignStatus = sdr.IsDBNull(2) ? default(ComponentStatus?) : (ComponentStatus)sdr.GetInt32(2);
                    result.CampaignShape = sdr.IsDBNull(3) ? default(ComponentShape?) : (ComponentShape)sdr.GetInt32(3);
                    result.CampaignErrorBit = sdr.IsDBNull(4) ? (int?)null : sdr.GetInt32(4);
                    result.CampaignSpBidMultiplier = sdr.IsDBNull(5) ? default(long?) : (long?)sdr.GetDecimal(5);
                    result.CampaignTbBidMultiplier = sdr.IsDBNull(6) ? default(long?) : sdr.GetInt64(6);
                    result.CampaignPcBidMultiplier = sdr.IsDBNull(7) ? default(long?) : sdr.GetInt64(7);
                    // As in the per-ad-group query, the smartphone maximum is read as decimal and
                    // truncated to long. The other two columns are read as Int64.
                    result.EntitySpBidMultiplier = sdr.IsDBNull(8) ? default(long?) : (long?)sdr.GetDecimal(8);
                    result.EntityTbBidMultiplier = sdr.IsDBNull(9) ? default(long?) : sdr.GetInt64(9);
                    result.EntityPcBidMultiplier = sdr.IsDBNull(10) ? default(long?) : sdr.GetInt64(10);
                }
            }
            return result;
        }

        /// <summary>
        /// キャンペーンの相関チェック
        /// </summary>
        /// <param name="lstCampaignId"></param>
        protected void ValidateCampaignRelationBidMultiplier(List<long> lstCampaignId)
        {
            // One numbered placeholder is built per campaign id, as in ValidateCampaignRelation.
            // For example, [7] gives "@campaignId0".
            var campaignIds = string.Join(",", lstCampaignId.Select((id, index) => $"@campaignId{index}"));
            using (var conn = (SQLiteConnection)validateConn.Clone())
            using (var comm = conn.CreateCommand())
            {
                // Each select flags campaigns whose multiplier for one device equals NO_BIDDING
                // while some non-deleted ad group has a non-null multiplier for that device. A
                // constant type column tags which device matched. SQLite's NOTNULL operator is the
                // same as IS NOT NULL.
                var sql = $@"
                    SELECT
                        CMP.campaignId,
                        CMP.Id,
                        EXISTS (
                            SELECT
                            ADC.campaignId AS CampaignId,
                            ADC.bidMultiplier AS bidMultiplier
                        FROM AdGroupEntities AS ADC
                        WHERE 
                            CMP.campaignId IN ({campaignIds})
                            AND CMP.campaignId = ADC.campaignId 
                            AND (CMP.bidMultiplier = {(int)ComponentBidMultiplierValue.NO_BIDDING} AND ADC.bidMultiplier NOTNULL)
                            AND ADC.shape != {(int)ComponentShape.DELETE}) AS count,
                        {(int)Device.MOBILE_BID_ADJ_TYPE_SP} as type
                    FROM CampaignEntities AS CMP
                    WHERE count > 0
                        AND CMP.campaignId IN ({campaignIds})
                    UNION
                    SELECT
                        CMP.campaignId,
                        CMP.Id,
                        EXISTS (
                            SELECT
                            ADC.campaignId AS CampaignId,
                            ADC.bidMultiplier AS bidMultiplier
                        FROM AdGroupEntities AS ADC
                        WHERE 
                            CMP.campaignId IN ({campaignIds})
                            AND CMP.campaignId = ADC.campaignId 
                            AND (CMP.tabletBidMultiplier = {(int)ComponentBidMultiplierValue.NO_BIDDING} AND ADC.tabletBidMultiplier NOTNULL)
                            AND ADC.shape != {(int)ComponentShape.DELETE}) AS count,
                        {(int)Device.MOBILE_BID_ADJ_TYPE_TB} as type
                    FROM CampaignEntities AS CMP
                    WHERE count > 0
                        AND CMP.campaignId IN ({campaignIds})
                    UNION
                    SELECT
                        CMP.campaignId,
                        CMP.Id,
                        EXISTS (
                            SELECT
                            ADC.campaignId AS CampaignId,
                            ADC.bidMultiplier AS bidMultiplier
                        FROM AdGroupEntities AS ADC
                        WHERE 
                            CMP.campaignId IN ({campaignIds})
                            AND CMP.campaignId = ADC.campaignId 
                            AND (CMP.desktopBidMultiplier = {(int)ComponentBidMultiplierValue.NO_BIDDING} AND ADC.desktopBidMultiplier NOTNULL)
                            AND ADC.shape != {(int)ComponentShape.DELETE}) AS count,
                        {(int)Device.MOBILE_BID_ADJ_TYPE_PC} as type
                    FROM CampaignEntities AS CMP
                    WHERE count > 0
                        AND CMP.campaignId IN ({campaignIds})
                    ";
                // The type column keeps rows distinct under UNION. A campaign flagged for both
                // smartphone and desktop gives two rows.
                comm.CommandText = sql;
                // The parameters are bound once and shared by all three IN clauses of the query.
                for (int i = 0; i < lstCampaignId.Count; i++)
                {
                    comm.Parameters.Add(new SQLiteParameter($"@campaignId{i}", lstCampaignId[i]));
                }

                SQLiteDataReader sdr = comm.ExecuteReader();
                List<long> campaignIdList = new List<long>();
                while (sdr.Read())
                {
                    EntityRelationCheckDTO dto = new EntityRelationCheckDTO()
                    {
                        CampaignId = sdr.IsDBNull(0) ? default(long?) : sdr.GetInt64(0),
                        CampaignRowId = sdr.IsDBNull(1) ? default(int?) : sdr.GetInt32(1),
                    };
                    // Column 2 holds the EXISTS count and column 3 holds the device type. A NULL
                    // type falls back to the smartphone case.
                    var type = sdr.IsDBNull(3) ? (int)Device.MOBILE_BID_ADJ_TYPE_SP : sdr.GetInt32(3);
                    // A campaign flagged for several devices is added once per device, so the list
                    // passed to the update can contain repeats.
                    campaignIdList.Add(dto.CampaignId.Value);
                    // The device type decides which column the error row names. For example, a
                    // tablet match records V00513 on "tabletBidMultiplier". A type outside the
                    // three cases records nothing but still adds the id.
                    switch (type)
                    {
                        case (int)Device.MOBILE_BID_ADJ_TYPE_SP:
                            SetCampaignCPCErrorInformation(dto, "bidMultiplier", MessageValidationId.V00513);
                            break;

                        case (int)Device.MOBILE_BID_ADJ_TYPE_TB:
                            SetCampaignCPCErrorInformation(dto, "tabletBidMultiplier", MessageValidationId.V00513);
                            break;

                        case (int)Device.MOBILE_BID_ADJ_TYPE_PC:
                            SetCampaignCPCErrorInformation(dto, "desktopBidMultiplier", MessageValidationId.V00513);
                            break;
                    }
                }
                Logger.Log.Debug("広告グループの入札価格調整率をキャンペーン相関　ErrorInformation追加　終了");
                // This is the same relation-error bulk update used by the max CPC check.
                validationDBManager.UpdateRelationErrorEntity(campaignIdList);
            }
        }

        /// <summary>
        /// 対象のキャンペーンをすべて取得する
        /// </summary>
        /// <param name="lstTargetDTO"></param>
        /// <returns></returns>
        protected List<long> GetAllCampaignId(List<ValidTargetDTO> lstTargetDTO)
        {
            // Distinct campaign ids are returned in first-seen order, skipping entries with no
            // campaign. For example, [1, null, 1, 2] gives [1, 2].
            var result = new List<long>();

            for (int i = 0; i < lstTargetDTO.Count; i++)
            {
                ValidTargetDTO validDTO = lstTargetDTO[i];
                // List.Contains scans the list, so the cost grows with the square of the input
                // size.
                if (validDTO.CampaignId.HasValue && !result.Contains(validDTO.CampaignId.Value))
                {
                    result.Add(validDTO.CampaignId.Value);
                }
            }

            return result;
        }

        /// <summary>
        /// 対象の広告グループをすべて取得する
        /// </summary>
        /// <param name="lstTargetDTO"></param>
        /// <returns></returns>
        protected List<long> GetAllAdGroupId(List<ValidTargetDTO> lstTargetDTO)
        {
            // Distinct ad group ids are returned in first-seen order, skipping entries with no ad
            // group. An empty input gives an empty list.
            var result = new List<long>();

            for (int i = 0; i < lstTargetDTO.Count; i++)
            {
                ValidTargetDTO validDTO = lstTargetDTO[i];
                if (validDTO.AdGroupId.HasValue && !result.Contains(validDTO.AdGroupId.Value))
                {
                    result.Add(validDTO.AdGroupId.Value);
                }
            }

            return result;
        }

        /// <summary>
        /// 検証対象の下位エンティティ情報を抽出する
        /// </summary>
        /// <param name="entityId">対象ID</param>
        /// <returns></returns>
        public virtual bool StartEntityValidationCheck(List<ValidTargetDTO> entityId)
        {
            // The base implementation reports success without checking anything. Subclasses
            // override it to run their own checks.
            return true;
        }

        /// <summary>
        /// エンティティ値単油の検証を行う
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        protected virtual BlockingCollection<AbstractEntitiesDTO> ValidateEntityValue(BlockingCollection<AbstractEntitiesDTO> input)
        {
            // The base returns a new, empty collection that is never marked complete.
            return new BlockingCollection<AbstractEntitiesDTO>();
        }

        /// <summary>
        /// エンティティ間関連の検証を行う
        /// </summary>
        /// <param name="input"></param>
        protected virtual void ValidateEntityRelationship(BlockingCollection<AbstractEntitiesDTO> input)
        {
        }

        /// <summary>
        /// Entityの最終チェックが行われたかを確認する
        /// </summary>
        /// <param name="input"></param>
        protected void CompleteBlockingCollectionTask(BlockingCollection<AbstractEntitiesDTO> input)
        {
            //最終チェック専用スレッド用のタスク
            validationTasks.Add(Task.Factory.StartNew(() =>
            {
                // The background task drains input until the producer has called CompleteAdding
                // and every item has been removed. Without CompleteAdding the loop never ends, and
                // the task stays in validationTasks.
                while (!input.IsCompleted)
                {
                    try
                    {
                        // Take blocks until an item arrives. It throws InvalidOperationException
                        // if the collection is completed while waiting, and the catch swallows
                        // that so the next IsCompleted test ends the loop.
                        input.Take();
                    }
                    catch (InvalidOperationException)
                    {
                        // do nothing
                    }
                }
            }));
        }
    }
}
