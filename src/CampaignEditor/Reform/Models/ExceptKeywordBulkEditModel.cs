/*
 * Configures bulk editing of campaign criteria with the generic BulkEditModel, using the
 * except-keyword data model, logic, DTO and connection types. The public constructor builds a data
 * model tied to the parent data model. The private constructor shares that instance between a new
 * data logic and the base. GetEntity supplies a fresh CampaignCriterion, and
 * ConvertModelToParameter supplies the four column values.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Entities;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Reform.Models
{
    /// <summary>
    /// 除外キーワード一括編集機能モデル
    /// </summary>
    internal sealed class ExceptKeywordBulkEditModel : BulkEditModel<ExceptKeywordBulkEditDataLogic, ExceptKeywordBulkEditDataModel, ExceptKeywordBulkEditDTO, DBConnectForExceptKeywordBulkEdit>
    {
        #region コンストラクタ

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="parentEntityDataModel">親のデータモデル</param>
        /// <param name="parentEntityDataLogic">親のロジック</param>
        public ExceptKeywordBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
            : this(new ExceptKeywordBulkEditDataModel() { ParentDataModel = parentEntityDataModel }, parentEntityDataLogic)
        {

        }

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="parentEntityDataLogic">親のロジック</param>
        private ExceptKeywordBulkEditModel(ExceptKeywordBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
            : base(new ExceptKeywordBulkEditDataLogic(model), model, parentEntityDataLogic)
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
            // Returns a fresh CampaignCriterion on each call, so nothing is shared between calls.
            return new CampaignCriterion();
        }

        /// <summary>
        /// モデルをパラメータに変換
        /// </summary>
        /// <param name="model">モデル</param>
        /// <returns>パラメータ</returns>
        protected override IEnumerable<Parameter> ConvertModelToParameter(ExceptKeywordBulkEditDataModel model)
        {
            // The match type is converted with DisplayTextToEnum<KeywordMatchType>. The other
            // three columns pass their values through s => s. Model values are read only when this
            // iterator is enumerated.
            yield return new Parameter(EntityTypeCollection.Instance.CampaignCriterion.Matchtype,
                    s => DisplayTextToEnum<KeywordMatchType>(s), model.MatchType);
            yield return new Parameter(EntityTypeCollection.Instance.CampaignCriterion.Text, s => s, model.Text);
            // Campaign and ad group names are taken from the parent data model attached in the
            // public constructor, not from the except-keyword data model itself.
            yield return new Parameter(EntityTypeCollection.Instance.CampaignCriterion.CampaignName, s => s, model.ParentDataModel.CampaignName);
            yield return new Parameter(EntityTypeCollection.Instance.CampaignCriterion.AdGroupName, s => s, model.ParentDataModel.AdGroupName);
        }

        #endregion
    }
}
