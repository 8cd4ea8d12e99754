/*
 * Supplies the retargeting-list specifics that the generic BulkEditModel base needs: which entity
 * is edited, and how the edited data model becomes a sequence of Parameter entries. The public
 * constructor creates one data model bound to the parent's data model and passes it through the
 * private constructor, so the data logic and the base class share that instance. Enumerating the
 * parameters first fills relation counts from the account's SQLite database.
 */
namespace CampaignEditor.Reform.Models
{
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.DBAccess.DTO;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;
    using CampaignEditor.UserControl.Main.Bottom.DataLogic;
    using CampaignEditor.UserControl.Main.Bottom.DataModel;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using TargetListType = CampaignEditor.Code.SponsoredSearch.TargetListType;
    using ClosingReason = CampaignEditor.Code.SponsoredSearch.ClosingReason;
    using IsDateSpecificRule = CampaignEditor.Code.SponsoredSearch.IsDateSpecificRule;
    using ReachStorageStatus = CampaignEditor.Code.SponsoredSearch.ReachStorageStatus;

    /// <summary>
    /// リターゲティングリストBulkEditmodel
    /// </summary> 
    internal sealed class RetargetingListBulkEditModel : BulkEditModel<RetargetingListBulkEditDataLogic, RetargetingListBulkEditDataModel, RetargetingListBulkEditDTO, DBConnectForRetargetingListBulkEdit>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parentEntityDataModel">親エンティティのデータモデル</param>
        /// <param name="parentEntityDataLogic">親エンティティのデータロジック</param>
        public RetargetingListBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
            : this(new RetargetingListBulkEditDataModel() { ParentDataModel = parentEntityDataModel }, parentEntityDataLogic)
        { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">リターゲティングリストの一括編集データモデル</param>
        /// <param name="parentEntityDataLogic">親エンティティのデータロジック</param>
        private RetargetingListBulkEditModel(RetargetingListBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
            : base(new RetargetingListBulkEditDataLogic(model), model, parentEntityDataLogic)
        { }

        /// <summary>
        /// エンティティを取得
        /// </summary>
        /// <returns>エンティティ</returns>
        protected override IEntity GetEntity()
        {
            // A new, empty RetargetingList is returned on each call; nothing from the model is
            // copied into it here.
            return new RetargetingList();
        }

        /// <summary>
        /// モデルをパラメータに変換
        /// </summary>
        /// <param name="model">リターゲティングリストの一括編集データモデル</param>
        /// <returns>パラメータを列挙したコンテナ</returns>
        protected override IEnumerable<Parameter> ConvertModelToParameter(RetargetingListBulkEditDataModel model)
        {
            // Because this method is an iterator, this runs when enumeration starts, not when the
            // method is called. It must come before the two count parameters, which read the
            // values it stores in the model.
            GetParentCount(model);

            // Each Parameter pairs an entity field, a converter applied to display text, and the
            // model's current value. Text fields use the identity converter.
            yield return new Parameter(SponsoredSearch.EntityTypeCollection.Instance.RetargetingList.TargetListName, s => s, model.TargetListName);
            // Enum fields are converted through DisplayTextToEnum. Dates use ToDateTime,
            // ReachStorageSpan uses ToLong, and Reach and RulesCombinations use ToInt.
            yield return new Parameter(SponsoredSearch.EntityTypeCollection.Instance.RetargetingList.TargetListType, s => this.DisplayTextToEnum<TargetListType>(s), model.TargetNotNullListTypeName);
            yield return new Parameter(SponsoredSearch.EntityTypeCollection.Instance.RetargetingList.ClosingReason, s => this.DisplayTextToEnum<ClosingReason>(s), model.TargetListClosingReason);
            yield return new Parameter(SponsoredSearch.EntityTypeCollection.Instance.RetargetingList.StartDate, s => ToDateTime(s), model.StartDate);
            yield return new Parameter(SponsoredSearch.EntityTypeCollection.Instance.RetargetingList.EndDate, s => ToDateTime(s), model.EndDate);
            yield return new Parameter(SponsoredSearch.EntityTypeCollection.Instance.RetargetingList.IsDateSpecific, s => this.DisplayTextToEnum<IsDateSpecificRule>(s), model.IsDateSpecific);
            yield return new Parameter(SponsoredSearch.EntityTypeCollection.Instance.RetargetingList.ReachStorageStatus, s => this.DisplayTextToEnum<ReachStorageStatus>(s), model.ReachStorageStatus);
            yield return new Parameter(SponsoredSearch.EntityTypeCollection.Instance.RetargetingList.ReachStorageSpan, s => ToLong(s), model.ReachStorageSpan);
            yield return new Parameter(SponsoredSearch.EntityTypeCollection.Instance.RetargetingList.TargetListDescription, s => s, model.TargetListDescription);
            yield return new Parameter(SponsoredSearch.EntityTypeCollection.Instance.RetargetingList.Reach, s => ToInt(s), model.Reach);
            yield return new Parameter(SponsoredSearch.EntityTypeCollection.Instance.RetargetingList.RulesCombinations, s => ToInt(s), model.RulesCombinations);
            // These two entries use plain string keys instead of entity fields. They carry the
            // counts set by GetParentCount.
            yield return new Parameter("CampaignCount", s => s, model.RelationCampaignCount);
            yield return new Parameter("AdGroupCount", s => s, model.RelationAdGroupCount);
        }

        /// <summary>
        /// 紐づき数
        /// </summary>
        /// <param name="model">リターゲティングリストの一括編集データモデル</param>
        private void GetParentCount(RetargetingListBulkEditDataModel model)
        {
            // Counts are filled only for a single list. With no RowIds, two or more rows, or an
            // empty TargetListId, both counts become empty strings and the database is not
            // touched.
            if (RowIds == null || RowIds.Count != 1 || string.IsNullOrEmpty(model.TargetListId))
            {
                model.RelationCampaignCount = string.Empty;
                model.RelationAdGroupCount = string.Empty;
                return;
            }
            // A connection for the current AccountId is opened on each call and disposed once both
            // counts are read.
            using (var conn = SSDbConnection.CreateConnection(AccountId))
            {
                conn.Open();
                // The same query runs with 1 to get the campaign count and with 2 to get the
                // ad-group count; both results are stored as text.
                model.RelationCampaignCount = DBConnectForRetargetingListSub.GetRelationCount(conn, model.TargetListId, 1).ToString();
                model.RelationAdGroupCount = DBConnectForRetargetingListSub.GetRelationCount(conn, model.TargetListId, 2).ToString();
            }
        }
    }
}
