/*
 * Wraps one FeedItemCallout entity as a bindable view model whose properties write edits back to
 * the application's entity store. The constructor copies each listed column of the entity straight
 * into private backing fields, so building the view model raises no change notifications and sends
 * no updates. After that, every property setter goes through MvvmLight's Set, which stores the
 * value and raises PropertyChanged only when it differs from the one held. When it does, the
 * setter calls ApplicationService.Entity.Update with the captured entity type, the column looked
 * up by name, the new value and the captured entity key. Reads never go to the store; they return
 * only what the constructor copied or a setter last stored.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using GalaSoft.MvvmLight;
using System;
using System.Windows;
using System.Windows.Threading;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    public class EditableFeedItemCalloutViewModel : ViewModelBase
    {
        /// <summary>
        /// The entity must not be null, because its first member access dereferences it. The
        /// constructor assigns backing fields rather than properties, so values that came from the
        /// entity are not sent back through Update.
        /// </summary>
        public EditableFeedItemCalloutViewModel(FeedItemCallout entity)
        {
            // The entity type and key taken here are the only routing data the setters use, and
            // nothing else in the class reassigns them.
            _entityType = entity.EntityType;
            _EntityId = entity.EntityId;
            _Id = entity.Id;
            _FeedItemId = entity.FeedItemId;
            _AccountId = entity.AccountId;
            _CampaignId = entity.CampaignId;
            _AdGroupId = entity.AdGroupId;
            _CampaignName = entity.CampaignName;
            _AdGroupName = entity.AdGroupName;
            _ApprovalStatus = entity.ApprovalStatus;
            _DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
            _PlaceholderType = entity.PlaceholderType;
            _FeedAttributeTextValue = entity.FeedAttributeTextValue;
            _DevicePreference = entity.DevicePreference;
            _DevicePlatform = entity.DevicePlatform;
            _DlDate = entity.DlDate;
            _Shape = entity.Shape;
            _Status = entity.Status;
            _ReflectedDate = entity.ReflectedDate;
            _ErrorColumnInfo = entity.ErrorColumnInfo;
            _StartDate = entity.StartDate;
            _EndDate = entity.EndDate;
            _Scheduling = entity.Scheduling;
            _DlStartDate = entity.DlStartDate;
            _DlEndDate = entity.DlEndDate;
            _ErrorBit = entity.ErrorBit;
            _CampaignTrackId = entity.CampaignTrackId;
            _AdGroupTrackId = entity.AdGroupTrackId;
            _FeedItemTrackId = entity.FeedItemTrackId;
            _Advanced = entity.Advanced;
            _ReviewFeedAttributeTextValue = entity.ReviewFeedAttributeTextValue;
        }

        #region プロパティ

        /// <summary>
        /// _Id is an ordinary column value, separate from _EntityId. Changing Id through its setter
        /// updates this column but leaves _EntityId untouched, so this write and later ones still
        /// address the entity the view model was built from.
        /// </summary>
        private long _Id;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.Id
        /// </summary>
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Set compares with the type's default equality. Setting Id from 42 to 42 returns
                // false and sends nothing to the store. Setting it from 42 to 43 stores 43, raises
                // PropertyChanged for Id and then calls Update.
                if (Set(ref _Id, value))
                {
                    // The string given to GetProperty is the only link between this setter and the
                    // stored column, so it must match the column name the entity type knows and be
                    // kept in step with the property by hand. The key is wrapped in a one-element
                    // array, so each edit targets this single entity.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, new[] { _EntityId });
                }
            }
        }

        private long _FeedItemId;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.フィード アイテム ID
        /// </summary>
        public long FeedItemId
        {
            get
            {
                return _FeedItemId;
            }
            set
            {
                // Set has already stored the value and notified bindings before Update runs. If
                // Update throws, the view model keeps showing the new value even though the store
                // may not hold it.
                if (Set(ref _FeedItemId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedItemId"), value, new[] { _EntityId });
                }
            }
        }

        private long _AccountId;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.アカウント ID
        /// </summary>
        public long AccountId
        {
            get
            {
                return _AccountId;
            }
            set
            {
                if (Set(ref _AccountId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, new[] { _EntityId });
                }
            }
        }

        private long _CampaignId;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.キャンペーン ID
        /// </summary>
        public long CampaignId
        {
            get
            {
                return _CampaignId;
            }
            set
            {
                // Id-like columns are forwarded as given, with no range or existence check here;
                // zero or a negative number is sent like any other change.
                if (Set(ref _CampaignId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, new[] { _EntityId });
                }
            }
        }

        private long _AdGroupId;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.広告グループ ID
        /// </summary>
        public long AdGroupId
        {
            get
            {
                return _AdGroupId;
            }
            set
            {
                if (Set(ref _AdGroupId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupId"), value, new[] { _EntityId });
                }
            }
        }

        private string _CampaignName;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.キャンペーン
        /// </summary>
        public string CampaignName
        {
            get
            {
                return _CampaignName;
            }
            set
            {
                // String comparison is ordinal and by value, so a change of letter case counts as
                // a change. Null to null sends nothing, but null and the empty string are
                // different values, and switching between them triggers an Update.
                if (Set(ref _CampaignName, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignName"), value, new[] { _EntityId });
                }
            }
        }

        private string _AdGroupName;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.広告グループ
        /// </summary>
        public string AdGroupName
        {
            get
            {
                return _AdGroupName;
            }
            set
            {
                if (Set(ref _AdGroupName, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupName"), value, new[] { _EntityId });
                }
            }
        }

        private ApprovalStatus? _ApprovalStatus;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.承認状態
        /// </summary>
        public ApprovalStatus? ApprovalStatus
        {
            get
            {
                return _ApprovalStatus;
            }
            set
            {
                // For the nullable columns, null is an ordinary value. Moving from any status to
                // null sends an Update carrying null, while assigning null when null is already
                // held sends nothing.
                if (Set(ref _ApprovalStatus, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ApprovalStatus"), value, new[] { _EntityId });
                }
            }
        }

        private string _DisapprovalReasonCodes;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.不承認状態の理由コード
        /// </summary>
        public string DisapprovalReasonCodes
        {
            get
            {
                return _DisapprovalReasonCodes;
            }
            set
            {
                if (Set(ref _DisapprovalReasonCodes, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DisapprovalReasonCodes"), value, new[] { _EntityId });
                }
            }
        }

        private int? _PlaceholderType;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.プレースホルダーの種類
        /// </summary>
        public int? PlaceholderType
        {
            get
            {
                return _PlaceholderType;
            }
            set
            {
                // The placeholder type is held as a raw nullable int, and no validation happens
                // here; any int, including a negative one, is forwarded to the store.
                if (Set(ref _PlaceholderType, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PlaceholderType"), value, new[] { _EntityId });
                }
            }
        }

        private string _FeedAttributeTextValue;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.フィード属性.テキスト値
        /// </summary>
        public string FeedAttributeTextValue
        {
            get
            {
                return _FeedAttributeTextValue;
            }
            set
            {
                if (Set(ref _FeedAttributeTextValue, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedAttributeTextValue"), value, new[] { _EntityId });
                }
            }
        }

        private InputDevicePreference? _DevicePreference;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.掲載デバイス設定
        /// </summary>
        public InputDevicePreference? DevicePreference
        {
            get
            {
                return _DevicePreference;
            }
            set
            {
                // The enum value is passed through unchecked, so a numeric cast outside the enum's
                // defined members would still be stored and forwarded.
                if (Set(ref _DevicePreference, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DevicePreference"), value, new[] { _EntityId });
                }
            }
        }

        private DevicePlatform? _DevicePlatform;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.掲載デバイス
        /// </summary>
        public DevicePlatform? DevicePlatform
        {
            get
            {
                return _DevicePlatform;
            }
            set
            {
                if (Set(ref _DevicePlatform, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DevicePlatform"), value, new[] { _EntityId });
                }
            }
        }

        private string _DlDate;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.コンテンツ配信日時
        /// </summary>
        public string DlDate
        {
            get
            {
                return _DlDate;
            }
            set
            {
                // Date-like columns held as strings are passed through unparsed; no format check
                // happens before the value reaches Update.
                if (Set(ref _DlDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, new[] { _EntityId });
                }
            }
        }

        private EntityShape? _Shape;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.Shape
        /// </summary>
        public EntityShape? Shape
        {
            get
            {
                return _Shape;
            }
            set
            {
                // Shape is writable like any data column, and a change goes to the store through
                // the same path.
                if (Set(ref _Shape, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, new[] { _EntityId });
                }
            }
        }

        private EntityStatus? _Status;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.要素の状態
        /// </summary>
        public EntityStatus? Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if (Set(ref _Status, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, new[] { _EntityId });
                }
            }
        }

        private string _ReflectedDate;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.リフレクト日
        /// </summary>
        public string ReflectedDate
        {
            get
            {
                return _ReflectedDate;
            }
            set
            {
                if (Set(ref _ReflectedDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, new[] { _EntityId });
                }
            }
        }

        private int? _ErrorColumnInfo;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.エラーにより変更されたRow情報
        /// </summary>
        public int? ErrorColumnInfo
        {
            get
            {
                return _ErrorColumnInfo;
            }
            set
            {
                // Error column info is a plain nullable int here; the view model neither
                // interprets nor validates it before forwarding.
                if (Set(ref _ErrorColumnInfo, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorColumnInfo"), value, new[] { _EntityId });
                }
            }
        }

        private DateTime? _StartDate;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.掲載開始日
        /// </summary>
        public DateTime? StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value that differs
                // only in Kind counts as unchanged, and no Update is sent.
                if (Set(ref _StartDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("StartDate"), value, new[] { _EntityId });
                }
            }
        }

        private DateTime? _EndDate;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.掲載終了日
        /// </summary>
        public DateTime? EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                // No ordering between StartDate and EndDate is enforced. Each setter writes only
                // its own column, so an end date earlier than the start is forwarded as given.
                if (Set(ref _EndDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("EndDate"), value, new[] { _EntityId });
                }
            }
        }

        private string _Scheduling;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.スケジュール設定
        /// </summary>
        public string Scheduling
        {
            get
            {
                return _Scheduling;
            }
            set
            {
                // Scheduling is a free-form string at this layer and is stored without being split
                // or checked.
                if (Set(ref _Scheduling, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Scheduling"), value, new[] { _EntityId });
                }
            }
        }

        private string _DlStartDate;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.スケジュール開始日時
        /// </summary>
        public string DlStartDate
        {
            get
            {
                return _DlStartDate;
            }
            set
            {
                if (Set(ref _DlStartDate, value))
                {
                    // DlStartDate and DlEndDate are independent string columns; setting one does
                    // not touch the other or the DateTime StartDate and EndDate.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlStartDate"), value, new[] { _EntityId });
                }
            }
        }

        private string _DlEndDate;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.スケジュール終了日時
        /// </summary>
        public string DlEndDate
        {
            get
            {
                return _DlEndDate;
            }
            set
            {
                if (Set(ref _DlEndDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlEndDate"), value, new[] { _EntityId });
                }
            }
        }

        private ErrorBit? _ErrorBit;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.エラーの種類
        /// </summary>
        public ErrorBit? ErrorBit
        {
            get
            {
                return _ErrorBit;
            }
            set
            {
                // A change of the error flag value is written like any other column; nothing here
                // recomputes related columns such as ErrorColumnInfo.
                if (Set(ref _ErrorBit, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, new[] { _EntityId });
                }
            }
        }

        private string _CampaignTrackId;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.CampaignTrackId
        /// </summary>
        public string CampaignTrackId
        {
            get
            {
                return _CampaignTrackId;
            }
            set
            {
                // Track ids are strings for campaign and ad group but a nullable long for the feed
                // item, so their equality checks differ: ordinal text comparison here, numeric
                // comparison there.
                if (Set(ref _CampaignTrackId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignTrackId"), value, new[] { _EntityId });
                }
            }
        }

        private string _AdGroupTrackId;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.AdGroupTrackId
        /// </summary>
        public string AdGroupTrackId
        {
            get
            {
                return _AdGroupTrackId;
            }
            set
            {
                if (Set(ref _AdGroupTrackId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupTrackId"), value, new[] { _EntityId });
                }
            }
        }

        private long? _FeedItemTrackId;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.FeedItemTrackId
        /// </summary>
        public long? FeedItemTrackId
        {
            get
            {
                return _FeedItemTrackId;
            }
            set
            {
                if (Set(ref _FeedItemTrackId, value))
                {
                    // FeedItemTrackId is nullable and separate from the non-null FeedItemId;
                    // setting one never changes the other.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedItemTrackId"), value, new[] { _EntityId });
                }
            }
        }

        private AdvancedFlag? _Advanced;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.編集フラグ
        /// </summary>
        public AdvancedFlag? Advanced
        {
            get
            {
                return _Advanced;
            }
            set
            {
                if (Set(ref _Advanced, value))
                {
                    // The edit flag is stored and forwarded only when its value changes, like
                    // every other column, and it has no other effect inside this class.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Advanced"), value, new[] { _EntityId });
                }
            }
        }

        private string _ReviewFeedAttributeTextValue;

        /// <summary>
        /// 広告表示オプション_フィード アイテム.ReviewFeedAttributeTextValue
        /// </summary>
        public string ReviewFeedAttributeTextValue
        {
            get
            {
                return _ReviewFeedAttributeTextValue;
            }
            set
            {
                if (Set(ref _ReviewFeedAttributeTextValue, value))
                {
                    // To add a column to this view model, give it a backing field, a copy in the
                    // constructor and a setter of this same shape. Without the constructor copy it
                    // shows no initial data, and without the Update call its edits stay local.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewFeedAttributeTextValue"), value, new[] { _EntityId });
                }
            }
        }

        #endregion

        /// <summary>
        /// _entityType is copied from the wrapped entity; every setter passes it to Update and asks
        /// it for the column by name.
        /// </summary>
        private EntityType _entityType;

        /// <summary>
        /// Returns a fixed descriptor from EntityInfo rather than reading _entityType, so every
        /// instance reports the same value. It has no setter and never raises a change
        /// notification.
        /// </summary>
        public EntityType EntityType
        {
            get
            {
                return CampaignEditor.EntityInfo.SponsoredSearch.FeedItemCallout;
            }
        }

        /// <summary>
        /// _EntityId is set only in the constructor and is the key each setter hands to Update in a
        /// one-element array.
        /// </summary>
        private long _EntityId;
    }
}
