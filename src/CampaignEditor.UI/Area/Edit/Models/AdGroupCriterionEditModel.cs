/*
 * Edit model for one ad group criterion row. Every property below keeps its value in the
 * EditModelBase store through GetValue and SetValue, keyed by its own name via nameof, so renaming
 * a property also renames its store key. The constructor hands the base the AdGroupCriterion
 * entity type and then calls Initialize. TryGetValueCustom lets the base read any of these
 * properties by name through reflection. ChangeDataMain loads the grouped data for selected row
 * ids from the ad group criterion service and keeps it in TempGroupedEntity.
 */
using System.Reflection;
using System.Collections.Generic;
using SS = CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models;
using CampaignEditor.Models.Services;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.UI.Area.Edit.Models
{
    /// <summary> 広告グループ条件編集モデル  </summary>
    public class AdGroupCriterionEditModel : EditModelBase
    {
        #region Properties

        /// <summary>
        /// Non-nullable getters such as this one unbox the stored object straight to long, so the
        /// store must hold a boxed long here. A null entry throws NullReferenceException, and a
        /// boxed int throws InvalidCastException.
        /// </summary>
        public long Id { get { return (long)GetValue(nameof(this.Id)); } set { SetValue(nameof(this.Id), value); } }
        public long AccountId { get { return (long)GetValue(nameof(this.AccountId)); } set { SetValue(nameof(this.AccountId), value); } }
        public long CampaignId { get { return (long)GetValue(nameof(this.CampaignId)); } set { SetValue(nameof(this.CampaignId), value); } }
        public string CampaignName { get { return (string)GetValue(nameof(this.CampaignName)); } set { SetValue(nameof(this.CampaignName), value); } }
        public long AdGroupId { get { return (long)GetValue(nameof(this.AdGroupId)); } set { SetValue(nameof(this.AdGroupId), value); } }
        public string AdGroupName { get { return (string)GetValue(nameof(this.AdGroupName)); } set { SetValue(nameof(this.AdGroupName), value); } }
        public long CriterionId { get { return (long)GetValue(nameof(this.CriterionId)); } set { SetValue(nameof(this.CriterionId), value); } }
        public SS.AdGroupCriterionUse? CriterionUse { get { return (SS.AdGroupCriterionUse?)GetValue(nameof(this.CriterionUse)); } set { SetValue(nameof(this.CriterionUse), value); } }
        public string Text { get { return (string)GetValue(nameof(this.Text)); } set { SetValue(nameof(this.Text), value); } }
        public SS.KeywordMatchType? Matchtype { get { return (SS.KeywordMatchType?)GetValue(nameof(this.Matchtype)); } set { SetValue(nameof(this.Matchtype), value); } }
        public SS.UserStatus? UserStatus { get { return (SS.UserStatus?)GetValue(nameof(this.UserStatus)); } set { SetValue(nameof(this.UserStatus), value); } }
        public SS.ApprovalStatus? ApprovalStatus { get { return (SS.ApprovalStatus?)GetValue(nameof(this.ApprovalStatus)); } set { SetValue(nameof(this.ApprovalStatus), value); } }
        public string DestinationUrl { get { return (string)GetValue(nameof(this.DestinationUrl)); } set { SetValue(nameof(this.DestinationUrl), value); } }
        /// <summary>
        /// MaxCpc is nullable, so an empty entry reads as null rather than throwing. A stored value
        /// must still be a boxed long, not an int.
        /// </summary>
        public long? MaxCpc { get { return (long?)GetValue(nameof(this.MaxCpc)); } set { SetValue(nameof(this.MaxCpc), value); } }
        public SS.AdGroupCriterion_BidSource? BidSource { get { return (SS.AdGroupCriterion_BidSource?)GetValue(nameof(this.BidSource)); } set { SetValue(nameof(this.BidSource), value); } }
        public string DisapprovalReasonCodes { get { return (string)GetValue(nameof(this.DisapprovalReasonCodes)); } set { SetValue(nameof(this.DisapprovalReasonCodes), value); } }
        public string DlDate { get { return (string)GetValue(nameof(this.DlDate)); } set { SetValue(nameof(this.DlDate), value); } }
        public SS.Common.EntityShape? Shape { get { return (SS.Common.EntityShape?)GetValue(nameof(this.Shape)); } set { SetValue(nameof(this.Shape), value); } }
        public SS.Common.EntityStatus? Status { get { return (SS.Common.EntityStatus?)GetValue(nameof(this.Status)); } set { SetValue(nameof(this.Status), value); } }
        public string ReflectedDate { get { return (string)GetValue(nameof(this.ReflectedDate)); } set { SetValue(nameof(this.ReflectedDate), value); } }
        /// <summary>
        /// DeleteFlag, ErrorColumnInfo and the other int? members expect a boxed int or null, and a
        /// boxed long fails the cast.
        /// </summary>
        public int? DeleteFlag { get { return (int?)GetValue(nameof(this.DeleteFlag)); } set { SetValue(nameof(this.DeleteFlag), value); } }
        public int? ErrorColumnInfo { get { return (int?)GetValue(nameof(this.ErrorColumnInfo)); } set { SetValue(nameof(this.ErrorColumnInfo), value); } }
        public SS.Common.ErrorBit? ErrorBit { get { return (SS.Common.ErrorBit?)GetValue(nameof(this.ErrorBit)); } set { SetValue(nameof(this.ErrorBit), value); } }
        public long? CampaignTrackId { get { return (long?)GetValue(nameof(this.CampaignTrackId)); } set { SetValue(nameof(this.CampaignTrackId), value); } }
        public long? AdGroupTrackId { get { return (long?)GetValue(nameof(this.AdGroupTrackId)); } set { SetValue(nameof(this.AdGroupTrackId), value); } }
        public long? CriterionTrackId { get { return (long?)GetValue(nameof(this.CriterionTrackId)); } set { SetValue(nameof(this.CriterionTrackId), value); } }
        public string AdvancedUrl { get { return (string)GetValue(nameof(this.AdvancedUrl)); } set { SetValue(nameof(this.AdvancedUrl), value); } }
        public string AdvancedMobileUrl { get { return (string)GetValue(nameof(this.AdvancedMobileUrl)); } set { SetValue(nameof(this.AdvancedMobileUrl), value); } }
        public string TrackingUrl { get { return (string)GetValue(nameof(this.TrackingUrl)); } set { SetValue(nameof(this.TrackingUrl), value); } }
        public string CustomParameters { get { return (string)GetValue(nameof(this.CustomParameters)); } set { SetValue(nameof(this.CustomParameters), value); } }
        public SS.AdGroupCriterion_Advanced? Advanced { get { return (SS.AdGroupCriterion_Advanced?)GetValue(nameof(this.Advanced)); } set { SetValue(nameof(this.Advanced), value); } }
        public string ReviewDestinationUrl { get { return (string)GetValue(nameof(this.ReviewDestinationUrl)); } set { SetValue(nameof(this.ReviewDestinationUrl), value); } }
        public string ReviewAdvancedUrl { get { return (string)GetValue(nameof(this.ReviewAdvancedUrl)); } set { SetValue(nameof(this.ReviewAdvancedUrl), value); } }
        public string ReviewAdvancedMobileUrl { get { return (string)GetValue(nameof(this.ReviewAdvancedMobileUrl)); } set { SetValue(nameof(this.ReviewAdvancedMobileUrl), value); } }
        public string ReviewTrackingUrl { get { return (string)GetValue(nameof(this.ReviewTrackingUrl)); } set { SetValue(nameof(this.ReviewTrackingUrl), value); } }
        public string ReviewCustomParameters { get { return (string)GetValue(nameof(this.ReviewCustomParameters)); } set { SetValue(nameof(this.ReviewCustomParameters), value); } }
        public SS.AdGroupCriterion_Advanced? DlAdvanced { get { return (SS.AdGroupCriterion_Advanced?)GetValue(nameof(this.DlAdvanced)); } set { SetValue(nameof(this.DlAdvanced), value); } }
        public string LabelName { get { return (string)GetValue(nameof(this.LabelName)); } set { SetValue(nameof(this.LabelName), value); } }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// C# runs the base constructor with the AdGroupCriterion entity type before this body, so
        /// Initialize is called only after the base part of the object is built.
        /// </summary>
        public AdGroupCriterionEditModel() : base((EntityType)EntityInfo.SponsoredSearch.AdGroupCriterion)
        {
            this.Initialize();
        }

        #endregion Constructors

        #region Protected Methods

        /// <summary>
        /// Reads a property of this class by name for the base class. It returns false when
        /// TryGetProperty finds no match, and otherwise returns true with the current value, which
        /// may itself be null.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            // The out parameter must be assigned on every path, so it is cleared before the early
            // false return.
            value = null;
            PropertyInfo pi;
            if (!TryGetProperty(typeof(AdGroupCriterionEditModel), propertyName, out pi))
            {
                return false;
            }
            // Reading through PropertyInfo runs the getter above, so the value comes from the base
            // store by way of GetValue and goes through the same cast. For example, asking for
            // "MaxCpc" with an empty entry yields null, while "Id" with an empty entry throws,
            // wrapped by reflection in TargetInvocationException.
            value = pi.GetValue(this);
            return true;
        }

        /// <summary>
        /// Loads the grouped data for the chosen row ids, forwarding isParent unchanged, and
        /// returns the same object it stores.
        /// </summary>
        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            // ApplicationService.Entity.AdGroupCriterion is cast to the edit-get interface. If
            // that object does not implement it, the cast throws InvalidCastException before
            // anything is stored.
            this.TempGroupedEntity = ((IAdGroupCriterionEditGetService)ApplicationService.Entity.AdGroupCriterion).GetGroupedEntity(rowIds, isParent);
            // The caller gets the same reference that TempGroupedEntity now holds, and the next
            // call replaces it.
            return this.TempGroupedEntity;
        }

        #endregion Protected Methods
    }
}
