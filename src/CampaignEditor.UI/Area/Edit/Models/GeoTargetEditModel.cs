/*
 * Exposes a GeoTarget row as an editable model whose typed properties store values through the
 * base class's GetValue and SetValue under each property's own name. The constructor passes the
 * GeoTarget entity type to the base and calls Initialize. The Initialize override runs the base
 * initialization first and then loads the GeographicLocation lookup, so the lookup is ready once
 * construction returns. ChangeDataMain asks the GeoTarget service for the grouped entity of the
 * given rows and keeps it in TempGroupedEntity, and TryGetValueCustom resolves properties by name
 * through reflection.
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
    /// Edit model class (GeoTarget)
    /// </summary>
    public class GeoTargetEditModel : EditModelBase
    {
        /// <summary>
        /// GeographicLocation
        /// </summary>
        public Dictionary<string, string> GeographicLocation;

        /// <summary>
        /// Performs processes at initialization.
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization runs first, so the base setup is in place before the location
            // table is loaded. GeographicLocation stays null until this override has run.
            base.Initialize();

            // Assigns a new dictionary on each call instead of adding entries, so repeated calls
            // leave only the latest result of GetGeographicLocation. The member is a public field,
            // so callers can also replace or change it directly.
            GeographicLocation = Geographic.GetGeographicLocation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoTargetEditModel"/> class.
        /// </summary>
        public GeoTargetEditModel()
            : base((EntityType)CampaignEditor.EntityInfo.SponsoredSearch.GeoTarget)
        {
            // Dispatches to the Initialize override above, so GeographicLocation is filled by the
            // time the constructor returns.
            Initialize();
        }

        /// <summary>
        /// Id.
        /// </summary>
        public long Id
        {
            // Non-nullable long, so the base store must hold a boxed long under "Id". A missing
            // value makes the unboxing cast throw instead of returning a default.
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
        public long CampaignId
        {
            get { return (long)GetValue("CampaignId"); }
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
        /// TargetType.
        /// </summary>
         [RequiredField]
        [StringLengthField(15, MinimumLength = 1)]
        public TargetType TargetType
        {
            // TargetType is not nullable, so unlike most properties here this getter never returns
            // null. A missing stored value makes the cast throw.
            get { return (TargetType)GetValue("TargetType"); }
            set { SetValue("TargetType", value); }
        }

        /// <summary>
        /// TargetId.
        /// </summary>
        public long TargetId
        {
            get { return (long)GetValue("TargetId"); }
            set { SetValue("TargetId", value); }
        }

        /// <summary>
        /// DayOfWeek.
        /// </summary>
        [StringLengthField(10)]
        public DayOfWeek? DayOfWeek
        {
            get { return (DayOfWeek?)GetValue("DayOfWeek"); }
            set { SetValue("DayOfWeek", value); }
        }

        /// <summary>
        /// StartHour.
        /// </summary>
        [StringLengthField(2)]
        [RangeField(0, 23)]
        public string StartHour
        {
            // The hours are strings carrying RangeField(0, 23) and a two-character length, while
            // the minutes use the MinuteOfHour enum. The declared range therefore applies to text
            // such as "9" or "23", not to an integer.
            get { return (string)GetValue("StartHour"); }
            set { SetValue("StartHour", value); }
        }

        /// <summary>
        /// StartMinute.
        /// </summary>
        [StringLengthField(2)]
        public MinuteOfHour? StartMinute
        {
            get { return (MinuteOfHour?)GetValue("StartMinute"); }
            set { SetValue("StartMinute", value); }
        }

        /// <summary>
        /// EndHour.
        /// </summary>
        [StringLengthField(2)]
        [RangeField(0, 23)]
        public string EndHour
        {
            get { return (string)GetValue("EndHour"); }
            set { SetValue("EndHour", value); }
        }

        /// <summary>
        /// EndMinute.
        /// </summary>
        [StringLengthField(2)]
        public MinuteOfHour? EndMinute
        {
            get { return (MinuteOfHour?)GetValue("EndMinute"); }
            set { SetValue("EndMinute", value); }
        }

        /// <summary>
        /// Excluded.
        /// </summary>
         [RequiredField]
        [StringLengthField(1)]
        public ExcludedType? Excluded
        {
            get { return (ExcludedType?)GetValue("Excluded"); }
            set { SetValue("Excluded", value); }
        }

        /// <summary>
        /// ProvinceCode.
        /// </summary>
        [RangeField(43000, 47947)]
        public string ProvinceCode
        {
            get { return (string)GetValue("ProvinceCode"); }
            set { SetValue("ProvinceCode", value); }
        }

        /// <summary>
        /// NetworkCoverageType.
        /// </summary>
        [StringLengthField(10)]
        public NetworkCoverageType? NetworkCoverageType
        {
            get { return (NetworkCoverageType?)GetValue("NetworkCoverageType"); }
            set { SetValue("NetworkCoverageType", value); }
        }

        /// <summary>
        /// PlatformName.
        /// </summary>
        [StringLengthField(16)]
        public string PlatformName
        {
            get { return (string)GetValue("PlatformName"); }
            set { SetValue("PlatformName", value); }
        }

        /// <summary>
        /// BidMultiplier.
        /// </summary>
        [RangeField(-90, 900)]
        public decimal? BidMultiplier
        {
            // BidMultiplier is decimal? here, with bounds of -90 to 900. The cast needs a boxed
            // decimal, so a stored int or long would not unbox.
            get { return (decimal?)GetValue("BidMultiplier"); }
            set { SetValue("BidMultiplier", value); }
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
        /// ReflectedDate.
        /// </summary>
        public string ReflectedDate
        {
            get { return (string)GetValue("ReflectedDate"); }
            set { SetValue("ReflectedDate", value); }
        }

        /// <summary>
        /// DeleteFlag.
        /// </summary>
        public int? DeleteFlag
        {
            get { return (int?)GetValue("DeleteFlag"); }
            set { SetValue("DeleteFlag", value); }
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
        /// TargetingStatus.
        /// </summary>
        [RequiredField]
        public TargetingStatus? TargetingStatus
        {
            // Marked required yet nullable, so an unset value still reads as null through this
            // getter; the getter itself checks nothing.
            get { return (TargetingStatus?)GetValue("TargetingStatus"); }
            set { SetValue("TargetingStatus", value); }
        }

        /// <summary>
        /// MutateFlg.
        /// </summary>
        public int? MutateFlg
        {
            get { return (int?)GetValue("MutateFlg"); }
            set { SetValue("MutateFlg", value); }
        }

        /// <summary>
        /// ResponseTargetId.
        /// </summary>
        [StringLengthField(20)]
        public string ResponseTargetId
        {
            get { return (string)GetValue("ResponseTargetId"); }
            set { SetValue("ResponseTargetId", value); }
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
        /// CampaignTrackId.
        /// </summary>
        public long? CampaignTrackId
        {
            get { return (long?)GetValue("CampaignTrackId"); }
            set { SetValue("CampaignTrackId", value); }
        }

        /// <summary>
        /// 指定した項目の値を取得します。
        /// </summary>
        /// <param name="propertyName">プロパティ名。</param>
        /// <param name="value">値。</param>
        /// <returns>取得できる場合はtrue、できない場合はfalseを返します。</returns>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            // The out parameter must be set before any return, so a name that matches no property
            // leaves value null.
            value = null;

            System.Reflection.PropertyInfo pi;
            // The property is looked up against GeoTargetEditModel as passed here; a false result
            // ends the call with value still null.
            if (!TryGetProperty(typeof(GeoTargetEditModel), propertyName, out pi))
            {
                return false;
            }

            // Goes through the typed getter and its cast. Any exception the getter throws arrives
            // wrapped in a TargetInvocationException.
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
            // Casts the GeoTarget service to its edit-get interface, which throws
            // InvalidCastException if the service does not implement it, then loads the grouped
            // entity for the given rows with isParent passed through.
            TempGroupedEntity = ((IGeoTargetEditGetService)CampaignEditor.ApplicationService.Entity.GeoTarget).GetGroupedEntity(rowIds, isParent);

            // The same object is both returned and kept in TempGroupedEntity.
            return TempGroupedEntity;
        }
    }
}
