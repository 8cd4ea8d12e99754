/*
 * Bulk-edits shared phone-number feed items with the same data logic, data model and DTO types as
 * the callout and quick-link models. The public constructor builds one FeedItemBulkEditDataModel
 * tied to the parent data model, and a private constructor passes it to both a new
 * FeedItemBulkEditDataLogic and the base so they share it. The parameter list exposes only the
 * phone value, start and end dates, scheduling and the relation counts, and GetEntity supplies a
 * blank SharedPhoneNumber.
 */
using System.Collections.Generic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using Microsoft.VisualBasic;

using CampaignEditor.Models;
using CampaignEditor.Models.Entities;

using CampaignEditor.SponsoredSearch;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.SponsoredSearch.EntityTypeCollection;

namespace CampaignEditor.Reform.Models
{
    /// <summary>
    /// 共有フィード: 電話番号のトラッキング参照オプション アドオンの一括編集モデル
    /// </summary>
    internal sealed class SharedPhoneNumberBulkEditModel
        : BulkEditModel<FeedItemBulkEditDataLogic, FeedItemBulkEditDataModel, FeedItemBulkEditDTO, DBConnectForFeedItemBulkEdit>
    {
        public SharedPhoneNumberBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
            : this(new FeedItemBulkEditDataModel{ParentDataModel = parentEntityDataModel}, parentEntityDataLogic)
        {
        }

        /// <summary>
        /// Private so the single model created above reaches both the data logic and the base as
        /// the same object.
        /// </summary>
        private SharedPhoneNumberBulkEditModel(FeedItemBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
            : base(new FeedItemBulkEditDataLogic(model), model, parentEntityDataLogic)
        {
        }

        protected override IEntity GetEntity() => new SharedPhoneNumber();

        protected override IEnumerable<Parameter> ConvertModelToParameter(FeedItemBulkEditDataModel model)
        {
            // The phone value passes through unchanged; unlike the callout and quick-link models,
            // no device preference entry is yielded.
            yield return new Parameter(Instance.SharedPhoneNumber.FeedAttributePhoneValue,
                s => s, model.feedAttributePhoneValue);

            // Start and end dates are converted from text by ToDateTime; scheduling below stays a
            // raw string.
            yield return new Parameter(Instance.SharedPhoneNumber.StartDate,
                s => ToDateTime(s), model.StartDate);
            yield return new Parameter(Instance.SharedPhoneNumber.EndDate,
                s => ToDateTime(s), model.EndDate);
            yield return new Parameter(Instance.SharedPhoneNumber.Scheduling,
                s => s, model.scheduling);

            // Relation counts use the SharedPhoneNumber property names via nameof as their keys
            // and pass through as text.
            yield return new Parameter(nameof(CampaignEditor.Models.Entities.SharedPhoneNumber.CampaignCount),
                s => s, model.relationCampaignCount);
            yield return new Parameter(nameof(CampaignEditor.Models.Entities.SharedPhoneNumber.AdGroupCount),
                s => s, model.relationAdGroupCount);
        }
    }
}
