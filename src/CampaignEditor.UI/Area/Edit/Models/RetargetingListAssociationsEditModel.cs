/*
 * Exposes a RetargetingListAssociations row as an editable model whose typed properties store
 * values through the base class's GetValue and SetValue under their own names. The constructor,
 * the reflection-based TryGetValueCustom and ChangeDataMain, which loads the grouped entity from
 * the RetargetingListAssociations service into TempGroupedEntity, follow the shared edit-model
 * pattern. GetWatermarkText is overridden so that RulesCombinations shows "--" when it has no
 * value. Most identifiers here, CampaignId and AdGroupId included, are nullable, while
 * ComponentType is not.
 */
using System.Collections.Generic;
using static CampaignEditor.ApplicationService;
using CampaignEditor.Models.Entities;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.SponsoredSearch.Edit;
using CampaignEditor.Models.Services;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

// Generated using the T4 file template.

namespace CampaignEditor.UI.Area.Edit.Models
{
    /// <summary>
    /// Edit model class (RetargetingListAssociations)
    /// </summary>
    public class RetargetingListAssociationsEditModel : EditModelBase
    {
        /// <summary>
        /// 指定したプロパティのウォーターマークを取得する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        protected override string GetWatermarkText(string propertyName)
        {
            // Matched through nameof, so the check follows a rename of the property. Every other
            // name falls through to the base watermark.
            if (propertyName == nameof(RulesCombinations))
            {
                // Reads RulesCombinations through its getter, so the value comes from the base
                // store. Null gives "--", and any number, 0 included, gives an empty watermark.
                return RulesCombinations.HasValue ? string.Empty : "--";
            }
            else
            {
                // No other property here has a custom watermark.
                return base.GetWatermarkText(propertyName);
            }
        }

        /// <summary>
        /// Initializes a new instance of the RetargetingListAssociationsEditModel class.
        /// </summary>
        public RetargetingListAssociationsEditModel()
            : base((EntityType)CampaignEditor.EntityInfo.SponsoredSearch.RetargetingListAssociations)
        {
            // Initialize runs once the base constructor has received the
            // RetargetingListAssociations entity type.
            Initialize();
        }

        /// <summary>
        /// Id.
        /// </summary>
        public long Id
        {
            // Id and AccountId are non-nullable, so the base store must hold boxed longs under
            // these names or the unboxing cast throws.
            get { return (long)GetValue("Id"); }
            set { SetValue("Id", value); }
        }

        /// <summary>
        /// AccountId.
        /// </summary>
        public long AccountId
        {
            get { return (long)GetValue("AccountId"); }
            set { SetValue("AccountId", value); }
        }

        /// <summary>
        /// CampaignId.
        /// </summary>
        public long? CampaignId
        {
            // CampaignId and AdGroupId are nullable here, so a row without them reads as null
            // instead of making the cast throw.
            get { return (long?)GetValue("CampaignId"); }
            set { SetValue("CampaignId", value); }
        }

        /// <summary>
        /// CampaignName.
        /// </summary>
        public string CampaignName
        {
            get { return (string)GetValue("CampaignName"); }
            set { SetValue("CampaignName", value); }
        }

        /// <summary>
        /// AdGroupId.
        /// </summary>
        public long? AdGroupId
        {
            get { return (long?)GetValue("AdGroupId"); }
            set { SetValue("AdGroupId", value); }
        }

        /// <summary>
        /// AdGroupName.
        /// </summary>
        public string AdGroupName
        {
            get { return (string)GetValue("AdGroupName"); }
            set { SetValue("AdGroupName", value); }
        }

        /// <summary>
        /// TargetListId.
        /// </summary>
        public long? TargetListId
        {
            get { return (long?)GetValue("TargetListId"); }
            set { SetValue("TargetListId", value); }
        }

        /// <summary>
        /// TargetListName.
        /// </summary>
        public string TargetListName
        {
            get { return (string)GetValue("TargetListName"); }
            set { SetValue("TargetListName", value); }
        }

        /// <summary>
        /// ComponentType.
        /// </summary>
         [RequiredField]
        public ComponentType ComponentType
        {
            // ComponentType is the only required non-nullable enum in this model. A missing stored
            // value makes this unboxing cast throw instead of returning null.
            get { return (ComponentType)GetValue("ComponentType"); }
            set { SetValue("ComponentType", value); }
        }

        /// <summary>
        /// Excluded.
        /// </summary>
         [RequiredField]
        public ExcludedType? Excluded
        {
            get { return (ExcludedType?)GetValue("Excluded"); }
            set { SetValue("Excluded", value); }
        }

        /// <summary>
        /// BidMultiplier.
        /// </summary>
        public long? BidMultiplier
        {
            // BidMultiplier is long? here, so the store must hold a boxed long; a boxed int or
            // decimal would not unbox.
            get { return (long?)GetValue("BidMultiplier"); }
            set { SetValue("BidMultiplier", value); }
        }

        /// <summary>
        /// TargetAll.
        /// </summary>
         [RequiredField]
        public TargetAll? TargetAll
        {
            get { return (TargetAll?)GetValue("TargetAll"); }
            set { SetValue("TargetAll", value); }
        }

        /// <summary>
        /// Shape.
        /// </summary>
        public EntityShape? Shape
        {
            get { return (EntityShape?)GetValue("Shape"); }
            set { SetValue("Shape", value); }
        }

        /// <summary>
        /// Status.
        /// </summary>
        public EntityStatus? Status
        {
            get { return (EntityStatus?)GetValue("Status"); }
            set { SetValue("Status", value); }
        }

        /// <summary>
        /// ErrorBit.
        /// </summary>
        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)GetValue("ErrorBit"); }
            set { SetValue("ErrorBit", value); }
        }

        /// <summary>
        /// DlDate.
        /// </summary>
        public string DlDate
        {
            get { return (string)GetValue("DlDate"); }
            set { SetValue("DlDate", value); }
        }

        /// <summary>
        /// ReflectedDate.
        /// </summary>
        public string ReflectedDate
        {
            get { return (string)GetValue("ReflectedDate"); }
            set { SetValue("ReflectedDate", value); }
        }

        /// <summary>
        /// Owner.
        /// </summary>
        public TargetListOwner? Owner
        {
            get { return (TargetListOwner?)GetValue("Owner"); }
            set { SetValue("Owner", value); }
        }

        /// <summary>
        /// RetargetingTrackId.
        /// </summary>
        public long? RetargetingTrackId
        {
            get { return (long?)GetValue("RetargetingTrackId"); }
            set { SetValue("RetargetingTrackId", value); }
        }

        /// <summary>
        /// ClosingReason.
        /// </summary>
        public ClosingReason? ClosingReason
        {
            get { return (ClosingReason?)GetValue("ClosingReason"); }
            set { SetValue("ClosingReason", value); }
        }

        /// <summary>
        /// ReachStorageStatus.
        /// </summary>
        public ReachStorageStatus? ReachStorageStatus
        {
            get { return (ReachStorageStatus?)GetValue("ReachStorageStatus"); }
            set { SetValue("ReachStorageStatus", value); }
        }

        /// <summary>
        /// ReachStorageSpan.
        /// </summary>
        public int? ReachStorageSpan
        {
            get { return (int?)GetValue("ReachStorageSpan"); }
            set { SetValue("ReachStorageSpan", value); }
        }

        /// <summary>
        /// RulesCombinations.
        /// </summary>
        public int? RulesCombinations
        {
            // Its null state drives the "--" watermark chosen in GetWatermarkText.
            get { return (int?)GetValue("RulesCombinations"); }
            set { SetValue("RulesCombinations", value); }
        }

        /// <summary>
        /// Reach.
        /// </summary>
        public int? Reach
        {
            get { return (int?)GetValue("Reach"); }
            set { SetValue("Reach", value); }
        }

        /// <summary>
        /// TargetListType.
        /// </summary>
        public TargetListType? TargetListType
        {
            get { return (TargetListType?)GetValue("TargetListType"); }
            set { SetValue("TargetListType", value); }
        }

        /// <summary>
        /// TargetListDescription.
        /// </summary>
        public string TargetListDescription
        {
            get { return (string)GetValue("TargetListDescription"); }
            set { SetValue("TargetListDescription", value); }
        }

        /// <summary>
        /// IsDateSpecific.
        /// </summary>
        public IsDateSpecificRule? IsDateSpecific
        {
            get { return (IsDateSpecificRule?)GetValue("IsDateSpecific"); }
            set { SetValue("IsDateSpecific", value); }
        }

        /// <summary>
        /// StartDate.
        /// </summary>
        public System.DateTime? StartDate
        {
            // StartDate and EndDate are independent DateTime? values; this model imposes no order
            // between them.
            get { return (System.DateTime?)GetValue("StartDate"); }
            set { SetValue("StartDate", value); }
        }

        /// <summary>
        /// EndDate.
        /// </summary>
        public System.DateTime? EndDate
        {
            get { return (System.DateTime?)GetValue("EndDate"); }
            set { SetValue("EndDate", value); }
        }

        /// <summary>
        /// 指定した項目の値を取得します。
        /// </summary>
        /// <param name="propertyName">プロパティ名。</param>
        /// <param name="value">値。</param>
        /// <returns>取得できる場合はtrue、できない場合はfalseを返します。</returns>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            // An out parameter must be set on every path, so value is null whenever the name
            // matches no property.
            value = null;

            System.Reflection.PropertyInfo pi;
            // The property is resolved against RetargetingListAssociationsEditModel as passed
            // here; a failed lookup ends with false.
            if (!TryGetProperty(typeof(RetargetingListAssociationsEditModel), propertyName, out pi))
            {
                return false;
            }

            // Runs the typed getter through reflection. An exception from its cast arrives wrapped
            // in a TargetInvocationException.
            value = pi.GetValue(this);
            return true;
        }

        /// <summary>
        /// Data update processing service
        /// </summary>
        /// <param name="rowIds">Row Ids</param>
        /// <param name="isParent">Parents flag</param>
        /// <returns>Grouped entity</returns>
        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            // The RetargetingListAssociations service is cast to its edit-get interface, which
            // throws InvalidCastException if the service does not implement it. The grouped entity
            // for the rows is stored in TempGroupedEntity, with isParent forwarded unchanged.
            TempGroupedEntity = ((IRetargetingListAssociationsEditGetService)CampaignEditor.ApplicationService.Entity.RetargetingListAssociations).GetGroupedEntity(rowIds, isParent);

            // Caller and TempGroupedEntity end up holding the same object.
            return TempGroupedEntity;
        }
    }
}
