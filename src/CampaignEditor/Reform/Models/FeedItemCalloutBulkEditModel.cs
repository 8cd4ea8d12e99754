/*
 * Configures bulk editing of callout feed items with the generic BulkEditModel. It reuses the
 * feed-relations data model, logic, DTO and connection types that the structured snippet model
 * also uses. The public constructor ties a new data model to the parent data model. The private
 * constructor hands that single instance to a new data logic and to the base. The overrides give a
 * fresh FeedItemCallout, eight column parameters, and the selected row IDs keyed by 10.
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

namespace CampaignEditor.Reform.Models
{
    /// <summary>
    /// 強調文書紐付け一括編集機能モデル
    /// </summary>
    internal sealed class FeedItemCalloutBulkEditModel : BulkEditModel<FeedRelationsBulkEditDataLogic, FeedRelationsBulkEditDataModel, FeedRelationsBulkEditDTO, DBConnectForFeedRelationsBulkEdit>
    {
        #region コンストラクタ

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="parentEntityDataModel">データモデル</param>
        /// <param name="parentEntityDataLogic">親のロジック</param>
        public FeedItemCalloutBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
            : this(new FeedRelationsBulkEditDataModel() { ParentDataModel = parentEntityDataModel }, parentEntityDataLogic)
        {

        }

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="parentEntityDataLogic">親のロジック</param>
        private FeedItemCalloutBulkEditModel(FeedRelationsBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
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
            // This entity and the parameter list are the only parts that differ from the
            // structured snippet model.
            return new FeedItemCallout();
        }

        /// <summary>
        /// モデルをパラメータに変換
        /// </summary>
        /// <param name="model">モデル</param>
        /// <returns>パラメータ</returns>
        protected override IEnumerable<Parameter> ConvertModelToParameter(FeedRelationsBulkEditDataModel model)
        {
            // Device platform and preference go through DisplayTextToEnum, each with its own enum
            // type. The using alias fixes DevicePlatform to
            // CampaignEditor.Code.SponsoredSearch.DevicePlatform.
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemCallout.DevicePlatform,
                    s => DisplayTextToEnum<DevicePlatform>(s), model.DevicePlatform);
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemCallout.DevicePreference,
                    s => DisplayTextToEnum<InputDevicePreference>(s), model.DevicePreference);
            // The text value comes from the lower-case field feedAttributeTextValue and is passed
            // on unchanged.
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemCallout.FeedAttributeTextValue, s => s, model.feedAttributeTextValue);
            // Start and end dates are converted by ToDateTime, while scheduling is passed on as
            // is.
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemCallout.StartDate, s => ToDateTime(s), model.StartDate);
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemCallout.EndDate, s => ToDateTime(s), model.EndDate);
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemCallout.Scheduling, s => s, model.scheduling);
            // Campaign and ad group names come from the parent data model, not from the feed data
            // model.
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemCallout.CampaignName, s => s, model.ParentDataModel.CampaignName);
            yield return new Parameter(EntityTypeCollection.Instance.FeedItemCallout.AdGroupName, s => s, model.ParentDataModel.AdGroupName);
        }

        /// <summary>
        /// IDを取得する
        /// </summary>
        /// <param name="model">モデル</param>
        /// <returns>IDのDicitonary</returns>
        protected override Dictionary<int, IEnumerable<long>> GetIndividualRowIds(FeedRelationsBulkEditDataModel model)
        {
            // The single entry maps key 10 to the model's SelectedRowId, the same key the
            // structured snippet model uses.
            return new Dictionary<int, IEnumerable<long>>() {
                {  10, model.SelectedRowId }
            };
        }

        #endregion
    }
}
