/*
 * Edit model for a shared label. Each property reads and writes the base-class value store under
 * the key of the same-named SharedLabel property. ChangeDataMain loads the grouped entity for the
 * selected rows from the shared-label entity service into TempGroupedEntity. TryGetValueCustom
 * lets the base resolve a property by name through reflection, and Cancel returns true for colors
 * that ColorCommon rejects.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.UI.Common;
using ApplicationServices = CampaignEditor.ApplicationService;

namespace CampaignEditor.UI.Area.Edit.Models
{
	public class SharedLabelEditModel : EditModelBase
	{
        /// <summary>
        /// Returns true only for a non-null LabelColor value that ColorCommon.IsAvailMediaColor
        /// turns down. Any other property, or a null color, falls through to the base rule. The
        /// value is cast to string, so a non-string color throws InvalidCastException before it is
        /// ever checked.
        /// </summary>
        protected override bool Cancel(string propertyName, object value)
        {
            if (propertyName == nameof(SharedLabel.LabelColor) && value != null && !ColorCommon.IsAvailMediaColor((string)value)) return true;
            return base.Cancel(propertyName, value);
        }

        /// <summary>
        /// The base constructor gets the shared-label descriptor and finishes before Initialize
        /// runs in the body.
        /// </summary>
        public SharedLabelEditModel() : base(EntityInfo.SponsoredSearch.SharedLabel)
        {
            Initialize();
        }

        /// <summary>
        /// Keys come from nameof on SharedLabel, so renaming an entity property changes the key in
        /// step. The getter unboxes straight to long, so a null stored here would throw
        /// NullReferenceException.
        /// </summary>
        public long Id
        {
            get { return (long)GetValue(nameof(SharedLabel.Id)); }
            set { SetValue(nameof(SharedLabel.Id), value); }
        }
        public long AccountId
        {
            get { return (long)GetValue(nameof(SharedLabel.AccountId)); }
            set { SetValue(nameof(SharedLabel.AccountId), value); }
        }
        public long LabelId
        {
            get { return (long)GetValue(nameof(SharedLabel.LabelId)); }
            set { SetValue(nameof(SharedLabel.LabelId), value); }
        }
        public string LabelName
        {
            get { return (string)GetValue(nameof(SharedLabel.LabelName)); }
            set { SetValue(nameof(SharedLabel.LabelName), value); }
        }
        public string LabelColor
        {
            get { return (string)GetValue(nameof(SharedLabel.LabelColor)); }
            set { SetValue(nameof(SharedLabel.LabelColor), value); }
        }
        public string LabelDescription
        {
            get { return (string)GetValue(nameof(SharedLabel.LabelDescription)); }
            set { SetValue(nameof(SharedLabel.LabelDescription), value); }
        }
        /// <summary>
        /// The Labeled* values are int?, so an unset (null) slot reads back as null instead of
        /// failing the cast.
        /// </summary>
        public int? LabeledCampaign
        {
            get { return (int?)GetValue(nameof(SharedLabel.LabeledCampaign)); }
            set { SetValue(nameof(SharedLabel.LabeledCampaign), value); }
        }
        public int? LabeledAdGroup
        {
            get { return (int?)GetValue(nameof(SharedLabel.LabeledAdGroup)); }
            set { SetValue(nameof(SharedLabel.LabeledAdGroup), value); }
        }
        public int? LabeledAdGroupAd
        {
            get { return (int?)GetValue(nameof(SharedLabel.LabeledAdGroupAd)); }
            set { SetValue(nameof(SharedLabel.LabeledAdGroupAd), value); }
        }
        public int? LabeledAdGroupCriterion
        {
            get { return (int?)GetValue(nameof(SharedLabel.LabeledAdGroupCriterion)); }
            set { SetValue(nameof(SharedLabel.LabeledAdGroupCriterion), value); }
        }
        public EntityShape? Shape
        {
            get { return (EntityShape?)GetValue(nameof(SharedLabel.Shape)); }
            set { SetValue(nameof(SharedLabel.Shape), value); }
        }
        public EntityStatus? Status
        {
            get { return (EntityStatus?)GetValue(nameof(SharedLabel.Status)); }
            set { SetValue(nameof(SharedLabel.Status), value); }
        }
        public string ReflectedDate
        {
            get { return (string)GetValue(nameof(SharedLabel.ReflectedDate)); }
            set { SetValue(nameof(SharedLabel.ReflectedDate), value); }
        }
        public string DlDate
        {
            get { return (string)GetValue(nameof(SharedLabel.DlDate)); }
            set { SetValue(nameof(SharedLabel.DlDate), value); }
        }
        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)GetValue(nameof(SharedLabel.ErrorBit)); }
            set { SetValue(nameof(SharedLabel.ErrorBit), value); }
        }

        /// <summary>
        /// Looks the name up among this class's properties through the base TryGetProperty. A miss
        /// returns false with value left null. A hit invokes that property's getter by reflection.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            value = null;
            if (!TryGetProperty(typeof(SharedLabelEditModel), propertyName, out var info))
            {
                return false;
            }

            value = info.GetValue(this);
            return true;
        }

        /// <summary>
        /// Stores the result in TempGroupedEntity as well as returning it, so base code can reach
        /// the same object later. isParent is passed through unchanged.
        /// </summary>
        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            TempGroupedEntity = ApplicationServices.Entity.SharedLabel.GetGroupedEntity(rowIds, isParent);
            return TempGroupedEntity;
        }
    }
}
