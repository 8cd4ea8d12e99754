/*
 * Configures bulk editing of structured snippet feed items with the generic BulkEditModel. It uses
 * the same feed-relations data model, logic, DTO and connection types as the callout model. The
 * public constructor links a new data model to the parent data model. The private constructor
 * gives that one instance to a new data logic and to the base. The overrides supply a fresh
 * FeedItemStructuredSnippet, nine column parameters, and the selected row IDs under key 10.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SponsoredSearch;
using DevicePlatform = CampaignEditor.Code.SponsoredSearch.DevicePlatform;
using StructuredSnippetHeader = CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader;

namespace CampaignEditor.Reform.Models
{
    /// <summary>
    /// 構造化スニペットフィード一括編集機能モデル
    /// </summary>
    internal sealed class FeedItemStructuredSnippetBulkEditModel : BulkEditModel<FeedRelationsBulkEditDataLogic, FeedRelationsBulkEditDataModel, FeedRelationsBulkEditDTO, DBConnectForFeedRelationsBulkEdit>
    {
        #region コンストラクタ

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="parentEntityDataModel">親のデータモデル</param>
        /// <param name="parentEntityDataLogic">親のロジック</param>
        public FeedItemStructuredSnippetBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
            : this(new FeedRelationsBulkEditDataModel() { ParentDataModel = parentEntityDataModel }, parentEntityDataLogic)
        {

        }

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="parentEntityDataLogic">親のロジック</param>
        private FeedItemStructuredSnippetBulkEditModel(FeedRelationsBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
            : base(new FeedRelationsBulkEditDataLogic(model), model, parentEntityDataLogic)
        {
        }

        #endregion コンストラクタ

        #region メソッド

        /// <summary>
        /// エンティティを取得する
        /// </summary>
        /// <returns>エンティティ</returns>
        protected override IEntity GetEntity()
        {
            // Returns a new entity on each call. Apart from this, the only differences from the
            // callout model lie in the parameter list.
            return new FeedItemStructuredSnippet();
        }

        /// <summary>
        /// モデルをパラメータに変換
        /// </summary>
        /// <param name="model">モデル</param>
        /// <returns>パラメータ</returns>
        protected override IEnumerable<Parameter> ConvertModelToParameter(FeedRelationsBulkEditDataModel model)
        {
            // Being an iterator, the method reads model values only when the sequence is
            // enumerated, so changes made to the model before then are reflected.
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemStructuredSnippet.DevicePlatform,
                    s => DisplayTextToEnum<DevicePlatform>(s), model.DevicePlatform);
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemStructuredSnippet.DevicePreference,
                    s => DisplayTextToEnum<InputDevicePreference>(s), model.DevicePreference);
            // The header is converted with DisplayTextToEnum on StructuredSnippetHeader, which the
            // alias above points to the Common namespace type. This column takes the place of the
            // callout model's text value.
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemStructuredSnippet.FeedAttributeStructuredSnippetHeader,
                    s => DisplayTextToEnum<StructuredSnippetHeader>(s), model.FeedAttributeStructuredSnippetHeader);
            // Dates go through ToDateTime, and scheduling goes through the identity converter.
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemStructuredSnippet.StartDate, s => ToDateTime(s), model.StartDate);
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemStructuredSnippet.EndDate, s => ToDateTime(s), model.EndDate);
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemStructuredSnippet.Scheduling, s => s, model.scheduling);
            // Names come from the parent data model, not from the feed data model.
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemStructuredSnippet.CampaignName, s => s, model.ParentDataModel.CampaignName);
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemStructuredSnippet.AdGroupName, s => s, model.ParentDataModel.AdGroupName);
            // The values collection is converted by ArrayToString when this item is enumerated,
            // and s => s then passes the result on unchanged.
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemStructuredSnippet.FeedAttributeStructuredSnippetValues, s => s, ArrayToString(model.FeedAttributeStructuredSnippetValues));
        }

        /// <summary>
        /// IDを取得する
        /// </summary>
        /// <param name="model">モデル</param>
        /// <returns>IDのDicitonary</returns>
        protected override Dictionary<int, IEnumerable<long>> GetIndividualRowIds(FeedRelationsBulkEditDataModel model)
        {
            // Key 10 maps to SelectedRowId, matching the callout model's entry.
            return new Dictionary<int, IEnumerable<long>>() {
                {  10, model.SelectedRowId }
            };
        }

        #endregion
    }
}
