/*
 * Bulk-edits shared page feeds. The public constructor creates a PageFeedBulkEditDataModel tied to
 * the parent data model and chains to a private constructor that gives this single instance to
 * both a new PageFeedBulkEditDataLogic and the BulkEditModel base. ConvertModelToParameter lists
 * the name, URL and count fields, and GetEntity hands the base a blank SharedPageFeed.
 */
using System.Collections.Generic;

using CampaignEditor.Models;
using CampaignEditor.Models.Entities;

using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.SponsoredSearch.EntityTypeCollection;

namespace CampaignEditor.Reform.Models
{
    /// <summary>
    /// 共有フィード: ページオプション(ページフィード) の一括編集モデル
    /// </summary>
    internal sealed class SharedPageFeedBulkEditModel
        : BulkEditModel<PageFeedBulkEditDataLogic, PageFeedBulkEditDataModel, PageFeedBulkEditDTO, DBConnectForPageFeedBulkEdit>
    {
        public SharedPageFeedBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
            : this(new PageFeedBulkEditDataModel{ParentDataModel = parentEntityDataModel}, parentEntityDataLogic)
        {
        }

        /// <summary>
        /// The private step lets the model created by the public constructor reach the data logic
        /// and the base as the same object.
        /// </summary>
        private SharedPageFeedBulkEditModel(PageFeedBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic) 
            : base(new PageFeedBulkEditDataLogic(model), model, parentEntityDataLogic)
        {
        }

        protected override IEnumerable<Parameter> ConvertModelToParameter(PageFeedBulkEditDataModel model)
        {
            // Feed name and representative URL are plain text, so the identity converter leaves
            // them as entered.
            yield return new Parameter(Instance.SharedPageFeed.PageFeedName, s => s, model.FeedName);
            yield return new Parameter(Instance.SharedPageFeed.RepresentativeUrl, s => s, model.RepresentativeUrl);

            // The four count fields are parsed from text with ToInt; no date, scheduling or device
            // fields appear for page feeds.
            yield return new Parameter(Instance.SharedPageFeed.EntityCount, s => ToInt(s), model.EntityCount);
            yield return new Parameter(Instance.SharedPageFeed.PendingCount, s => ToInt(s), model.PendingCount);
            yield return new Parameter(Instance.SharedPageFeed.ApprovedCount, s => ToInt(s), model.ApprovedCount);
            yield return new Parameter(Instance.SharedPageFeed.DisapprovedCount, s => ToInt(s), model.DisapprovedCount);
        }

        protected override IEntity GetEntity() => new SharedPageFeed();
    }
}
