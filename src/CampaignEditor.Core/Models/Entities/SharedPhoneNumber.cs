/*
 * Holds one record of shared phone number data as a flat set of mapped properties, each tagged
 * with its column and display attributes, plus two count strings that are not mapped. Other code
 * can reach the values in two ways: by property name through the string switches in HasProperty,
 * GetPropertyValue and SetPropertyValue, or by descriptor through the dictionaries keyed by
 * EntityType property entries or their columns. GetDefault and Clone build new instances, and the
 * two Adjust overrides change values when defaults are applied for an add or an update. The same
 * forty property names are repeated by hand in every dictionary, switch and initializer. Adding or
 * renaming a property means editing each of those lists, or one path will see the property while
 * another throws or leaves it out.
 */
using CampaignEditor.Data;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// エンティティクラス
    /// </summary>
    [Entity("SponsoredSearch", "SharedPhoneNumber")]
    public class SharedPhoneNumber : EntityBase, IEntity, IHasEntityId
    {
        
        /// <summary>キャンペーン数</summary>
        public string CampaignCount { get; set; }
        
        /// <summary>広告グループ数</summary>
        public string AdGroupCount { get; set; }
        
        /// <summary>プライマリキー</summary>
        public long Pk => Id;
        
        /// <summary>ID</summary>
        [Column("Id")]
        [PropertyInfo("Id", "ID", DataType.Number)]
        public long Id { get; set; }
        
        /// <summary>フィードアイテムID</summary>
        [Column("FeedItemId")]
        [PropertyInfo("FeedItemId", "フィードアイテムID", DataType.Number)]
        public long FeedItemId { get; set; }
        
        /// <summary>アカウントID</summary>
        [Column("AccountId")]
        [PropertyInfo("AccountId", "アカウントID", DataType.Number)]
        public long AccountId { get; set; }
        
        /// <summary>審査結果</summary>
        [Column("ApprovalStatus")]
        [PropertyInfo("ApprovalStatus", "審査結果", DataType.Number)]
        public ApprovalStatus? ApprovalStatus { get; set; }
        
        /// <summary>不承認理由</summary>
        [Column("DisapprovalReasonCodes")]
        [PropertyInfo("DisapprovalReasonCodes", "不承認理由", DataType.String)]
        public string DisapprovalReasonCodes { get; set; }
        
        /// <summary>プレースホルダータイプ</summary>
        [Column("PlaceholderType")]
        [PropertyInfo("PlaceholderType", "プレースホルダータイプ", DataType.Number)]
        public int? PlaceholderType { get; set; }
        
        /// <summary>FeedAttributeTextValue</summary>
        [Column("FeedAttributeTextValue")]
        [PropertyInfo("FeedAttributeTextValue", "FeedAttributeTextValue", DataType.String)]
        public string FeedAttributeTextValue { get; set; }
        
        /// <summary>FeedAttributeUrlValue</summary>
        [Column("FeedAttributeUrlValue")]
        [PropertyInfo("FeedAttributeUrlValue", "FeedAttributeUrlValue", DataType.String)]
        public string FeedAttributeUrlValue { get; set; }
        
        /// <summary>FeedAttributePhoneValue</summary>
        [Column("FeedAttributePhoneValue")]
        [Required]
        [PropertyInfo("FeedAttributePhoneValue", "FeedAttributePhoneValue", DataType.String)]
        public string FeedAttributePhoneValue { get; set; }
        
        /// <summary>デバイス指定</summary>
        [Column("DevicePreference")]
        [PropertyInfo("DevicePreference", "デバイス指定", DataType.Number)]
        public InputDevicePreference? DevicePreference { get; set; }
        
        /// <summary>変更日予約日</summary>
        [Column("DlDate")]
        [PropertyInfo("DlDate", "変更日予約日", DataType.String)]
        public string DlDate { get; set; }
        
        /// <summary>属性</summary>
        [Column("Shape")]
        [PropertyInfo("Shape", "属性", DataType.Number, DefaultValue = EntityShape.Set)]
        public EntityShape? Shape { get; set; }
        
        /// <summary>状態</summary>
        [Column("Status")]
        [PropertyInfo("Status", "状態", DataType.Number, DefaultValue = EntityStatus.PreUpload)]
        public EntityStatus? Status { get; set; }
        
        /// <summary>反映日時</summary>
        [Column("ReflectedDate")]
        [PropertyInfo("ReflectedDate", "反映日時", DataType.String)]
        public string ReflectedDate { get; set; }
        
        /// <summary>エラー列情報</summary>
        [Column("ErrorColumnInfo")]
        [PropertyInfo("ErrorColumnInfo", "エラー列情報", DataType.Number, DefaultValue = 0)]
        public int? ErrorColumnInfo { get; set; }
        
        /// <summary>開始日</summary>
        [Column("StartDate")]
        [Date]
        [PropertyInfo("StartDate", "開始日", DataType.Date)]
        public System.DateTime? StartDate { get; set; }
        
        /// <summary>終了日</summary>
        [Column("EndDate")]
        [Date]
        [PropertyInfo("EndDate", "終了日", DataType.Date)]
        public System.DateTime? EndDate { get; set; }
        
        /// <summary>表示スケジュール</summary>
        [Column("Scheduling")]
        [PropertyInfo("Scheduling", "表示スケジュール", DataType.String)]
        public string Scheduling { get; set; }
        
        /// <summary>変更日予約開始日</summary>
        [Column("DlStartDate")]
        [PropertyInfo("DlStartDate", "変更日予約開始日", DataType.String)]
        public string DlStartDate { get; set; }
        
        /// <summary>変更日予約終了日</summary>
        [Column("DlEndDate")]
        [PropertyInfo("DlEndDate", "変更日予約終了日", DataType.String)]
        public string DlEndDate { get; set; }
        
        /// <summary>エラービット</summary>
        [Column("ErrorBit")]
        [PropertyInfo("ErrorBit", "エラービット", DataType.Number, DefaultValue = Code.SponsoredSearch.Common.ErrorBit.None)]
        public ErrorBit? ErrorBit { get; set; }
        
        /// <summary>A/B通知付与日</summary>
        [Column("FeedItemTrackId")]
        [PropertyInfo("FeedItemTrackId", "A/B通知付与日", DataType.Number)]
        public long? FeedItemTrackId { get; set; }
        
        /// <summary>FeedAttributeAdvancedUrlValue</summary>
        [Column("FeedAttributeAdvancedUrlValue")]
        [PropertyInfo("FeedAttributeAdvancedUrlValue", "FeedAttributeAdvancedUrlValue", DataType.String)]
        public string FeedAttributeAdvancedUrlValue { get; set; }
        
        /// <summary>FeedAttributeAdvancedMobileUrlValue</summary>
        [Column("FeedAttributeAdvancedMobileUrlValue")]
        [PropertyInfo("FeedAttributeAdvancedMobileUrlValue", "FeedAttributeAdvancedMobileUrlValue", DataType.String)]
        public string FeedAttributeAdvancedMobileUrlValue { get; set; }
        
        /// <summary>FeedAttributeTrackingUrlValue</summary>
        [Column("FeedAttributeTrackingUrlValue")]
        [PropertyInfo("FeedAttributeTrackingUrlValue", "FeedAttributeTrackingUrlValue", DataType.String)]
        public string FeedAttributeTrackingUrlValue { get; set; }
        
        /// <summary>CustomParameters</summary>
        [Column("CustomParameters")]
        [PropertyInfo("CustomParameters", "CustomParameters", DataType.String)]
        public string CustomParameters { get; set; }
        
        /// <summary>APIアドバンスフラグ</summary>
        [Column("Advanced")]
        [PropertyInfo("Advanced", "APIアドバンスフラグ", DataType.Number)]
        public AdvancedFlag? Advanced { get; set; }
        
        /// <summary>ReviewFeedAttributeTextValue</summary>
        [Column("ReviewFeedAttributeTextValue")]
        [PropertyInfo("ReviewFeedAttributeTextValue", "ReviewFeedAttributeTextValue", DataType.String)]
        public string ReviewFeedAttributeTextValue { get; set; }
        
        /// <summary>ReviewFeedAttributeUrlValue</summary>
        [Column("ReviewFeedAttributeUrlValue")]
        [PropertyInfo("ReviewFeedAttributeUrlValue", "ReviewFeedAttributeUrlValue", DataType.String)]
        public string ReviewFeedAttributeUrlValue { get; set; }
        
        /// <summary>ReviewFeedAttributeAdvancedUrlValue</summary>
        [Column("ReviewFeedAttributeAdvancedUrlValue")]
        [PropertyInfo("ReviewFeedAttributeAdvancedUrlValue", "ReviewFeedAttributeAdvancedUrlValue", DataType.String)]
        public string ReviewFeedAttributeAdvancedUrlValue { get; set; }
        
        /// <summary>ReviewFeedAttributeAdvancedMobileUrlValue</summary>
        [Column("ReviewFeedAttributeAdvancedMobileUrlValue")]
        [PropertyInfo("ReviewFeedAttributeAdvancedMobileUrlValue", "ReviewFeedAttributeAdvancedMobileUrlValue", DataType.String)]
        public string ReviewFeedAttributeAdvancedMobileUrlValue { get; set; }
        
        /// <summary>ReviewFeedAttributeTrackingUrlValue</summary>
        [Column("ReviewFeedAttributeTrackingUrlValue")]
        [PropertyInfo("ReviewFeedAttributeTrackingUrlValue", "ReviewFeedAttributeTrackingUrlValue", DataType.String)]
        public string ReviewFeedAttributeTrackingUrlValue { get; set; }
        
        /// <summary>ReviewCustomParameters</summary>
        [Column("ReviewCustomParameters")]
        [PropertyInfo("ReviewCustomParameters", "ReviewCustomParameters", DataType.String)]
        public string ReviewCustomParameters { get; set; }
        
        /// <summary>ReviewFeedAttributePhoneValue</summary>
        [Column("ReviewFeedAttributePhoneValue")]
        [PropertyInfo("ReviewFeedAttributePhoneValue", "ReviewFeedAttributePhoneValue", DataType.String)]
        public string ReviewFeedAttributePhoneValue { get; set; }
        
        /// <summary>FeedAttributeStructuredSnippetHeader</summary>
        [Column("FeedAttributeStructuredSnippetHeader")]
        [PropertyInfo("FeedAttributeStructuredSnippetHeader", "FeedAttributeStructuredSnippetHeader", DataType.Number)]
        public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader { get; set; }
        
        /// <summary>FeedAttributeStructuredSnippetValues</summary>
        [Column("FeedAttributeStructuredSnippetValues")]
        [PropertyInfo("FeedAttributeStructuredSnippetValues", "FeedAttributeStructuredSnippetValues", DataType.String)]
        public string FeedAttributeStructuredSnippetValues { get; set; }
        
        /// <summary>ReviewFeedAttributeStructuredSnippetHeader</summary>
        [Column("ReviewFeedAttributeStructuredSnippetHeader")]
        [PropertyInfo("ReviewFeedAttributeStructuredSnippetHeader", "ReviewFeedAttributeStructuredSnippetHeader", DataType.Number)]
        public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader { get; set; }
        
        /// <summary>ReviewFeedAttributeStructuredSnippetValues</summary>
        [Column("ReviewFeedAttributeStructuredSnippetValues")]
        [PropertyInfo("ReviewFeedAttributeStructuredSnippetValues", "ReviewFeedAttributeStructuredSnippetValues", DataType.String)]
        public string ReviewFeedAttributeStructuredSnippetValues { get; set; }
        
        /// <summary>商標ステータス</summary>
        [Column("TrademarkStatus")]
        [PropertyInfo("TrademarkStatus", "商標ステータス", DataType.Number)]
        public LocalTrademarkStatus? TrademarkStatus { get; set; }
        
        /// <summary>無効な商標</summary>
        [Column("InvalidedTrademarks")]
        [PropertyInfo("InvalidedTrademarks", "無効な商標", DataType.String)]
        public string InvalidedTrademarks { get; set; }
        /// <summary>
        /// The entity is identified by its feed item, not by the row key: EntityId returns
        /// FeedItemId while Pk returns Id, so two rows sharing a feed item report the same
        /// EntityId.
        /// </summary>
        public long EntityId => FeedItemId;
        /// <summary>
        /// Returns the descriptor held in EntityInfo.SponsoredSearch.SharedPhoneNumber. Its static
        /// type is the specific SharedPhoneNumberEntityType, so inside this class expressions such
        /// as EntityType.FeedItemId reach per-property descriptors without a cast. Every key built
        /// by the three dictionary methods below is read from this one object.
        /// </summary>
        public CampaignEditor.SponsoredSearch.SharedPhoneNumberEntityType EntityType => EntityInfo.SponsoredSearch.SharedPhoneNumber;
        /// <summary>
        /// The explicit interface member returns the same descriptor object, seen through the base
        /// EntityType type, to callers that hold the entity only as IEntity. Both members therefore
        /// hand out the same instance.
        /// </summary>
        EntityType IEntity.EntityType => EntityType;
        /// <summary>
        /// Keyed by the property descriptors of this entity type. Every mapped property must appear
        /// once; a duplicate key would throw when the dictionary is built.
        /// </summary>
        public System.Collections.Generic.Dictionary<EntityPropertyInfo, object> GetPropertyValues() => new System.Collections.Generic.Dictionary<EntityPropertyInfo, object>()
        {
            { EntityType.Id, Id },
            { EntityType.FeedItemId, FeedItemId },
            { EntityType.AccountId, AccountId },
            { EntityType.ApprovalStatus, ApprovalStatus },
            { EntityType.DisapprovalReasonCodes, DisapprovalReasonCodes },
            { EntityType.PlaceholderType, PlaceholderType },
            { EntityType.FeedAttributeTextValue, FeedAttributeTextValue },
            { EntityType.FeedAttributeUrlValue, FeedAttributeUrlValue },
            { EntityType.FeedAttributePhoneValue, FeedAttributePhoneValue },
            { EntityType.DevicePreference, DevicePreference },
            { EntityType.DlDate, DlDate },
            { EntityType.Shape, Shape },
            { EntityType.Status, Status },
            { EntityType.ReflectedDate, ReflectedDate },
            { EntityType.ErrorColumnInfo, ErrorColumnInfo },
            { EntityType.StartDate, StartDate },
            { EntityType.EndDate, EndDate },
            { EntityType.Scheduling, Scheduling },
            { EntityType.DlStartDate, DlStartDate },
            { EntityType.DlEndDate, DlEndDate },
            { EntityType.ErrorBit, ErrorBit },
            { EntityType.FeedItemTrackId, FeedItemTrackId },
            { EntityType.FeedAttributeAdvancedUrlValue, FeedAttributeAdvancedUrlValue },
            { EntityType.FeedAttributeAdvancedMobileUrlValue, FeedAttributeAdvancedMobileUrlValue },
            { EntityType.FeedAttributeTrackingUrlValue, FeedAttributeTrackingUrlValue },
            { EntityType.CustomParameters, CustomParameters },
            { EntityType.Advanced, Advanced },
            { EntityType.ReviewFeedAttributeTextValue, ReviewFeedAttributeTextValue },
            { EntityType.ReviewFeedAttributeUrlValue, ReviewFeedAttributeUrlValue },
            { EntityType.ReviewFeedAttributeAdvancedUrlValue, ReviewFeedAttributeAdvancedUrlValue },
            { EntityType.ReviewFeedAttributeAdvancedMobileUrlValue, ReviewFeedAttributeAdvancedMobileUrlValue },
            { EntityType.ReviewFeedAttributeTrackingUrlValue, ReviewFeedAttributeTrackingUrlValue },
            { EntityType.ReviewCustomParameters, ReviewCustomParameters },
            { EntityType.ReviewFeedAttributePhoneValue, ReviewFeedAttributePhoneValue },
            { EntityType.FeedAttributeStructuredSnippetHeader, FeedAttributeStructuredSnippetHeader },
            { EntityType.FeedAttributeStructuredSnippetValues, FeedAttributeStructuredSnippetValues },
            { EntityType.ReviewFeedAttributeStructuredSnippetHeader, ReviewFeedAttributeStructuredSnippetHeader },
            { EntityType.ReviewFeedAttributeStructuredSnippetValues, ReviewFeedAttributeStructuredSnippetValues },
            { EntityType.TrademarkStatus, TrademarkStatus },
            { EntityType.InvalidedTrademarks, InvalidedTrademarks },
        };
        /// <summary>
        /// Holds the same entries as GetPropertyValues, so when a property is added it must be
        /// added to both.
        /// </summary>
        public System.Collections.Generic.Dictionary<EntityPropertyInfo, object> GetMyPropertyValues() => new System.Collections.Generic.Dictionary<EntityPropertyInfo, object>()
        {
            { EntityType.Id, Id },
            { EntityType.FeedItemId, FeedItemId },
            { EntityType.AccountId, AccountId },
            { EntityType.ApprovalStatus, ApprovalStatus },
            { EntityType.DisapprovalReasonCodes, DisapprovalReasonCodes },
            { EntityType.PlaceholderType, PlaceholderType },
            { EntityType.FeedAttributeTextValue, FeedAttributeTextValue },
            { EntityType.FeedAttributeUrlValue, FeedAttributeUrlValue },
            { EntityType.FeedAttributePhoneValue, FeedAttributePhoneValue },
            { EntityType.DevicePreference, DevicePreference },
            { EntityType.DlDate, DlDate },
            { EntityType.Shape, Shape },
            { EntityType.Status, Status },
            { EntityType.ReflectedDate, ReflectedDate },
            { EntityType.ErrorColumnInfo, ErrorColumnInfo },
            { EntityType.StartDate, StartDate },
            { EntityType.EndDate, EndDate },
            { EntityType.Scheduling, Scheduling },
            { EntityType.DlStartDate, DlStartDate },
            { EntityType.DlEndDate, DlEndDate },
            { EntityType.ErrorBit, ErrorBit },
            { EntityType.FeedItemTrackId, FeedItemTrackId },
            { EntityType.FeedAttributeAdvancedUrlValue, FeedAttributeAdvancedUrlValue },
            { EntityType.FeedAttributeAdvancedMobileUrlValue, FeedAttributeAdvancedMobileUrlValue },
            { EntityType.FeedAttributeTrackingUrlValue, FeedAttributeTrackingUrlValue },
            { EntityType.CustomParameters, CustomParameters },
            { EntityType.Advanced, Advanced },
            { EntityType.ReviewFeedAttributeTextValue, ReviewFeedAttributeTextValue },
            { EntityType.ReviewFeedAttributeUrlValue, ReviewFeedAttributeUrlValue },
            { EntityType.ReviewFeedAttributeAdvancedUrlValue, ReviewFeedAttributeAdvancedUrlValue },
            { EntityType.ReviewFeedAttributeAdvancedMobileUrlValue, ReviewFeedAttributeAdvancedMobileUrlValue },
            { EntityType.ReviewFeedAttributeTrackingUrlValue, ReviewFeedAttributeTrackingUrlValue },
            { EntityType.ReviewCustomParameters, ReviewCustomParameters },
            { EntityType.ReviewFeedAttributePhoneValue, ReviewFeedAttributePhoneValue },
            { EntityType.FeedAttributeStructuredSnippetHeader, FeedAttributeStructuredSnippetHeader },
            { EntityType.FeedAttributeStructuredSnippetValues, FeedAttributeStructuredSnippetValues },
            { EntityType.ReviewFeedAttributeStructuredSnippetHeader, ReviewFeedAttributeStructuredSnippetHeader },
            { EntityType.ReviewFeedAttributeStructuredSnippetValues, ReviewFeedAttributeStructuredSnippetValues },
            { EntityType.TrademarkStatus, TrademarkStatus },
            { EntityType.InvalidedTrademarks, InvalidedTrademarks },
        };
        /// <summary>
        /// Same values as GetPropertyValues, but keyed by each property's column, for code that
        /// works with columns rather than properties.
        /// </summary>
        public System.Collections.Generic.Dictionary<ColumnInfo, object> GetColumnValues() => new System.Collections.Generic.Dictionary<ColumnInfo, object>()
        {
            { EntityType.Id.Column, Id },
            { EntityType.FeedItemId.Column, FeedItemId },
            { EntityType.AccountId.Column, AccountId },
            { EntityType.ApprovalStatus.Column, ApprovalStatus },
            { EntityType.DisapprovalReasonCodes.Column, DisapprovalReasonCodes },
            { EntityType.PlaceholderType.Column, PlaceholderType },
            { EntityType.FeedAttributeTextValue.Column, FeedAttributeTextValue },
            { EntityType.FeedAttributeUrlValue.Column, FeedAttributeUrlValue },
            { EntityType.FeedAttributePhoneValue.Column, FeedAttributePhoneValue },
            { EntityType.DevicePreference.Column, DevicePreference },
            { EntityType.DlDate.Column, DlDate },
            { EntityType.Shape.Column, Shape },
            { EntityType.Status.Column, Status },
            { EntityType.ReflectedDate.Column, ReflectedDate },
            { EntityType.ErrorColumnInfo.Column, ErrorColumnInfo },
            { EntityType.StartDate.Column, StartDate },
            { EntityType.EndDate.Column, EndDate },
            { EntityType.Scheduling.Column, Scheduling },
            { EntityType.DlStartDate.Column, DlStartDate },
            { EntityType.DlEndDate.Column, DlEndDate },
            { EntityType.ErrorBit.Column, ErrorBit },
            { EntityType.FeedItemTrackId.Column, FeedItemTrackId },
            { EntityType.FeedAttributeAdvancedUrlValue.Column, FeedAttributeAdvancedUrlValue },
            { EntityType.FeedAttributeAdvancedMobileUrlValue.Column, FeedAttributeAdvancedMobileUrlValue },
            { EntityType.FeedAttributeTrackingUrlValue.Column, FeedAttributeTrackingUrlValue },
            { EntityType.CustomParameters.Column, CustomParameters },
            { EntityType.Advanced.Column, Advanced },
            { EntityType.ReviewFeedAttributeTextValue.Column, ReviewFeedAttributeTextValue },
            { EntityType.ReviewFeedAttributeUrlValue.Column, ReviewFeedAttributeUrlValue },
            { EntityType.ReviewFeedAttributeAdvancedUrlValue.Column, ReviewFeedAttributeAdvancedUrlValue },
            { EntityType.ReviewFeedAttributeAdvancedMobileUrlValue.Column, ReviewFeedAttributeAdvancedMobileUrlValue },
            { EntityType.ReviewFeedAttributeTrackingUrlValue.Column, ReviewFeedAttributeTrackingUrlValue },
            { EntityType.ReviewCustomParameters.Column, ReviewCustomParameters },
            { EntityType.ReviewFeedAttributePhoneValue.Column, ReviewFeedAttributePhoneValue },
            { EntityType.FeedAttributeStructuredSnippetHeader.Column, FeedAttributeStructuredSnippetHeader },
            { EntityType.FeedAttributeStructuredSnippetValues.Column, FeedAttributeStructuredSnippetValues },
            { EntityType.ReviewFeedAttributeStructuredSnippetHeader.Column, ReviewFeedAttributeStructuredSnippetHeader },
            { EntityType.ReviewFeedAttributeStructuredSnippetValues.Column, ReviewFeedAttributeStructuredSnippetValues },
            { EntityType.TrademarkStatus.Column, TrademarkStatus },
            { EntityType.InvalidedTrademarks.Column, InvalidedTrademarks },
        };
        /// <summary>
        /// Values are applied one by one in dictionary order with no rollback; if a conversion
        /// fails part way, the entity is left partly updated.
        /// </summary>
        public void SetPropertyValues(System.Collections.Generic.Dictionary<string, object> values)
        {
            // An empty dictionary changes nothing.
            foreach (var pair in values)
            {
                // Keys here are plain property names, not the EntityPropertyInfo or ColumnInfo
                // keys that the getter dictionaries use, so a dictionary returned by
                // GetPropertyValues cannot be passed back in as is. Its keys would first have to
                // be mapped to their names.
                SetPropertyValue(pair.Key, pair.Value);
            }
        }
        
        /// <summary>
        /// Sets one property from a loosely typed value by exact, case-sensitive name. The names
        /// here must match the property names listed in HasProperty and GetPropertyValue, or a
        /// property becomes readable but not settable.
        /// </summary>
        public void SetPropertyValue(string propertyName, object value)
        {
            // Each case assigns one property and returns at once. One call changes at most one
            // property and has no side effects on related fields; for example, setting Status does
            // not touch ErrorBit or ErrorColumnInfo.
            switch (propertyName)
            {
                // Worked conversions for the long properties: the string "42" parses to 42, the
                // double 3.7 rounds to 4, 2.5 rounds to the even value 2, and a number outside the
                // long range throws OverflowException.
                case "Id":
                    // The three ID properties are non-nullable longs, so a null value makes the
                    // unboxing cast throw instead of clearing the field; any other value must
                    // convert to long under Convert.ChangeType or an exception is raised.
                    Id = (long)System.Convert.ChangeType(value, typeof(long));
                    return;
                // EntityId returns FeedItemId, so setting this property also changes the EntityId
                // the entity reports. Pk and Id stay as they were.
                case "FeedItemId":
                    FeedItemId = (long)System.Convert.ChangeType(value, typeof(long));
                    return;
                // AccountId goes through the same long conversion as Id, so a string holding a
                // fraction such as "7.5" fails to parse and throws FormatException. It is not
                // rounded the way a double would be.
                case "AccountId":
                    AccountId = (long)System.Convert.ChangeType(value, typeof(long));
                    return;
                case "ApprovalStatus":
                    // Enum values go through Enum.ToObject, so the incoming value may be the enum
                    // itself or any integral type; a number with no named member is still stored
                    // as is. A null clears the property.
                    ApprovalStatus = value == null? null: ((Code.SponsoredSearch.ApprovalStatus?)(Code.SponsoredSearch.ApprovalStatus)System.Enum.ToObject(typeof(Code.SponsoredSearch.ApprovalStatus), value));
                    return;
                case "DisapprovalReasonCodes":
                    // For string properties, Convert.ChangeType returns null for a null value, so
                    // passing null clears the field; a non-string value is stored as its string
                    // form.
                    DisapprovalReasonCodes = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "PlaceholderType":
                    // Nullable numbers and dates are checked for null first, because
                    // Convert.ChangeType to a value type cannot produce null. A value that does
                    // not convert, for example text that is not a number, throws.
                    PlaceholderType = value == null? null: ((int?)System.Convert.ChangeType(value, typeof(int)));
                    return;
                // Convert.ChangeType needs the value to implement IConvertible unless it is
                // already a string. An object such as a list throws InvalidCastException here
                // instead of being turned into text.
                case "FeedAttributeTextValue":
                    FeedAttributeTextValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "FeedAttributeUrlValue":
                    FeedAttributeUrlValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                // This property carries the Required attribute, but the setter does not check it.
                // A null value is stored without complaint, just as for the other string
                // properties.
                case "FeedAttributePhoneValue":
                    FeedAttributePhoneValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                // Enum.ToObject accepts only integral or enum values. A string such as "1", or a
                // double such as 1.0, throws ArgumentException instead of being converted, even
                // though the same inputs work for the int and long properties above.
                case "DevicePreference":
                    DevicePreference = value == null? null: ((Code.SponsoredSearch.Common.InputDevicePreference?)(Code.SponsoredSearch.Common.InputDevicePreference)System.Enum.ToObject(typeof(Code.SponsoredSearch.Common.InputDevicePreference), value));
                    return;
                // DlDate is a string, unlike StartDate and EndDate. A DateTime passed here is not
                // parsed but formatted as text under the current culture, and that text is what
                // gets stored.
                case "DlDate":
                    DlDate = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                // Shape accepts any integral value through Enum.ToObject. For an added item,
                // AdjustValuesForAddDefault later overwrites whatever is set here with Add.
                case "Shape":
                    Shape = value == null? null: ((Code.SponsoredSearch.Common.EntityShape?)(Code.SponsoredSearch.Common.EntityShape)System.Enum.ToObject(typeof(Code.SponsoredSearch.Common.EntityShape), value));
                    return;
                // Status set here can also be replaced later: AdjustValuesForAddDefault resets it
                // to PreUpload when an item is given its add defaults.
                case "Status":
                    Status = value == null? null: ((Code.SponsoredSearch.Common.EntityStatus?)(Code.SponsoredSearch.Common.EntityStatus)System.Enum.ToObject(typeof(Code.SponsoredSearch.Common.EntityStatus), value));
                    return;
                // ReflectedDate is stored as text, with no date parsing or validation on the way
                // in.
                case "ReflectedDate":
                    ReflectedDate = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                // The int conversion fails sooner than the long one: a long such as 5000000000
                // throws OverflowException, while "7" becomes 7. DBNull is not the null checked
                // above, so it reaches Convert.ChangeType and throws InvalidCastException.
                case "ErrorColumnInfo":
                    ErrorColumnInfo = value == null? null: ((int?)System.Convert.ChangeType(value, typeof(int)));
                    return;
                case "StartDate":
                    // A string value is parsed as a date under the current culture by
                    // Convert.ChangeType, so the same text can give different dates on different
                    // machines.
                    StartDate = value == null? null: ((System.DateTime?)System.Convert.ChangeType(value, typeof(System.DateTime)));
                    return;
                // EndDate is converted on its own. Nothing here compares it with StartDate, so an
                // end before the start is stored without error.
                case "EndDate":
                    EndDate = value == null? null: ((System.DateTime?)System.Convert.ChangeType(value, typeof(System.DateTime)));
                    return;
                // Scheduling is kept as raw text; its contents are not parsed or checked in this
                // setter.
                case "Scheduling":
                    Scheduling = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                // DlStartDate and DlEndDate are strings like DlDate. A DateTime passed to either
                // is stored as culture-formatted text rather than kept as a date.
                case "DlStartDate":
                    DlStartDate = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "DlEndDate":
                    DlEndDate = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                // Setting ErrorBit leaves ErrorColumnInfo unchanged. The two are reset together
                // only in AdjustValuesForAddDefault.
                case "ErrorBit":
                    ErrorBit = value == null? null: ((Code.SponsoredSearch.Common.ErrorBit?)(Code.SponsoredSearch.Common.ErrorBit)System.Enum.ToObject(typeof(Code.SponsoredSearch.Common.ErrorBit), value));
                    return;
                // Unlike FeedItemId, this property is a nullable long, so null clears it instead
                // of throwing. Any other value goes through the same long conversion and rounding
                // as the ID properties.
                case "FeedItemTrackId":
                    FeedItemTrackId = value == null? null: ((long?)System.Convert.ChangeType(value, typeof(long)));
                    return;
                // The URL properties are stored as given, with no URL format check in this setter.
                case "FeedAttributeAdvancedUrlValue":
                    FeedAttributeAdvancedUrlValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "FeedAttributeAdvancedMobileUrlValue":
                    FeedAttributeAdvancedMobileUrlValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "FeedAttributeTrackingUrlValue":
                    FeedAttributeTrackingUrlValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                // CustomParameters is a single string; any structure inside it is not parsed here.
                case "CustomParameters":
                    CustomParameters = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                // Advanced follows the same enum rules as the other enum cases: integral values or
                // enum values only, and null clears the property.
                case "Advanced":
                    Advanced = value == null? null: ((Code.SponsoredSearch.Common.AdvancedFlag?)(Code.SponsoredSearch.Common.AdvancedFlag)System.Enum.ToObject(typeof(Code.SponsoredSearch.Common.AdvancedFlag), value));
                    return;
                // Each Review property is a separate field from its FeedAttribute counterpart.
                // Setting one leaves the other untouched, so the two can hold different values.
                case "ReviewFeedAttributeTextValue":
                    ReviewFeedAttributeTextValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "ReviewFeedAttributeUrlValue":
                    ReviewFeedAttributeUrlValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "ReviewFeedAttributeAdvancedUrlValue":
                    ReviewFeedAttributeAdvancedUrlValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "ReviewFeedAttributeAdvancedMobileUrlValue":
                    ReviewFeedAttributeAdvancedMobileUrlValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "ReviewFeedAttributeTrackingUrlValue":
                    ReviewFeedAttributeTrackingUrlValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "ReviewCustomParameters":
                    ReviewCustomParameters = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "ReviewFeedAttributePhoneValue":
                    ReviewFeedAttributePhoneValue = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                // Both the header and its Review counterpart use the StructuredSnippetHeader enum.
                // Only integral or enum inputs convert, and any other type throws
                // ArgumentException.
                case "FeedAttributeStructuredSnippetHeader":
                    FeedAttributeStructuredSnippetHeader = value == null? null: ((Code.SponsoredSearch.Common.StructuredSnippetHeader?)(Code.SponsoredSearch.Common.StructuredSnippetHeader)System.Enum.ToObject(typeof(Code.SponsoredSearch.Common.StructuredSnippetHeader), value));
                    return;
                // The snippet values are a single string here; if they hold a list, it is not
                // split or checked in this setter.
                case "FeedAttributeStructuredSnippetValues":
                    FeedAttributeStructuredSnippetValues = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                case "ReviewFeedAttributeStructuredSnippetHeader":
                    ReviewFeedAttributeStructuredSnippetHeader = value == null? null: ((Code.SponsoredSearch.Common.StructuredSnippetHeader?)(Code.SponsoredSearch.Common.StructuredSnippetHeader)System.Enum.ToObject(typeof(Code.SponsoredSearch.Common.StructuredSnippetHeader), value));
                    return;
                case "ReviewFeedAttributeStructuredSnippetValues":
                    ReviewFeedAttributeStructuredSnippetValues = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                // TrademarkStatus follows the same enum rules; a number with no named member is
                // stored without error.
                case "TrademarkStatus":
                    TrademarkStatus = value == null? null: ((Code.SponsoredSearch.Common.LocalTrademarkStatus?)(Code.SponsoredSearch.Common.LocalTrademarkStatus)System.Enum.ToObject(typeof(Code.SponsoredSearch.Common.LocalTrademarkStatus), value));
                    return;
                // InvalidedTrademarks is one string field, so several entries, if present, share
                // this single value.
                case "InvalidedTrademarks":
                    InvalidedTrademarks = (string)System.Convert.ChangeType(value, typeof(string));
                    return;
                // An unknown name throws rather than being ignored, so SetPropertyValues stops at
                // the first bad key and keeps every value already set before it.
                default:
                    // A null property name also ends up here, because a switch on a null string
                    // matches no case. It raises ArgumentException rather than
                    // NullReferenceException, with a message made only of the fixed suffix.
                    throw new System.ArgumentException(propertyName + "は設定できません。");
            }
        }
        
        /// <summary>
        /// Returns the value boxed; nullable properties that hold no value come back as null. An
        /// unknown name throws, so call HasProperty first when the name is not known to belong to
        /// this entity.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            // A nullable property that holds a value boxes as its underlying type. For example,
            // ErrorColumnInfo holding 3 comes back as a boxed int, so a test such as "is int"
            // succeeds.
            switch (propertyName)
            {
                // The three ID properties are non-nullable, so these cases never return null. An
                // unset entity returns 0 unless GetDefault supplied another initial value.
                case "Id":
                    return Id;
                case "FeedItemId":
                    return FeedItemId;
                case "AccountId":
                    return AccountId;
                // Enum properties come back as boxed enum values. Passing one back to
                // SetPropertyValue under the same name works because Enum.ToObject accepts enum
                // inputs, so a read followed by a write keeps the value.
                case "ApprovalStatus":
                    return ApprovalStatus;
                case "DisapprovalReasonCodes":
                    return DisapprovalReasonCodes;
                case "PlaceholderType":
                    return PlaceholderType;
                case "FeedAttributeTextValue":
                    return FeedAttributeTextValue;
                case "FeedAttributeUrlValue":
                    return FeedAttributeUrlValue;
                // Returns null when no phone value has been set, even though the property is
                // marked Required.
                case "FeedAttributePhoneValue":
                    return FeedAttributePhoneValue;
                case "DevicePreference":
                    return DevicePreference;
                case "DlDate":
                    return DlDate;
                case "Shape":
                    return Shape;
                case "Status":
                    return Status;
                case "ReflectedDate":
                    return ReflectedDate;
                case "ErrorColumnInfo":
                    return ErrorColumnInfo;
                // Dates are returned as DateTime values, not text. Feeding one back into
                // SetPropertyValue goes straight through Convert.ChangeType without any culture
                // parsing.
                case "StartDate":
                    return StartDate;
                case "EndDate":
                    return EndDate;
                case "Scheduling":
                    return Scheduling;
                case "DlStartDate":
                    return DlStartDate;
                case "DlEndDate":
                    return DlEndDate;
                // Returns null only when ErrorBit was cleared explicitly. After
                // AdjustValuesForAddDefault it holds None, which is a value and not null.
                case "ErrorBit":
                    return ErrorBit;
                // Unlike FeedItemId, this can return null, because the property is nullable.
                case "FeedItemTrackId":
                    return FeedItemTrackId;
                case "FeedAttributeAdvancedUrlValue":
                    return FeedAttributeAdvancedUrlValue;
                case "FeedAttributeAdvancedMobileUrlValue":
                    return FeedAttributeAdvancedMobileUrlValue;
                case "FeedAttributeTrackingUrlValue":
                    return FeedAttributeTrackingUrlValue;
                case "CustomParameters":
                    return CustomParameters;
                case "Advanced":
                    return Advanced;
                case "ReviewFeedAttributeTextValue":
                    return ReviewFeedAttributeTextValue;
                case "ReviewFeedAttributeUrlValue":
                    return ReviewFeedAttributeUrlValue;
                case "ReviewFeedAttributeAdvancedUrlValue":
                    return ReviewFeedAttributeAdvancedUrlValue;
                case "ReviewFeedAttributeAdvancedMobileUrlValue":
                    return ReviewFeedAttributeAdvancedMobileUrlValue;
                case "ReviewFeedAttributeTrackingUrlValue":
                    return ReviewFeedAttributeTrackingUrlValue;
                case "ReviewCustomParameters":
                    return ReviewCustomParameters;
                case "ReviewFeedAttributePhoneValue":
                    return ReviewFeedAttributePhoneValue;
                // The header properties return a boxed StructuredSnippetHeader, or null when
                // unset.
                case "FeedAttributeStructuredSnippetHeader":
                    return FeedAttributeStructuredSnippetHeader;
                case "FeedAttributeStructuredSnippetValues":
                    return FeedAttributeStructuredSnippetValues;
                case "ReviewFeedAttributeStructuredSnippetHeader":
                    return ReviewFeedAttributeStructuredSnippetHeader;
                case "ReviewFeedAttributeStructuredSnippetValues":
                    return ReviewFeedAttributeStructuredSnippetValues;
                case "TrademarkStatus":
                    return TrademarkStatus;
                case "InvalidedTrademarks":
                    return InvalidedTrademarks;
                default:
                    // Unlike SetPropertyValue, the message is just the name. For a null name,
                    // ArgumentException falls back to its default message.
                    throw new System.ArgumentException(propertyName);
            }
        }
        
        /// <summary>
        /// Must list exactly the same names as the switches in SetPropertyValue and
        /// GetPropertyValue; a name that is true here but missing there throws when used.
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            // Returns false for CampaignCount, AdGroupCount, Pk, EntityId and EntityType. Only the
            // forty mapped properties count, so these extra members cannot be read or written by
            // name.
            switch (propertyName)
            {
                // Id through AccountId are listed in the same order as the property declarations
                // above. Keeping that order makes it easier to compare this list with the other
                // lists.
                case "Id":
                case "FeedItemId":
                case "AccountId":
                case "ApprovalStatus":
                case "DisapprovalReasonCodes":
                case "PlaceholderType":
                case "FeedAttributeTextValue":
                case "FeedAttributeUrlValue":
                case "FeedAttributePhoneValue":
                case "DevicePreference":
                case "DlDate":
                case "Shape":
                case "Status":
                case "ReflectedDate":
                case "ErrorColumnInfo":
                case "StartDate":
                case "EndDate":
                case "Scheduling":
                case "DlStartDate":
                case "DlEndDate":
                case "ErrorBit":
                case "FeedItemTrackId":
                case "FeedAttributeAdvancedUrlValue":
                case "FeedAttributeAdvancedMobileUrlValue":
                case "FeedAttributeTrackingUrlValue":
                case "CustomParameters":
                case "Advanced":
                case "ReviewFeedAttributeTextValue":
                case "ReviewFeedAttributeUrlValue":
                case "ReviewFeedAttributeAdvancedUrlValue":
                case "ReviewFeedAttributeAdvancedMobileUrlValue":
                case "ReviewFeedAttributeTrackingUrlValue":
                case "ReviewCustomParameters":
                case "ReviewFeedAttributePhoneValue":
                case "FeedAttributeStructuredSnippetHeader":
                case "FeedAttributeStructuredSnippetValues":
                case "ReviewFeedAttributeStructuredSnippetHeader":
                case "ReviewFeedAttributeStructuredSnippetValues":
                case "TrademarkStatus":
                case "InvalidedTrademarks":
                    // All forty empty case labels fall through to this single return true.
                    return true;
                default:
                    // A null name, a name with different letter case, or one with extra spaces all
                    // land here. The result is false, not an exception, so this is the
                    // non-throwing way to test a name.
                    return false;
            }
        }
        /// <summary>
        /// Builds an entity with each property set to the initial value declared for it in the
        /// entity info, not to the language default.
        /// </summary>
        public static SharedPhoneNumber GetDefault() => new SharedPhoneNumber()
        {
            Id = EntityInfo.SponsoredSearch.SharedPhoneNumber.Id.InitialValue,
            FeedItemId = EntityInfo.SponsoredSearch.SharedPhoneNumber.FeedItemId.InitialValue,
            AccountId = EntityInfo.SponsoredSearch.SharedPhoneNumber.AccountId.InitialValue,
            ApprovalStatus = EntityInfo.SponsoredSearch.SharedPhoneNumber.ApprovalStatus.InitialValue,
            DisapprovalReasonCodes = EntityInfo.SponsoredSearch.SharedPhoneNumber.DisapprovalReasonCodes.InitialValue,
            PlaceholderType = EntityInfo.SponsoredSearch.SharedPhoneNumber.PlaceholderType.InitialValue,
            FeedAttributeTextValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.FeedAttributeTextValue.InitialValue,
            FeedAttributeUrlValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.FeedAttributeUrlValue.InitialValue,
            FeedAttributePhoneValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.FeedAttributePhoneValue.InitialValue,
            DevicePreference = EntityInfo.SponsoredSearch.SharedPhoneNumber.DevicePreference.InitialValue,
            DlDate = EntityInfo.SponsoredSearch.SharedPhoneNumber.DlDate.InitialValue,
            Shape = EntityInfo.SponsoredSearch.SharedPhoneNumber.Shape.InitialValue,
            Status = EntityInfo.SponsoredSearch.SharedPhoneNumber.Status.InitialValue,
            ReflectedDate = EntityInfo.SponsoredSearch.SharedPhoneNumber.ReflectedDate.InitialValue,
            ErrorColumnInfo = EntityInfo.SponsoredSearch.SharedPhoneNumber.ErrorColumnInfo.InitialValue,
            StartDate = EntityInfo.SponsoredSearch.SharedPhoneNumber.StartDate.InitialValue,
            EndDate = EntityInfo.SponsoredSearch.SharedPhoneNumber.EndDate.InitialValue,
            Scheduling = EntityInfo.SponsoredSearch.SharedPhoneNumber.Scheduling.InitialValue,
            DlStartDate = EntityInfo.SponsoredSearch.SharedPhoneNumber.DlStartDate.InitialValue,
            DlEndDate = EntityInfo.SponsoredSearch.SharedPhoneNumber.DlEndDate.InitialValue,
            ErrorBit = EntityInfo.SponsoredSearch.SharedPhoneNumber.ErrorBit.InitialValue,
            FeedItemTrackId = EntityInfo.SponsoredSearch.SharedPhoneNumber.FeedItemTrackId.InitialValue,
            FeedAttributeAdvancedUrlValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.FeedAttributeAdvancedUrlValue.InitialValue,
            FeedAttributeAdvancedMobileUrlValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.FeedAttributeAdvancedMobileUrlValue.InitialValue,
            FeedAttributeTrackingUrlValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.FeedAttributeTrackingUrlValue.InitialValue,
            CustomParameters = EntityInfo.SponsoredSearch.SharedPhoneNumber.CustomParameters.InitialValue,
            Advanced = EntityInfo.SponsoredSearch.SharedPhoneNumber.Advanced.InitialValue,
            ReviewFeedAttributeTextValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.ReviewFeedAttributeTextValue.InitialValue,
            ReviewFeedAttributeUrlValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.ReviewFeedAttributeUrlValue.InitialValue,
            ReviewFeedAttributeAdvancedUrlValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.ReviewFeedAttributeAdvancedUrlValue.InitialValue,
            ReviewFeedAttributeAdvancedMobileUrlValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.ReviewFeedAttributeAdvancedMobileUrlValue.InitialValue,
            ReviewFeedAttributeTrackingUrlValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.ReviewFeedAttributeTrackingUrlValue.InitialValue,
            ReviewCustomParameters = EntityInfo.SponsoredSearch.SharedPhoneNumber.ReviewCustomParameters.InitialValue,
            ReviewFeedAttributePhoneValue = EntityInfo.SponsoredSearch.SharedPhoneNumber.ReviewFeedAttributePhoneValue.InitialValue,
            FeedAttributeStructuredSnippetHeader = EntityInfo.SponsoredSearch.SharedPhoneNumber.FeedAttributeStructuredSnippetHeader.InitialValue,
            FeedAttributeStructuredSnippetValues = EntityInfo.SponsoredSearch.SharedPhoneNumber.FeedAttributeStructuredSnippetValues.InitialValue,
            ReviewFeedAttributeStructuredSnippetHeader = EntityInfo.SponsoredSearch.SharedPhoneNumber.ReviewFeedAttributeStructuredSnippetHeader.InitialValue,
            ReviewFeedAttributeStructuredSnippetValues = EntityInfo.SponsoredSearch.SharedPhoneNumber.ReviewFeedAttributeStructuredSnippetValues.InitialValue,
            TrademarkStatus = EntityInfo.SponsoredSearch.SharedPhoneNumber.TrademarkStatus.InitialValue,
            InvalidedTrademarks = EntityInfo.SponsoredSearch.SharedPhoneNumber.InvalidedTrademarks.InitialValue,
        };
        /// <summary>
        /// Copies every mapped property into a new instance. CampaignCount and AdGroupCount are not
        /// mapped and are not copied, so the clone leaves them null.
        /// </summary>
        public IEntity Clone() => new SharedPhoneNumber()
        {
            Id = Id,
            FeedItemId = FeedItemId,
            AccountId = AccountId,
            ApprovalStatus = ApprovalStatus,
            DisapprovalReasonCodes = DisapprovalReasonCodes,
            PlaceholderType = PlaceholderType,
            FeedAttributeTextValue = FeedAttributeTextValue,
            FeedAttributeUrlValue = FeedAttributeUrlValue,
            FeedAttributePhoneValue = FeedAttributePhoneValue,
            DevicePreference = DevicePreference,
            DlDate = DlDate,
            Shape = Shape,
            Status = Status,
            ReflectedDate = ReflectedDate,
            ErrorColumnInfo = ErrorColumnInfo,
            StartDate = StartDate,
            EndDate = EndDate,
            Scheduling = Scheduling,
            DlStartDate = DlStartDate,
            DlEndDate = DlEndDate,
            ErrorBit = ErrorBit,
            FeedItemTrackId = FeedItemTrackId,
            FeedAttributeAdvancedUrlValue = FeedAttributeAdvancedUrlValue,
            FeedAttributeAdvancedMobileUrlValue = FeedAttributeAdvancedMobileUrlValue,
            FeedAttributeTrackingUrlValue = FeedAttributeTrackingUrlValue,
            CustomParameters = CustomParameters,
            Advanced = Advanced,
            ReviewFeedAttributeTextValue = ReviewFeedAttributeTextValue,
            ReviewFeedAttributeUrlValue = ReviewFeedAttributeUrlValue,
            ReviewFeedAttributeAdvancedUrlValue = ReviewFeedAttributeAdvancedUrlValue,
            ReviewFeedAttributeAdvancedMobileUrlValue = ReviewFeedAttributeAdvancedMobileUrlValue,
            ReviewFeedAttributeTrackingUrlValue = ReviewFeedAttributeTrackingUrlValue,
            ReviewCustomParameters = ReviewCustomParameters,
            ReviewFeedAttributePhoneValue = ReviewFeedAttributePhoneValue,
            FeedAttributeStructuredSnippetHeader = FeedAttributeStructuredSnippetHeader,
            FeedAttributeStructuredSnippetValues = FeedAttributeStructuredSnippetValues,
            ReviewFeedAttributeStructuredSnippetHeader = ReviewFeedAttributeStructuredSnippetHeader,
            ReviewFeedAttributeStructuredSnippetValues = ReviewFeedAttributeStructuredSnippetValues,
            TrademarkStatus = TrademarkStatus,
            InvalidedTrademarks = InvalidedTrademarks,
        };
        /// <summary>
        /// Called when a newly added item is given its defaults. Shape becomes Add here even
        /// though the column default declared on Shape is Set, so an added row is marked
        /// differently from one built by GetDefault.
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
            // Shape becomes Add whatever value it held before this call.
            Shape = (EntityShape?)EntityShape.Add;
            // Status returns to PreUpload, the same value declared as its column default. Any
            // earlier status is dropped, so the added item is marked as not yet uploaded.
            Status = (EntityStatus?)EntityStatus.PreUpload;
            // A new item starts with no error columns and no error bits, matching the declared
            // defaults of ErrorColumnInfo and ErrorBit; leaving earlier values here would carry
            // errors over into the added item.
            ErrorColumnInfo = 0;
            // The cast wraps None in the property's nullable type. ErrorBit then holds a real
            // value rather than null, and GetPropertyValue returns None for it afterwards.
            ErrorBit = (ErrorBit?)Code.SponsoredSearch.Common.ErrorBit.None;
        }
        /// <summary>
        /// No properties are changed when defaults are applied for an update; existing values stay
        /// as they are.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
