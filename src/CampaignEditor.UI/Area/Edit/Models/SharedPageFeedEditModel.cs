/*
 * Edit model for a shared page feed row. Its properties cover the feed's ids and name, a
 * representative URL and a set of int? counts, each kept in the EditModelBase store under its
 * nameof name. The constructor passes the SharedPageFeed entity type to the base and calls
 * Initialize. TryGetValueCustom lets the base read these properties by name via reflection, and
 * ChangeDataMain fetches grouped data for row ids from the shared page feed service and keeps it
 * in TempGroupedEntity.
 */
using System.Reflection;
using System.Collections.Generic;
using SS = CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models;
using CampaignEditor.Models.Services;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.UI.Area.Edit.Models
{
    /// <summary> シェアードページフィード編集モデル  </summary>
    public class SharedPageFeedEditModel : EditModelBase
    {
        #region Properties

        public long Id { get { return (long)GetValue(nameof(this.Id)); } set { SetValue(nameof(this.Id), value); } }
        public long AccountId { get { return (long)GetValue(nameof(this.AccountId)); } set { SetValue(nameof(this.AccountId), value); } }
        public long PageFeedId { get { return (long)GetValue(nameof(this.PageFeedId)); } set { SetValue(nameof(this.PageFeedId), value); } }
        public string PageFeedName { get { return (string)GetValue(nameof(this.PageFeedName)); } set { SetValue(nameof(this.PageFeedName), value); } }
        public string RepresentativeUrl { get { return (string)GetValue(nameof(this.RepresentativeUrl)); } set { SetValue(nameof(this.RepresentativeUrl), value); } }
        /// <summary>
        /// The count properties are int?, so an empty entry reads as null, not zero. A stored count
        /// must be a boxed int, and a boxed long fails the cast.
        /// </summary>
        public int? EntityCount { get { return (int?)GetValue(nameof(this.EntityCount)); } set { SetValue(nameof(this.EntityCount), value); } }
        public int? ApprovedCount { get { return (int?)GetValue(nameof(this.ApprovedCount)); } set { SetValue(nameof(this.ApprovedCount), value); } }
        public int? PendingCount { get { return (int?)GetValue(nameof(this.PendingCount)); } set { SetValue(nameof(this.PendingCount), value); } }
        public int? ApprovedWithReviewCount { get { return (int?)GetValue(nameof(this.ApprovedWithReviewCount)); } set { SetValue(nameof(this.ApprovedWithReviewCount), value); } }
        public int? ReviewCount { get { return (int?)GetValue(nameof(this.ReviewCount)); } set { SetValue(nameof(this.ReviewCount), value); } }
        public int? DisapprovedCount { get { return (int?)GetValue(nameof(this.DisapprovedCount)); } set { SetValue(nameof(this.DisapprovedCount), value); } }
        public int? PreDisapprovedCount { get { return (int?)GetValue(nameof(this.PreDisapprovedCount)); } set { SetValue(nameof(this.PreDisapprovedCount), value); } }
        public int? PostDisapprovedCount { get { return (int?)GetValue(nameof(this.PostDisapprovedCount)); } set { SetValue(nameof(this.PostDisapprovedCount), value); } }
        /// <summary>
        /// PageFeedTrackId is a plain long, unlike the nullable track ids of the ad group criterion
        /// model, so reading it with an empty entry throws NullReferenceException.
        /// </summary>
        public long PageFeedTrackId { get { return (long)GetValue(nameof(this.PageFeedTrackId)); } set { SetValue(nameof(this.PageFeedTrackId), value); } }
        public string DlDate { get { return (string)GetValue(nameof(this.DlDate)); } set { SetValue(nameof(this.DlDate), value); } }
        public SS.Common.EntityShape? Shape { get { return (SS.Common.EntityShape?)GetValue(nameof(this.Shape)); } set { SetValue(nameof(this.Shape), value); } }
        public SS.Common.EntityStatus? Status { get { return (SS.Common.EntityStatus?)GetValue(nameof(this.Status)); } set { SetValue(nameof(this.Status), value); } }
        public string ReflectedDate { get { return (string)GetValue(nameof(this.ReflectedDate)); } set { SetValue(nameof(this.ReflectedDate), value); } }
        public SS.Common.ErrorBit? ErrorBit { get { return (SS.Common.ErrorBit?)GetValue(nameof(this.ErrorBit)); } set { SetValue(nameof(this.ErrorBit), value); } }
        public int? ErrorColumnInfo { get { return (int?)GetValue(nameof(this.ErrorColumnInfo)); } set { SetValue(nameof(this.ErrorColumnInfo), value); } }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The base constructor takes the SharedPageFeed entity type before Initialize runs in this
        /// body.
        /// </summary>
        public SharedPageFeedEditModel() : base((EntityType)EntityInfo.SponsoredSearch.SharedPageFeed)
        {
            this.Initialize();
        }

        #endregion Constructors

        #region Protected Methods

        /// <summary>
        /// Returns false with a null value when TryGetProperty does not resolve the name on this
        /// type. Otherwise it returns true with whatever the getter yields.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            value = null;
            PropertyInfo pi;
            if (!TryGetProperty(typeof(SharedPageFeedEditModel), propertyName, out pi))
            {
                return false;
            }
            // The getter runs through reflection, so exceptions from its cast reach the caller
            // inside TargetInvocationException.
            value = pi.GetValue(this);
            return true;
        }

        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            // Throws InvalidCastException if the SharedPageFeed service does not implement
            // ISharedPageFeedEditGetService. Otherwise the fetched entity replaces
            // TempGroupedEntity and is returned.
            this.TempGroupedEntity = ((ISharedPageFeedEditGetService)ApplicationService.Entity.SharedPageFeed).GetGroupedEntity(rowIds, isParent);
            return this.TempGroupedEntity;
        }

        #endregion Protected Methods
    }
}
