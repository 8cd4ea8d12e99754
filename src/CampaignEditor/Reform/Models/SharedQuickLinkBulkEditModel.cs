/*
 * Bulk-edits shared quick-link (sitelink) feed items, reusing the FeedItemBulkEditDataLogic,
 * FeedItemBulkEditDataModel and DTO types shared with the other feed-item models. The public
 * constructor creates one data model tied to the parent data model and chains to a private
 * constructor that gives the same instance to a new data logic and to the BulkEditModel base.
 * ConvertModelToParameter exposes the widest field set of these models, adding URL, tracking and
 * custom parameter entries to the text, device, date and scheduling fields, while GetEntity
 * supplies a blank SharedQuickLink.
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
    /// 共有フィード: 詳細リンク・サイトリンク アドオンの一括編集モデル
    /// </summary>
    internal sealed class SharedQuickLinkBulkEditModel
        : BulkEditModel<FeedItemBulkEditDataLogic, FeedItemBulkEditDataModel, FeedItemBulkEditDTO, DBConnectForFeedItemBulkEdit>
    {
        public SharedQuickLinkBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
            : this(new FeedItemBulkEditDataModel{ParentDataModel = parentEntityDataModel}, parentEntityDataLogic)
        {
        }

        /// <summary>
        /// The private step exists so that one model object is shared between the data logic and
        /// the base.
        /// </summary>
        private SharedQuickLinkBulkEditModel(FeedItemBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
            : base(new FeedItemBulkEditDataLogic(model), model, parentEntityDataLogic)
        {
        }

        protected override IEntity GetEntity() => new SharedQuickLink();

        protected override IEnumerable<Parameter> ConvertModelToParameter(FeedItemBulkEditDataModel model)
        {
            // Device preference display text is converted back to InputDevicePreference; link text
            // and the basic URL value pass through unchanged.
            yield return new Parameter(Instance.SharedQuickLink.DevicePreference,
                s => DisplayTextToEnum<InputDevicePreference>(s), model.DevicePreference);
            yield return new Parameter(Instance.SharedQuickLink.FeedAttributeTextValue,
                s => s, model.feedAttributeTextValue);
            yield return new Parameter(Instance.SharedQuickLink.FeedAttributeUrlValue,
                s => s, model.feedAttributeUrlValue);
            // Start and end dates are parsed with ToDateTime, and scheduling is kept as entered.
            yield return new Parameter(Instance.SharedQuickLink.StartDate,
                s => ToDateTime(s), model.StartDate);
            yield return new Parameter(Instance.SharedQuickLink.EndDate,
                s => ToDateTime(s), model.EndDate);
            yield return new Parameter(Instance.SharedQuickLink.Scheduling,
                s => s, model.scheduling);

            // The model's LandingPageURL feeds the advanced URL key and LandingPageURLSmartPhone
            // the advanced mobile URL key, so the model and entity names differ here; all four
            // link fields keep their raw text.
            yield return new Parameter(Instance.SharedQuickLink.FeedAttributeAdvancedUrlValue,
                s => s, model.LandingPageURL);
            yield return new Parameter(Instance.SharedQuickLink.FeedAttributeAdvancedMobileUrlValue,
                s => s, model.LandingPageURLSmartPhone);
            yield return new Parameter(Instance.SharedQuickLink.FeedAttributeTrackingUrlValue,
                s => s, model.TrackingURL);
            yield return new Parameter(Instance.SharedQuickLink.CustomParameters,
                s => s, model.CustomParameters);

            // Relation counts are keyed by nameof of the SharedQuickLink properties rather than by
            // an Instance.SharedQuickLink key.
            yield return new Parameter(nameof(CampaignEditor.Models.Entities.SharedQuickLink.CampaignCount),
                s => s, model.relationCampaignCount);
            yield return new Parameter(nameof(CampaignEditor.Models.Entities.SharedQuickLink.AdGroupCount),
                s => s, model.relationAdGroupCount);
        }
    }
}
