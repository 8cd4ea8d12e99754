/*
 * Exposes a BiddingStrategy row as an editable model. Its typed properties read and write values
 * through the base class's GetValue and SetValue, keyed by each property's own name as a string.
 * The constructor gives the base the BiddingStrategy entity type and then runs Initialize. When
 * rows change, ChangeDataMain fetches a grouped entity for the row ids from the bidding strategy
 * service and keeps it in TempGroupedEntity. The PostChangeData override then recomputes
 * NumberOfSubjectsData from the entity's CampaignCount and AdGroupCount properties, and
 * TryGetValueCustom lets name-based lookups reach the properties by reflection.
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
    /// Edit model class (BiddingStrategy)
    /// </summary>
    public class BiddingStrategyEditModel : EditModelBase
    {
        /// <summary>
        /// Reflection handles for the entity's two count properties, looked up once per instance
        /// and reused after every change. nameof ties both names to real members, so renaming
        /// either one fails to compile. This is an instance field initializer, so the array is
        /// filled before the base constructor runs and is ready even if PostChangeData is reached
        /// during construction.
        /// </summary>
        private readonly System.Reflection.PropertyInfo[] _propertyInfos = new System.Reflection.PropertyInfo[]
        {
            typeof(BiddingStrategy).GetProperty(nameof(BiddingStrategy.CampaignCount)),
            typeof(BiddingStrategy).GetProperty(nameof(BiddingStrategy.AdGroupCount)),
        };

        /// <summary>
        /// Performs post-processing of update processing
        /// </summary>
        protected override void PostChangeData()
        {
            // Replaces NumberOfSubjectsData on each call rather than merging with the previous
            // value, and passes the same two property handles every time.
            NumberOfSubjectsData = GetNumberOfSubjectsData(_propertyInfos);
        }

        /// <summary>
        /// Initializes a new instance of the BiddingStrategyEditModel class.
        /// </summary>
        public BiddingStrategyEditModel()
            : base((EntityType)CampaignEditor.EntityInfo.SponsoredSearch.BiddingStrategy)
        {
            // Initialize is virtual, so a subclass override also runs here, after the base
            // constructor has received the BiddingStrategy entity type.
            Initialize();
        }

        /// <summary>
        /// Id.
        /// </summary>
        public long Id
        {
            // The getter unboxes the stored object straight to long, so the base store must hold a
            // boxed long under "Id"; a null or a boxed int would make the cast throw. Every
            // property below uses the same pattern, and the nullable targets accept null.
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
        /// BiddingStrategyId.
        /// </summary>
        [RequiredField]
        [RangeField(0, 2147483645)]
        public long BiddingStrategyId
        {
            get { return (long)GetValue("BiddingStrategyId"); }
            set { SetValue("BiddingStrategyId", value); }
        }

        /// <summary>
        /// BiddingStrategyName.
        /// </summary>
        [RequiredField]
        [StringLengthField(64, MinimumLength = 1)]
        public string BiddingStrategyName
        {
            get { return (string)GetValue("BiddingStrategyName"); }
            set { SetValue("BiddingStrategyName", value); }
        }

        /// <summary>
        /// BiddingStrategyType.
        /// </summary>
        [RequiredField]
        [StringLengthField(24, MinimumLength = 1)]
        public BiddingStrategy_BiddingStrategyType? BiddingStrategyType
        {
            get { return (BiddingStrategy_BiddingStrategyType?)GetValue("BiddingStrategyType"); }
            set { SetValue("BiddingStrategyType", value); }
        }

        /// <summary>
        /// TargetPositionType.
        /// </summary>
        [StringLengthField(9)]
        public TargetPositionType? TargetPositionType
        {
            get { return (TargetPositionType?)GetValue("TargetPositionType"); }
            set { SetValue("TargetPositionType", value); }
        }

        /// <summary>
        /// BidMultiplier.
        /// </summary>
        [RangeField(-90, 900)]
        public int? BidMultiplier
        {
            get { return (int?)GetValue("BidMultiplier"); }
            set { SetValue("BidMultiplier", value); }
        }

        /// <summary>
        /// BidChangesForRaisesOnly.
        /// </summary>
        [RequiredField]
        [RangeField(0, 1)]
        public BidChangesForRaisesOnly? BidChangesForRaisesOnly
        {
            // This switch and the two after it are nullable enums marked required with
            // RangeField(0, 1), so the declared range allows only the underlying values 0 and 1,
            // and an unset value reads as null.
            get { return (BidChangesForRaisesOnly?)GetValue("BidChangesForRaisesOnly"); }
            set { SetValue("BidChangesForRaisesOnly", value); }
        }

        /// <summary>
        /// RaiseBidWhenBudgetConstrained.
        /// </summary>
        [RequiredField]
        [RangeField(0, 1)]
        public RaiseBidWhenBudgetConstrained? RaiseBidWhenBudgetConstrained
        {
            get { return (RaiseBidWhenBudgetConstrained?)GetValue("RaiseBidWhenBudgetConstrained"); }
            set { SetValue("RaiseBidWhenBudgetConstrained", value); }
        }

        /// <summary>
        /// RaiseBidWhenLowQualityScore.
        /// </summary>
        [RequiredField]
        [RangeField(0, 1)]
        public RaiseBidWhenLowQualityScore? RaiseBidWhenLowQualityScore
        {
            get { return (RaiseBidWhenLowQualityScore?)GetValue("RaiseBidWhenLowQualityScore"); }
            set { SetValue("RaiseBidWhenLowQualityScore", value); }
        }

        /// <summary>
        /// TargetRoas.
        /// </summary>
        public int? TargetRoas
        {
            get { return (int?)GetValue("TargetRoas"); }
            set { SetValue("TargetRoas", value); }
        }

        /// <summary>
        /// TargetCpa.
        /// </summary>
        public long? TargetCpa
        {
            get { return (long?)GetValue("TargetCpa"); }
            set { SetValue("TargetCpa", value); }
        }

        /// <summary>
        /// BidCeiling.
        /// </summary>
        public long? BidCeiling
        {
            get { return (long?)GetValue("BidCeiling"); }
            set { SetValue("BidCeiling", value); }
        }

        /// <summary>
        /// BidFloor.
        /// </summary>
        public long? BidFloor
        {
            get { return (long?)GetValue("BidFloor"); }
            set { SetValue("BidFloor", value); }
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
        /// Shape.
        /// </summary>
        [RequiredField]
        public EntityShape? Shape
        {
            get { return (EntityShape?)GetValue("Shape"); }
            set { SetValue("Shape", value); }
        }

        /// <summary>
        /// Status.
        /// </summary>
        [RequiredField]
        public EntityStatus? Status
        {
            get { return (EntityStatus?)GetValue("Status"); }
            set { SetValue("Status", value); }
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
        /// ErrorColumnInfo.
        /// </summary>
        public int? ErrorColumnInfo
        {
            get { return (int?)GetValue("ErrorColumnInfo"); }
            set { SetValue("ErrorColumnInfo", value); }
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
        /// SpendTarget.
        /// </summary>
        public long? SpendTarget
        {
            get { return (long?)GetValue("SpendTarget"); }
            set { SetValue("SpendTarget", value); }
        }

        /// <summary>
        /// 指定した項目の値を取得します。
        /// </summary>
        /// <param name="propertyName">プロパティ名。</param>
        /// <param name="value">値。</param>
        /// <returns>取得できる場合はtrue、できない場合はfalseを返します。</returns>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            // An out parameter must be assigned on every path, so callers get null here when the
            // name matches no property.
            value = null;

            System.Reflection.PropertyInfo pi;
            // The lookup is scoped to BiddingStrategyEditModel as passed here, not to GetType(),
            // so it does not depend on the runtime type of the instance.
            if (!TryGetProperty(typeof(BiddingStrategyEditModel), propertyName, out pi))
            {
                return false;
            }

            // PropertyInfo.GetValue invokes the typed getter above, which calls GetValue with the
            // same name. The result therefore has already been through the property's cast, and a
            // failing cast surfaces here wrapped in a TargetInvocationException.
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
            // The shared BiddingStrategy service is cast to its edit-get interface, and the cast
            // throws InvalidCastException if the service does not implement it. isParent is passed
            // through unchanged, and the result is kept in TempGroupedEntity so it stays on the
            // model after this method returns.
            TempGroupedEntity = ((IBiddingStrategyEditGetService)CampaignEditor.ApplicationService.Entity.BiddingStrategy).GetGroupedEntity(rowIds, isParent);

            // Returns the reference just stored, so the caller and TempGroupedEntity share one
            // object.
            return TempGroupedEntity;
        }
    }
}
