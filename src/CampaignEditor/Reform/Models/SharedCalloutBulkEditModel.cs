/*
 * Bulk-edits shared callout feed items. The public constructor builds one
 * FeedItemBulkEditDataModel tied to the parent data model and hands that same instance to a new
 * FeedItemBulkEditDataLogic and to the BulkEditModel base, so both work on one model. The
 * overrides give the base a fresh SharedCallout entity and the editable fields, each pairing a
 * field key, a string converter and the model's current value.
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
    /// 共有フィード: 告知アドオンの一括編集モデル
    /// </summary>
    internal sealed class SharedCalloutBulkEditModel
        : BulkEditModel<FeedItemBulkEditDataLogic, FeedItemBulkEditDataModel, FeedItemBulkEditDTO, DBConnectForFeedItemBulkEdit>
    {
        public SharedCalloutBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
            : this(new FeedItemBulkEditDataModel{ParentDataModel = parentEntityDataModel}, parentEntityDataLogic)
        {
        }

        /// <summary>
        /// Private so the one new model can be used twice: a constructor initializer cannot
        /// otherwise pass a single freshly created object to both the data logic and the base.
        /// </summary>
        private SharedCalloutBulkEditModel(FeedItemBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
            : base(new FeedItemBulkEditDataLogic(model), model, parentEntityDataLogic)
        {
        }

        protected override IEntity GetEntity() => new SharedCallout();

        protected override IEnumerable<Parameter> ConvertModelToParameter(FeedItemBulkEditDataModel model)
        {
            // Entries are yielded lazily in this order; device preference display text is mapped
            // back to InputDevicePreference, while text and scheduling pass through unchanged.
            yield return new Parameter(Instance.SharedCallout.DevicePreference,
                s => DisplayTextToEnum<InputDevicePreference>(s), model.DevicePreference);
            yield return new Parameter(Instance.SharedCallout.FeedAttributeTextValue,
                s => s, model.feedAttributeTextValue);

            yield return new Parameter(Instance.SharedCallout.StartDate,
                s => ToDateTime(s), model.StartDate);
            yield return new Parameter(Instance.SharedCallout.EndDate,
                s => ToDateTime(s), model.EndDate);
            yield return new Parameter(Instance.SharedCallout.Scheduling,
                s => s, model.scheduling);

            // The relation counts are keyed by the entity property name via nameof rather than by
            // an Instance.SharedCallout key, and their text passes through unconverted.
            yield return new Parameter(nameof(CampaignEditor.Models.Entities.SharedCallout.CampaignCount),
                s => s, model.relationCampaignCount);
            yield return new Parameter(nameof(CampaignEditor.Models.Entities.SharedCallout.AdGroupCount),
                s => s, model.relationAdGroupCount);
        }
    }
}
