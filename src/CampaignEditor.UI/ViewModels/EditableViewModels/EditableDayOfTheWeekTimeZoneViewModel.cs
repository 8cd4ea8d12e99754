/*
 * Wraps one day-of-week and time-zone targeting entity for two-way editing. The constructor copies
 * every value from the entity into backing fields. Each property setter then calls MvvmLight's
 * Set, which compares the old and new values, stores the new one and raises PropertyChanged only
 * when they differ. Only on such a change does the setter pass the value to
 * ApplicationService.Entity.Update, together with the entity type and entity id captured at
 * construction. Assigning a value equal to the current one therefore never reaches Update.
 */
using GalaSoft.MvvmLight;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    /// <summary>
    /// Derives from MvvmLight's ViewModelBase, which supplies the Set helper and the change
    /// notification that bindings listen to. The class keeps no reference to the entity after
    /// construction, only copies of its values.
    /// </summary>
    public class EditableDayOfTheWeekTimeZoneViewModel
        : ViewModelBase
    {
        #region フィールド宣言
        /// <summary>
        /// Taken from the entity and passed as the first argument of every Update call. It is
        /// separate from the public EntityType property, which returns a fixed value that the
        /// setters do not use.
        /// </summary>
        private EntityType    _entityType;
        /// <summary>
        /// Chooses which stored entity every Update call targets. It has no property, so it keeps
        /// its constructor value for the life of the view model.
        /// </summary>
        private long          _EntityId;
        /// <summary>
        /// Editable through Id and forwarded like any other value. It is distinct from _EntityId,
        /// so changing Id does not change which entity later updates are sent for.
        /// </summary>
        private long          _Id;
        private long          _AccountId;
        private long          _CampaignId;
        private string        _CampaignName;
        private TargetType    _TargetType;
        private long          _TargetId;
        private DayOfWeek?    _DayOfWeek;
        private string        _StartTime;
        private string        _StartHour;
        private MinuteOfHour? _StartMinute;
        private string        _EndTime;
        private string        _EndHour;
        private MinuteOfHour? _EndMinute;
        private ExcludedType? _Excluded;
        private string        _ProvinceCode;
        private NetworkCoverageType? _NetworkCoverageType;
        private string        _PlatformName;
        private decimal?      _BidMultiplier;
        private string        _DlDate;
        private EntityShape?  _Shape;
        private EntityStatus? _Status;
        private string        _ReflectedDate;
        private int?          _DeleteFlag;
        private int?          _ErrorColumnInfo;
        private TargetingStatus? _TargetingStatus;
        private int?          _MutateFlg;
        private string        _ResponseTargetId;
        private ErrorBit?     _ErrorBit;
        private long?         _CampaignTrackId;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Writes each value straight into its field rather than through the properties, so
        /// building the view model raises no PropertyChanged and makes no Update call. The entity
        /// must not be null, because its members are read without a check.
        /// </summary>
        public EditableDayOfTheWeekTimeZoneViewModel(DayOfTheWeekTimeZone entity)
        {
            _entityType            = entity.EntityType;
            _EntityId              = entity.EntityId;
            _Id                    = entity.Id;
            _AccountId             = entity.AccountId;
            _CampaignId            = entity.CampaignId;
            _CampaignName          = entity.CampaignName;
            _TargetType            = entity.TargetType;
            _TargetId              = entity.TargetId;
            _DayOfWeek             = entity.DayOfWeek;
            _StartTime             = entity.StartTime;
            _StartHour             = entity.StartHour;
            _StartMinute           = entity.StartMinute;
            _EndTime               = entity.EndTime;
            _EndHour               = entity.EndHour;
            _EndMinute             = entity.EndMinute;
            _Excluded              = entity.Excluded;
            _ProvinceCode          = entity.ProvinceCode;
            _NetworkCoverageType   = entity.NetworkCoverageType;
            _PlatformName          = entity.PlatformName;
            _BidMultiplier         = entity.BidMultiplier;
            _DlDate                = entity.DlDate;
            _Shape                 = entity.Shape;
            _Status                = entity.Status;
            _ReflectedDate         = entity.ReflectedDate;
            _DeleteFlag            = entity.DeleteFlag;
            _ErrorColumnInfo       = entity.ErrorColumnInfo;
            _TargetingStatus       = entity.TargetingStatus;
            _MutateFlg             = entity.MutateFlg;
            _ResponseTargetId      = entity.ResponseTargetId;
            _ErrorBit              = entity.ErrorBit;
            _CampaignTrackId       = entity.CampaignTrackId;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// In every property the string given to GetProperty is the lookup key for Update, so it
        /// must be changed together with the property name if either is renamed.
        /// </summary>
        public long Id
        {
            get { return _Id; }
            set
            {
                // Set uses the default equality comparer and, through its caller-name parameter,
                // reports this property's name in PropertyChanged. For example, with _Id at 42,
                // assigning 42 returns false and skips Update, while assigning 43 stores 43,
                // notifies listeners and then calls Update with 43.
                if (Set(ref _Id, value))
                {
                    // Runs only after Set has stored the value and raised PropertyChanged, so
                    // bindings already show the new value when Update receives the looked-up
                    // property, the value and _EntityId.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId);
                }
            }
        }
        public long AccountId
        {
            get { return _AccountId; }
            set
            {
                if (Set(ref _AccountId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, _EntityId);
                }
            }
        }
        public long CampaignId
        {
            get { return _CampaignId; }
            set
            {
                if (Set(ref _CampaignId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, _EntityId);
                }
            }
        }
        public string CampaignName
        {
            get { return _CampaignName; }
            set
            {
                if (Set(ref _CampaignName, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignName"), value, _EntityId);
                }
            }
        }
        public TargetType TargetType
        {
            get { return _TargetType; }
            set
            {
                if (Set(ref _TargetType, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetType"), value, _EntityId);
                }
            }
        }
        public long TargetId
        {
            get { return _TargetId; }
            set
            {
                if (Set(ref _TargetId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetId"), value, _EntityId);
                }
            }
        }
        public DayOfWeek? DayOfWeek
        {
            get { return _DayOfWeek; }
            set
            {
                // The field is nullable, so assigning null over a stored day counts as a change
                // and Update receives null. A second null assignment in a row makes Set return
                // false and sends nothing.
                if (Set(ref _DayOfWeek, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DayOfWeek"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Setting StartTime leaves StartHour and StartMinute as they are, and the reverse also
        /// holds. Any agreement among the three has to be kept outside these setters, and the same
        /// applies to EndTime, EndHour and EndMinute.
        /// </summary>
        public string StartTime
        {
            get { return _StartTime; }
            set
            {
                if (Set(ref _StartTime, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("StartTime"), value, _EntityId);
                }
            }
        }
        public string StartHour
        {
            get { return _StartHour; }
            set
            {
                // The hour is held as text, so Set compares strings ordinally. Changing "9" to
                // "09" therefore counts as a change and reaches Update, even though both read as
                // the same hour.
                if (Set(ref _StartHour, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("StartHour"), value, _EntityId);
                }
            }
        }
        public MinuteOfHour? StartMinute
        {
            get { return _StartMinute; }
            set
            {
                if (Set(ref _StartMinute, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("StartMinute"), value, _EntityId);
                }
            }
        }
        public string EndTime
        {
            get { return _EndTime; }
            set
            {
                if (Set(ref _EndTime, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("EndTime"), value, _EntityId);
                }
            }
        }
        public string EndHour
        {
            get { return _EndHour; }
            set
            {
                if (Set(ref _EndHour, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("EndHour"), value, _EntityId);
                }
            }
        }
        public MinuteOfHour? EndMinute
        {
            get { return _EndMinute; }
            set
            {
                if (Set(ref _EndMinute, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("EndMinute"), value, _EntityId);
                }
            }
        }
        public ExcludedType? Excluded
        {
            get { return _Excluded; }
            set
            {
                if (Set(ref _Excluded, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Excluded"), value, _EntityId);
                }
            }
        }
        public string ProvinceCode
        {
            get { return _ProvinceCode; }
            set
            {
                if (Set(ref _ProvinceCode, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ProvinceCode"), value, _EntityId);
                }
            }
        }
        public NetworkCoverageType? NetworkCoverageType
        {
            get { return _NetworkCoverageType; }
            set
            {
                if (Set(ref _NetworkCoverageType, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("NetworkCoverageType"), value, _EntityId);
                }
            }
        }
        public string PlatformName
        {
            get { return _PlatformName; }
            set
            {
                if (Set(ref _PlatformName, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PlatformName"), value, _EntityId);
                }
            }
        }
        public decimal? BidMultiplier
        {
            get { return _BidMultiplier; }
            set
            {
                // Decimal equality compares values, not scale. With 1.2 stored, assigning 1.20
                // makes Set return false, so no Update is sent and the field keeps 1.2; assigning
                // 1.5 stores and sends 1.5.
                if (Set(ref _BidMultiplier, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("BidMultiplier"), value, _EntityId);
                }
            }
        }
        public string DlDate
        {
            get { return _DlDate; }
            // DlDate and ReflectedDate are held as strings, so Set compares them as text rather
            // than as points in time. A reformatted string for the same moment therefore counts as
            // a change and is sent to Update.
            set
            {
                if (Set(ref _DlDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, _EntityId);
                }
            }
        }
        public EntityShape? Shape
        {
            get { return _Shape; }
            set
            {
                if (Set(ref _Shape, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, _EntityId);
                }
            }
        }
        public EntityStatus? Status
        {
            get { return _Status; }
            set
            {
                if (Set(ref _Status, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, _EntityId);
                }
            }
        }
        public string ReflectedDate
        {
            get { return _ReflectedDate; }
            set
            {
                if (Set(ref _ReflectedDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, _EntityId);
                }
            }
        }
        public int? DeleteFlag
        {
            get { return _DeleteFlag; }
            set
            {
                if (Set(ref _DeleteFlag, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DeleteFlag"), value, _EntityId);
                }
            }
        }
        public int? ErrorColumnInfo
        {
            get { return _ErrorColumnInfo; }
            set
            {
                if (Set(ref _ErrorColumnInfo, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorColumnInfo"), value, _EntityId);
                }
            }
        }
        public TargetingStatus? TargetingStatus
        {
            get { return _TargetingStatus; }
            set
            {
                if (Set(ref _TargetingStatus, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetingStatus"), value, _EntityId);
                }
            }
        }
        public int? MutateFlg
        {
            get { return _MutateFlg; }
            set
            {
                if (Set(ref _MutateFlg, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("MutateFlg"), value, _EntityId);
                }
            }
        }
        public string ResponseTargetId
        {
            get { return _ResponseTargetId; }
            set
            {
                if (Set(ref _ResponseTargetId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ResponseTargetId"), value, _EntityId);
                }
            }
        }
        public ErrorBit? ErrorBit
        {
            get { return _ErrorBit; }
            set
            {
                if (Set(ref _ErrorBit, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, _EntityId);
                }
            }
        }
        public long? CampaignTrackId
        {
            get { return _CampaignTrackId; }
            set
            {
                if (Set(ref _CampaignTrackId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignTrackId"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Returns one fixed entity type whatever entity was passed in, and has no setter or field.
        /// The setters pass _entityType instead, so changing what this property returns does not
        /// change where updates go.
        /// </summary>
        public EntityType EntityType => EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone;
        #endregion
    }
}
