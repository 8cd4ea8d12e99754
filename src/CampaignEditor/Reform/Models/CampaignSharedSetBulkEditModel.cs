/*
 * Configures bulk editing of campaign shared sets on top of the generic BulkEditModel. The public
 * constructor creates one data model linked to the parent data model. The private constructor
 * passes that same instance to a new data logic and to the base, so both work on one object. The
 * overrides supply the entity, the column parameters and a step that prepares shared-list names.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Reform.Models
{
    /// <summary>
    /// キャンペーン共有セット編集機能モデル
    /// </summary>
    internal sealed class CampaignSharedSetBulkEditModel : BulkEditModel<CampaignSharedSetBulkEditDataLogic, CampaignSharedSetBulkEditDataModel, CampaignSharedSetBulkEditDTO, DBConnectForCampaignSharedSetBulkEdit>
    {
        #region コンストラクタ

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="parentEntityDataModel">親のデータモデル</param>
        /// <param name="parentEntityDataLogic">親のロジック</param>
        public CampaignSharedSetBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
            : this(new CampaignSharedSetBulkEditDataModel() { ParentDataModel = parentEntityDataModel }, parentEntityDataLogic)
        {

        }

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="parentEntityDataLogic">親のロジック</param>
        private CampaignSharedSetBulkEditModel(CampaignSharedSetBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
            : base(new CampaignSharedSetBulkEditDataLogic(model), model, parentEntityDataLogic)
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
            // Returns a new CampaignSharedSet on each call, so no entity instance is shared
            // between calls.
            return new CampaignSharedSet();
        }

        /// <summary>
        /// モデルをパラメータに変換
        /// </summary>
        /// <param name="model">モデル</param>
        /// <returns>パラメータ</returns>
        protected override IEnumerable<Parameter> ConvertModelToParameter(CampaignSharedSetBulkEditDataModel model)
        {
            // As an iterator, this reads model values only when the result is enumerated, not when
            // the method is called. Each Parameter pairs a column, a converter and a value, and s
            // => s passes the value on unchanged.
            yield return new Parameter(EntityTypeCollection.Instance.CampaignSharedSet.SharedListName, s => s, model.SharedListName);
            // The Keyword column is filled from ListKeywordSample.
            yield return new Parameter(EntityTypeCollection.Instance.CampaignSharedSet.Keyword, s => s, model.ListKeywordSample);
            yield return new Parameter(EntityTypeCollection.Instance.CampaignSharedSet.CampaignName, s => s, model.ParentDataModel.CampaignName);
        }

        /// <summary>
        /// データ取得前処理
        /// </summary>
        protected override void PreGetData()
        {
            // Fetches the shared list for the current AccountId through the data logic and hands
            // it to ValueConverter.SetSharedListName.
            ValueConverter.SetSharedListName(Logic.GetSharedList(AccountId));
        }

        #endregion
    }
}
