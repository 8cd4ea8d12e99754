/*
 * Wraps one shared callout entity as a bindable view model whose property writes are forwarded to
 * the application's entity store. The constructor assigns each value of a SharedCallout model to a
 * private backing field once, without notifying or writing back. After that, each public setter
 * calls MvvmLight's Set, which assigns the field and raises PropertyChanged only when the new
 * value differs from the old. Only in that case does the setter call
 * ApplicationService.Entity.Update, passing the entity type captured at construction, a property
 * descriptor looked up by name, the new value and the captured entity key. Getters only read the
 * backing fields.
 */
namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    /// <summary>
    /// Inherits ViewModelBase, so Set and the PropertyChanged event come from MvvmLight. The class
    /// keeps no reference to the model passed in. It holds only its values, plus the type and key
    /// needed to address the record in later Update calls. Two instances built from the same model
    /// have separate fields, so a write through one is not seen by the other's getters.
    /// </summary>
    public class EditableSharedCalloutViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// Entity Type
        /// </summary>
        private CampaignEditor.EntityType _entityType;
        /// <summary>
        /// Entity Id
        /// </summary>
        private long _EntityId;
        /// <summary>
        /// スタンダードコールアウト境界線Id
        /// </summary>
        private long _Id;
        /// <summary>
        /// フィードアイテムId
        /// </summary>
        private long _FeedItemId;
        /// <summary>
        /// アカウントId
        /// </summary>
        private long _AccountId;
        /// <summary>
        /// 登録区分
        /// </summary>
        private CampaignEditor.Code.SponsoredSearch.ApprovalStatus? _ApprovalStatus;
        /// <summary>
        /// 不承認理由コード
        /// </summary>
        private string _DisapprovalReasonCodes;
        /// <summary>
        /// プレースホルダタイプ
        /// </summary>
        private int? _PlaceholderType;
        /// <summary>
        /// フィード属性テキスト値
        /// </summary>
        private string _FeedAttributeTextValue;
        /// <summary>
        /// フィード属性URL値
        /// </summary>
        private string _FeedAttributeUrlValue;
        /// <summary>
        /// フィード属性電話値
        /// </summary>
        private string _FeedAttributePhoneValue;
        /// <summary>
        /// ［端末］設定
        /// </summary>
        private CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference? _DevicePreference;
        /// <summary>
        /// 修正日時
        /// </summary>
        private string _DlDate;
        /// <summary>
        /// 状態
        /// </summary>
        private CampaignEditor.Code.SponsoredSearch.Common.EntityShape? _Shape;
        /// <summary>
        /// 取扱ステータス
        /// </summary>
        private CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? _Status;
        /// <summary>
        /// 反映状態
        /// </summary>
        private string _ReflectedDate;
        /// <summary>
        /// エラー列情報
        /// </summary>
        private int? _ErrorColumnInfo;
        /// <summary>
        /// 開始日時
        /// </summary>
        private System.DateTime? _StartDate;
        /// <summary>
        /// 終了日時
        /// </summary>
        private System.DateTime? _EndDate;
        /// <summary>
        /// スケジューリング
        /// </summary>
        private string _Scheduling;
        /// <summary>
        /// ［開始日時］出稿用
        /// </summary>
        private string _DlStartDate;
        /// <summary>
        /// ［終了日時］出稿用
        /// </summary>
        private string _DlEndDate;
        /// <summary>
        /// エラービット
        /// </summary>
        private CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? _ErrorBit;
        /// <summary>
        /// フィードアイテムトラッキングID
        /// </summary>
        private long? _FeedItemTrackId;
        /// <summary>
        /// フィード属性アドバンストURL値
        /// </summary>
        private string _FeedAttributeAdvancedUrlValue;
        /// <summary>
        /// フィード属性アドバンストモバイルURL値
        /// </summary>
        private string _FeedAttributeAdvancedMobileUrlValue;
        /// <summary>
        /// フィード属性トラッキングURL値
        /// </summary>
        private string _FeedAttributeTrackingUrlValue;
        /// <summary>
        /// カスタムパラメータ
        /// </summary>
        private string _CustomParameters;
        /// <summary>
        /// アドバンスフラグ
        /// </summary>
        private CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag? _Advanced;
        /// <summary>
        /// レビューフィード属性テキスト値
        /// </summary>
        private string _ReviewFeedAttributeTextValue;
        /// <summary>
        /// レビューフィード属性URL値
        /// </summary>
        private string _ReviewFeedAttributeUrlValue;
        /// <summary>
        /// レビューフィード属性アドバンストURL値
        /// </summary>
        private string _ReviewFeedAttributeAdvancedUrlValue;
        /// <summary>
        /// レビューフィード属性アドバンストモバイルURL値
        /// </summary>
        private string _ReviewFeedAttributeAdvancedMobileUrlValue;
        /// <summary>
        /// レビューフィード属性トラッキングURL値
        /// </summary>
        private string _ReviewFeedAttributeTrackingUrlValue;
        /// <summary>
        /// レビューカスタムパラメータ
        /// </summary>
        private string _ReviewCustomParameters;
        /// <summary>
        /// レビューフィード属性電話値
        /// </summary>
        private string _ReviewFeedAttributePhoneValue;
        /// <summary>
        /// フィード属性構造化スニペットヘッダー
        /// </summary>
        private CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader? _FeedAttributeStructuredSnippetHeader;
        /// <summary>
        /// フィード属性構造化スニペット値
        /// </summary>
        private string _FeedAttributeStructuredSnippetValues;
        /// <summary>
        /// レビューフィード属性構造化スニペットヘッダー
        /// </summary>
        private CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader? _ReviewFeedAttributeStructuredSnippetHeader;
        /// <summary>
        /// レビューフィード属性構造化スニペット値
        /// </summary>
        private string _ReviewFeedAttributeStructuredSnippetValues;
        /// <summary>
        /// ［商標］取扱ステータス
        /// </summary>
        private CampaignEditor.Code.SponsoredSearch.Common.LocalTrademarkStatus? _TrademarkStatus;
        /// <summary>
        /// 無効登録商標
        /// </summary>
        private string _InvalidedTrademarks;

        /// <summary>
        /// Initialize new instance.
        /// </summary>
        public EditableSharedCalloutViewModel(CampaignEditor.Models.Entities.SharedCallout entity)
        {
            // The entity type is read from the model rather than from the static EntityType
            // property declared at the end of the class. This captured value is what every setter
            // passes to Update and uses for its GetProperty name lookup. A null entity throws
            // NullReferenceException here, before any field is assigned.
            this._entityType = entity.EntityType;
            // EntityId is the key that every Update call sends. It is kept apart from _Id, so
            // later writes to the Id property do not change which record the updates address.
            this._EntityId = entity.EntityId;

            // From here on, fields are assigned directly instead of through the public setters.
            // This keeps construction from raising PropertyChanged and from calling Update with
            // values that were just read from the model.
            this._Id = entity.Id;
            this._FeedItemId = entity.FeedItemId;
            this._AccountId = entity.AccountId;
            this._ApprovalStatus = entity.ApprovalStatus;
            this._DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
            this._PlaceholderType = entity.PlaceholderType;
            this._FeedAttributeTextValue = entity.FeedAttributeTextValue;
            this._FeedAttributeUrlValue = entity.FeedAttributeUrlValue;
            this._FeedAttributePhoneValue = entity.FeedAttributePhoneValue;
            this._DevicePreference = entity.DevicePreference;
            // DlDate, ReflectedDate, DlStartDate and DlEndDate are held as strings, while
            // StartDate and EndDate use DateTime?. The two groups are therefore compared
            // differently when their setters run.
            this._DlDate = entity.DlDate;
            this._Shape = entity.Shape;
            this._Status = entity.Status;
            this._ReflectedDate = entity.ReflectedDate;
            this._ErrorColumnInfo = entity.ErrorColumnInfo;
            // A null start or end date on the model stays null here until a setter assigns a
            // value.
            this._StartDate = entity.StartDate;
            this._EndDate = entity.EndDate;
            this._Scheduling = entity.Scheduling;
            this._DlStartDate = entity.DlStartDate;
            this._DlEndDate = entity.DlEndDate;
            this._ErrorBit = entity.ErrorBit;
            this._FeedItemTrackId = entity.FeedItemTrackId;
            this._FeedAttributeAdvancedUrlValue = entity.FeedAttributeAdvancedUrlValue;
            this._FeedAttributeAdvancedMobileUrlValue = entity.FeedAttributeAdvancedMobileUrlValue;
            this._FeedAttributeTrackingUrlValue = entity.FeedAttributeTrackingUrlValue;
            this._CustomParameters = entity.CustomParameters;
            this._Advanced = entity.Advanced;
            this._ReviewFeedAttributeTextValue = entity.ReviewFeedAttributeTextValue;
            this._ReviewFeedAttributeUrlValue = entity.ReviewFeedAttributeUrlValue;
            this._ReviewFeedAttributeAdvancedUrlValue = entity.ReviewFeedAttributeAdvancedUrlValue;
            this._ReviewFeedAttributeAdvancedMobileUrlValue = entity.ReviewFeedAttributeAdvancedMobileUrlValue;
            this._ReviewFeedAttributeTrackingUrlValue = entity.ReviewFeedAttributeTrackingUrlValue;
            this._ReviewCustomParameters = entity.ReviewCustomParameters;
            this._ReviewFeedAttributePhoneValue = entity.ReviewFeedAttributePhoneValue;
            this._FeedAttributeStructuredSnippetHeader = entity.FeedAttributeStructuredSnippetHeader;
            this._FeedAttributeStructuredSnippetValues = entity.FeedAttributeStructuredSnippetValues;
            this._ReviewFeedAttributeStructuredSnippetHeader = entity.ReviewFeedAttributeStructuredSnippetHeader;
            this._ReviewFeedAttributeStructuredSnippetValues = entity.ReviewFeedAttributeStructuredSnippetValues;
            this._TrademarkStatus = entity.TrademarkStatus;
            // The constructor does no validation, so every combination the model holds, including
            // nulls in all nullable fields, is accepted as the starting state.
            this._InvalidedTrademarks = entity.InvalidedTrademarks;
        }

        /// <summary>
        /// スタンダードコールアウト境界線Id
        /// </summary>
        public long Id
        {
            // Returns the backing field only and never queries the entity store. A change made to
            // the record elsewhere shows up here only if this setter is called or a new instance
            // is built.
            get { return this._Id; }
            // Setting Id does not touch _EntityId. The Update below still targets the record the
            // view model was built from, even when the new Id differs.
            set
            {
                // Set compares the old and new long values with the default equality comparer.
                // Writing 5 over 5 returns false, raises no PropertyChanged and skips Update.
                // Writing 6 over 5 assigns, notifies and returns true.
                if (this.Set(ref this._Id, value))
                {
                    // The literal "Id" is not tied to the property by the compiler. Renaming this
                    // property leaves the name passed to GetProperty unchanged, so the literal
                    // must be kept in step by hand.
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("Id"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// フィードアイテムId
        /// </summary>
        public long FeedItemId
        {
            get { return this._FeedItemId; }
            set
            {
                // A plain long has no null state, so as with Id the comparison is purely numeric,
                // and the default value 0 is compared like any other number.
                if (this.Set(ref this._FeedItemId, value))
                {
                    // By the time Update runs, Set has already assigned the field and raised
                    // PropertyChanged. Handlers therefore see the new value even if Update then
                    // throws.
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedItemId"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// アカウントId
        /// </summary>
        public long AccountId
        {
            get { return this._AccountId; }
            set
            {
                // If Update fails, the field still holds the new value. A second write of that
                // same value is then treated as no change and does not call Update again.
                if (this.Set(ref this._AccountId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("AccountId"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// 登録区分
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.ApprovalStatus? ApprovalStatus
        {
            get { return this._ApprovalStatus; }
            set
            {
                // For a nullable enum, Set treats null over null as unchanged and any member over
                // null as a change. Assigning the member already held skips Update.
                if (this.Set(ref this._ApprovalStatus, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ApprovalStatus"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// 不承認理由コード
        /// </summary>
        public string DisapprovalReasonCodes
        {
            get { return this._DisapprovalReasonCodes; }
            set
            {
                // Strings are compared by content, not by reference, so an equal string built
                // elsewhere is not a change. Null and the empty string count as different values,
                // so switching between them calls Update.
                if (this.Set(ref this._DisapprovalReasonCodes, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("DisapprovalReasonCodes"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// プレースホルダタイプ
        /// </summary>
        public int? PlaceholderType
        {
            get { return this._PlaceholderType; }
            set
            {
                // There is no range check here. Any integer, including a negative one, or null is
                // stored and passed to Update if it differs from the current value.
                if (this.Set(ref this._PlaceholderType, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("PlaceholderType"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// フィード属性テキスト値
        /// </summary>
        public string FeedAttributeTextValue
        {
            get { return this._FeedAttributeTextValue; }
            set
            {
                // No trimming or length check happens before Set. "abc" and "abc " are different
                // values, so the second write calls Update with the trailing space kept.
                if (this.Set(ref this._FeedAttributeTextValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeTextValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// フィード属性URL値
        /// </summary>
        public string FeedAttributeUrlValue
        {
            get { return this._FeedAttributeUrlValue; }
            set
            {
                // The URL text is not parsed or validated here. Whatever string the binding
                // supplies is stored and passed to Update when it differs.
                if (this.Set(ref this._FeedAttributeUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeUrlValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// フィード属性電話値
        /// </summary>
        public string FeedAttributePhoneValue
        {
            get { return this._FeedAttributePhoneValue; }
            set
            {
                // The phone text is a plain string, so its formatting is part of the compared
                // value. "1-2" and "12" differ, and switching between them calls Update.
                if (this.Set(ref this._FeedAttributePhoneValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributePhoneValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// ［端末］設定
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference? DevicePreference
        {
            get { return this._DevicePreference; }
            set
            {
                // Nothing here checks that the value is a defined member of the enum. An integer
                // cast to InputDevicePreference is stored and forwarded like a named member.
                if (this.Set(ref this._DevicePreference, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("DevicePreference"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// 修正日時
        /// </summary>
        public string DlDate
        {
            get { return this._DlDate; }
            set
            {
                // Although it holds a date, DlDate is a string. Two texts for the same moment
                // written in different formats count as a change and reach Update.
                if (this.Set(ref this._DlDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("DlDate"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// 状態
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.EntityShape? Shape
        {
            get { return this._Shape; }
            set
            {
                // Shape and Status are separate nullable enums with their own setters. Changing
                // one never assigns the other or raises PropertyChanged for it.
                if (this.Set(ref this._Shape, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("Shape"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// 取扱ステータス
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? Status
        {
            get { return this._Status; }
            set
            {
                // Same pattern as Shape. Null over null skips Update, and a member over null calls
                // it with that member.
                if (this.Set(ref this._Status, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("Status"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// 反映状態
        /// </summary>
        public string ReflectedDate
        {
            get { return this._ReflectedDate; }
            set
            {
                // ReflectedDate is stored as text and compared by content. It is not converted to
                // or from DateTime anywhere in this class.
                if (this.Set(ref this._ReflectedDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReflectedDate"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// エラー列情報
        /// </summary>
        public int? ErrorColumnInfo
        {
            get { return this._ErrorColumnInfo; }
            set
            {
                // Stored as an int?. This class does not interpret it or keep it in step with
                // ErrorBit; each is written only through its own setter.
                if (this.Set(ref this._ErrorColumnInfo, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ErrorColumnInfo"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// 開始日時
        /// </summary>
        public System.DateTime? StartDate
        {
            get { return this._StartDate; }
            set
            {
                // DateTime? equality compares ticks only and ignores Kind. Replacing a local time
                // with a UTC time of the same ticks is therefore not a change, and Update is
                // skipped.
                if (this.Set(ref this._StartDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("StartDate"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// 終了日時
        /// </summary>
        public System.DateTime? EndDate
        {
            get { return this._EndDate; }
            set
            {
                // No ordering against StartDate is enforced here. An end date earlier than the
                // start date is stored and forwarded like any other value.
                if (this.Set(ref this._EndDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("EndDate"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// スケジューリング
        /// </summary>
        public string Scheduling
        {
            get { return this._Scheduling; }
            set
            {
                // Scheduling is free text at this level. No parsing takes place, so any differing
                // string, including null, triggers Update.
                if (this.Set(ref this._Scheduling, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("Scheduling"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// ［開始日時］出稿用
        /// </summary>
        public string DlStartDate
        {
            get { return this._DlStartDate; }
            set
            {
                // The string start and end dates are independent of StartDate and EndDate. Setting
                // one group does not change the other or raise notifications for it.
                if (this.Set(ref this._DlStartDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("DlStartDate"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// ［終了日時］出稿用
        /// </summary>
        public string DlEndDate
        {
            get { return this._DlEndDate; }
            set
            {
                // Same rule as DlStartDate: only a textual difference, not a difference in
                // meaning, decides whether Update runs.
                if (this.Set(ref this._DlEndDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("DlEndDate"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// エラービット
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? ErrorBit
        {
            get { return this._ErrorBit; }
            set
            {
                // A nullable enum is compared by its underlying value. Two values with equal
                // numbers count as equal, even if they were reached through different member
                // names.
                if (this.Set(ref this._ErrorBit, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ErrorBit"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// フィードアイテムトラッキングID
        /// </summary>
        public long? FeedItemTrackId
        {
            get { return this._FeedItemTrackId; }
            set
            {
                // Unlike FeedItemId, this is a long?, so it can be cleared. Null over any number
                // is a change, and Update is called with null.
                if (this.Set(ref this._FeedItemTrackId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedItemTrackId"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// フィード属性アドバンストURL値
        /// </summary>
        public string FeedAttributeAdvancedUrlValue
        {
            get { return this._FeedAttributeAdvancedUrlValue; }
            set
            {
                // Each URL variant has its own field and setter. Writing the advanced URL does not
                // alter FeedAttributeUrlValue or notify for it.
                if (this.Set(ref this._FeedAttributeAdvancedUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeAdvancedUrlValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// フィード属性アドバンストモバイルURL値
        /// </summary>
        public string FeedAttributeAdvancedMobileUrlValue
        {
            get { return this._FeedAttributeAdvancedMobileUrlValue; }
            set
            {
                // Like the other URL setters, this one only compares and forwards; it sets no
                // default from FeedAttributeAdvancedUrlValue when this value is null.
                if (this.Set(ref this._FeedAttributeAdvancedMobileUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeAdvancedMobileUrlValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// フィード属性トラッキングURL値
        /// </summary>
        public string FeedAttributeTrackingUrlValue
        {
            get { return this._FeedAttributeTrackingUrlValue; }
            set
            {
                // The tracking URL is compared as an exact string, so a difference in letter case
                // alone counts as a change and calls Update.
                if (this.Set(ref this._FeedAttributeTrackingUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeTrackingUrlValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// カスタムパラメータ
        /// </summary>
        public string CustomParameters
        {
            get { return this._CustomParameters; }
            set
            {
                if (this.Set(ref this._CustomParameters, value))
                {
                    // The parameter text is held as one string and is not split or parsed here.
                    // Reordering its parts therefore counts as a change.
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("CustomParameters"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// アドバンスフラグ
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag? Advanced
        {
            get { return this._Advanced; }
            set
            {
                if (this.Set(ref this._Advanced, value))
                {
                    // Changing the Advanced flag does not clear or touch any of the URL fields.
                    // Each stays as last set until its own setter runs.
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("Advanced"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// レビューフィード属性テキスト値
        /// </summary>
        public string ReviewFeedAttributeTextValue
        {
            get { return this._ReviewFeedAttributeTextValue; }
            set
            {
                // Review values have fields of their own. Setting FeedAttributeTextValue does not
                // touch ReviewFeedAttributeTextValue, and the reverse holds too.
                if (this.Set(ref this._ReviewFeedAttributeTextValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeTextValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// レビューフィード属性URL値
        /// </summary>
        public string ReviewFeedAttributeUrlValue
        {
            get { return this._ReviewFeedAttributeUrlValue; }
            set
            {
                // As with the non-review URL, no validation happens. The review string is stored
                // and forwarded only when its content differs.
                if (this.Set(ref this._ReviewFeedAttributeUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeUrlValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// レビューフィード属性アドバンストURL値
        /// </summary>
        public string ReviewFeedAttributeAdvancedUrlValue
        {
            get { return this._ReviewFeedAttributeAdvancedUrlValue; }
            set
            {
                // Independent of FeedAttributeAdvancedUrlValue. Each write here is compared only
                // against this field's own previous value.
                if (this.Set(ref this._ReviewFeedAttributeAdvancedUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeAdvancedUrlValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// レビューフィード属性アドバンストモバイルURL値
        /// </summary>
        public string ReviewFeedAttributeAdvancedMobileUrlValue
        {
            get { return this._ReviewFeedAttributeAdvancedMobileUrlValue; }
            set
            {
                // Same change test as the other string setters: null to empty and empty to null
                // both count as changes.
                if (this.Set(ref this._ReviewFeedAttributeAdvancedMobileUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeAdvancedMobileUrlValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// レビューフィード属性トラッキングURL値
        /// </summary>
        public string ReviewFeedAttributeTrackingUrlValue
        {
            get { return this._ReviewFeedAttributeTrackingUrlValue; }
            set
            {
                // Passes "ReviewFeedAttributeTrackingUrlValue" to GetProperty. The literal must
                // stay equal to the name the entity type recognises for this value.
                if (this.Set(ref this._ReviewFeedAttributeTrackingUrlValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeTrackingUrlValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// レビューカスタムパラメータ
        /// </summary>
        public string ReviewCustomParameters
        {
            get { return this._ReviewCustomParameters; }
            set
            {
                // The review parameter string is kept whole, like CustomParameters, and compared
                // by exact content.
                if (this.Set(ref this._ReviewCustomParameters, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewCustomParameters"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// レビューフィード属性電話値
        /// </summary>
        public string ReviewFeedAttributePhoneValue
        {
            get { return this._ReviewFeedAttributePhoneValue; }
            set
            {
                // No normalisation of the phone text takes place before the comparison, so spacing
                // differences reach Update.
                if (this.Set(ref this._ReviewFeedAttributePhoneValue, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributePhoneValue"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// フィード属性構造化スニペットヘッダー
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
        {
            get { return this._FeedAttributeStructuredSnippetHeader; }
            set
            {
                // The header is a nullable enum. Clearing it to null is a change from any member
                // and is forwarded as null, while the snippet values string is left as it was.
                if (this.Set(ref this._FeedAttributeStructuredSnippetHeader, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeStructuredSnippetHeader"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// フィード属性構造化スニペット値
        /// </summary>
        public string FeedAttributeStructuredSnippetValues
        {
            get { return this._FeedAttributeStructuredSnippetValues; }
            set
            {
                // The values are held as one string, and any separator inside it is not
                // interpreted here. Adding or removing one entry changes the string and calls
                // Update.
                if (this.Set(ref this._FeedAttributeStructuredSnippetValues, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("FeedAttributeStructuredSnippetValues"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// レビューフィード属性構造化スニペットヘッダー
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
        {
            get { return this._ReviewFeedAttributeStructuredSnippetHeader; }
            set
            {
                // The review header is separate from FeedAttributeStructuredSnippetHeader. Setting
                // one never copies into or notifies for the other.
                if (this.Set(ref this._ReviewFeedAttributeStructuredSnippetHeader, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeStructuredSnippetHeader"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// レビューフィード属性構造化スニペット値
        /// </summary>
        public string ReviewFeedAttributeStructuredSnippetValues
        {
            get { return this._ReviewFeedAttributeStructuredSnippetValues; }
            set
            {
                // Same exact-content comparison as FeedAttributeStructuredSnippetValues, applied
                // to the review field only.
                if (this.Set(ref this._ReviewFeedAttributeStructuredSnippetValues, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("ReviewFeedAttributeStructuredSnippetValues"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// ［商標］取扱ステータス
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.LocalTrademarkStatus? TrademarkStatus
        {
            get { return this._TrademarkStatus; }
            set
            {
                // A nullable enum with the same rules as Status. Assigning the held member skips
                // Update, and null over null does too.
                if (this.Set(ref this._TrademarkStatus, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("TrademarkStatus"), value, this._EntityId);
                }
            }
        }
        /// <summary>
        /// 無効登録商標
        /// </summary>
        public string InvalidedTrademarks
        {
            get { return this._InvalidedTrademarks; }
            set
            {
                // InvalidedTrademarks is text and is not derived from TrademarkStatus here. Each
                // is changed only through its own setter.
                if (this.Set(ref this._InvalidedTrademarks, value))
                {
                    // This is the final use of the shared pattern: type from construction,
                    // property looked up by literal name, new value, and the key captured from the
                    // model.
                    CampaignEditor.ApplicationService.Entity.Update(this._entityType, this._entityType.GetProperty("InvalidedTrademarks"), value, this._EntityId);
                }
            }
        }



        /// <summary>
        /// EntityType
        /// </summary>
        public CampaignEditor.EntityType EntityType => CampaignEditor.EntityInfo.SponsoredSearch.SharedCallout;

    }
}
