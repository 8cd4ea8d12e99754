using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.UI.Common;
using ApplicationServices = CampaignEditor.ApplicationService;

namespace CampaignEditor.UI.Area.Edit.Models
{
	/// <summary>
	/// Edit model for shared labels, binding each property to a grouped value stored in the base
	/// class under the SharedLabel property-name key.
	/// </summary>
	public class SharedLabelEditModel : EditModelBase
	{
        /// <summary>
        /// Returning true vetoes the incoming value, so a label colour that ColorCommon does not
        /// list as available never reaches the model. A null colour is let through to the base
        /// check, so clearing the field is still possible.
        /// </summary>
        protected override bool Cancel(string propertyName, object value)
        {
            // The cast to string assumes the colour property is only ever set with a string or
            // null; any other type would throw here rather than be rejected.
            if (propertyName == SharedLabel.PropertyNameLabelColor && value != null && !ColorCommon.IsAvailMediaColor((string)value)) return true;
            return base.Cancel(propertyName, value);
        }

        /// <summary>
        /// Initialize must run after the base constructor has set the entity kind, because it sets
        /// up storage for that kind.
        /// </summary>
        public SharedLabelEditModel() : base(EntityInfo.SponsoredSearch.SharedLabel)
        {
            Initialize();
        }

        public long Id
        {
            get { return (long)GetValue(SharedLabel.PropertyNameId); }
            set { SetValue(SharedLabel.PropertyNameId, value); }
        }
        public long AccountId
        {
            get { return (long)GetValue(SharedLabel.PropertyNameAccountId); }
            set { SetValue(SharedLabel.PropertyNameAccountId, value); }
        }
        public long LabelId
        {
            get { return (long)GetValue(SharedLabel.PropertyNameLabelId); }
            set { SetValue(SharedLabel.PropertyNameLabelId, value); }
        }
        public string LabelName
        {
            get { return (string)GetValue(SharedLabel.PropertyNameLabelName); }
            set { SetValue(SharedLabel.PropertyNameLabelName, value); }
        }
        public string LabelColor
        {
            get { return (string)GetValue(SharedLabel.PropertyNameLabelColor); }
            set { SetValue(SharedLabel.PropertyNameLabelColor, value); }
        }
        public string LabelDescription
        {
            get { return (string)GetValue(SharedLabel.PropertyNameLabelDescription); }
            set { SetValue(SharedLabel.PropertyNameLabelDescription, value); }
        }
        /// <summary>
        /// The Labeled counts are nullable, so a null can mean no value was supplied for the
        /// selected rows rather than zero uses.
        /// </summary>
        public int? LabeledCampaign
        {
            get { return (int?)GetValue(SharedLabel.PropertyNameLabeledCampaign); }
            set { SetValue(SharedLabel.PropertyNameLabeledCampaign, value); }
        }
        public int? LabeledAdGroup
        {
            get { return (int?)GetValue(SharedLabel.PropertyNameLabeledAdGroup); }
            set { SetValue(SharedLabel.PropertyNameLabeledAdGroup, value); }
        }
        public int? LabeledAdGroupAd
        {
            get { return (int?)GetValue(SharedLabel.PropertyNameLabeledAdGroupAd); }
            set { SetValue(SharedLabel.PropertyNameLabeledAdGroupAd, value); }
        }
        public int? LabeledAdGroupCriterion
        {
            get { return (int?)GetValue(SharedLabel.PropertyNameLabeledAdGroupCriterion); }
            set { SetValue(SharedLabel.PropertyNameLabeledAdGroupCriterion, value); }
        }
        public EntityShape? Shape
        {
            get { return (EntityShape?)GetValue(SharedLabel.PropertyNameShape); }
            set { SetValue(SharedLabel.PropertyNameShape, value); }
        }
        public EntityStatus? Status
        {
            get { return (EntityStatus?)GetValue(SharedLabel.PropertyNameStatus); }
            set { SetValue(SharedLabel.PropertyNameStatus, value); }
        }
        public string ReflectedDate
        {
            get { return (string)GetValue(SharedLabel.PropertyNameReflectedDate); }
            set { SetValue(SharedLabel.PropertyNameReflectedDate, value); }
        }
        public string DlDate
        {
            get { return (string)GetValue(SharedLabel.PropertyNameDlDate); }
            set { SetValue(SharedLabel.PropertyNameDlDate, value); }
        }
        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)GetValue(SharedLabel.PropertyNameErrorBit); }
            set { SetValue(SharedLabel.PropertyNameErrorBit, value); }
        }

        /// <summary>
        /// Resolves a property by name on this class and reads it through its getter, so the value
        /// goes through the same GetValue path as a binding. An unknown name returns false with
        /// value null, leaving the base class to decide what to do.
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
        /// The fetched grouping is kept in TempGroupedEntity as well as returned, so later steps
        /// can read the same snapshot. The isParent flag is passed through unchanged to the label
        /// service.
        /// </summary>
        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            TempGroupedEntity = ApplicationServices.Entity.SharedLabel.GetGroupedEntity(rowIds, isParent);
            return TempGroupedEntity;
        }
    }
}
