/*
 * Holds one callout row tied to a feed item, with its account, campaign and ad group ids and
 * names, review results, device settings, dates, upload state and error details. Every property is
 * a plain value, a nullable enum or number, or a string. The members in the entity region give the
 * same set of properties by name, by metadata key and by column key, so generic code can read,
 * write and test fields without knowing the class. Defaults come from the per-property
 * InitialValue metadata under EntityInfo.SponsoredSearch.FeedItemCallout. Adding or removing a
 * property means editing every switch and dictionary, GetDefault and Clone together.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// The attribute names the SponsoredSearch and FeedItemCallout pair, the same path used to
    /// reach this class's metadata through EntityInfo.SponsoredSearch.FeedItemCallout.
    /// </summary>
    [Entity(@"SponsoredSearch", @"FeedItemCallout")]
    public class FeedItemCallout : EntityBase, IEntity, IHasEntityId
    {
        /// <summary>
        /// Pk and EntityId both return Id, so changing Id changes the key reported through either
        /// member.
        /// </summary>
        public long Pk => Id;

        /// <summary>フィードアイテムコールアウトID</summary>
        public long Id { get; set; }

        /// <summary>フィードアイテムID</summary>
        public long FeedItemId { get; set; }

        /// <summary>アカウントID</summary>
        public long AccountId { get; set; }

        /// <summary>キャンペーンID</summary>
        public long CampaignId { get; set; }

        /// <summary>広告グループID</summary>
        public long AdGroupId { get; set; }

        /// <summary>キャンペーン名</summary>
        public string CampaignName { get; set; }

        /// <summary>広告グループ名</summary>
        public string AdGroupName { get; set; }

        /// <summary>アイテム審査ステータス</summary>
        public ApprovalStatus? ApprovalStatus { get; set; }

        /// <summary>不承認理由コード</summary>
        public string DisapprovalReasonCodes { get; set; }

        /// <summary>プレースホルダー位置タイプ</summary>
        public int? PlaceholderType { get; set; }

        /// <summary>フィード属性値</summary>
        public string FeedAttributeTextValue { get; set; }

        /// <summary>デバイス設定</summary>
        public InputDevicePreference? DevicePreference { get; set; }

        /// <summary>デバイスの種類</summary>
        public DevicePlatform? DevicePlatform { get; set; }

        /// <summary>
        /// Held as text. It is written and read by name like the other properties and gets no date
        /// parsing in SetPropertyValue.
        /// </summary>
        public string DlDate { get; set; }

        /// <summary>フィードアイテムの変化分類</summary>
        public EntityShape? Shape { get; set; }

        /// <summary>フィードアイテムエラー後ステータス</summary>
        public EntityStatus? Status { get; set; }

        /// <summary>反映日時</summary>
        public string ReflectedDate { get; set; }

        /// <summary>エラーが発生した列の情報</summary>
        public int? ErrorColumnInfo { get; set; }

        /// <summary>
        /// Unlike the string date fields, StartDate and EndDate are nullable DateTime values. A
        /// non-null value given to SetPropertyValue goes through Convert.ChangeType, so a date
        /// string is parsed rather than stored as text.
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Follows the same null handling as StartDate: null clears it, anything else must convert
        /// to DateTime or the setter throws.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Stored as text with no parsing. A null value passed to SetPropertyValue stays null,
        /// because Convert.ChangeType returns null for a null input when the target is string.
        /// </summary>
        public string Scheduling { get; set; }

        /// <summary>
        /// Kept apart from StartDate as a string, so it carries no DateTime conversion.
        /// </summary>
        public string DlStartDate { get; set; }

        /// <summary>
        /// Plain string, handled in the same way as DlStartDate.
        /// </summary>
        public string DlEndDate { get; set; }

        /// <summary>出力エラー詳細</summary>
        public ErrorBit? ErrorBit { get; set; }

        /// <summary>キャンペーンの追跡ID</summary>
        public string CampaignTrackId { get; set; }

        /// <summary>広告グループの追跡ID</summary>
        public string AdGroupTrackId { get; set; }

        /// <summary>フィードアイテムの追跡ID</summary>
        public long? FeedItemTrackId { get; set; }

        /// <summary>拡張キャンペーン属性フラグ</summary>
        public AdvancedFlag? Advanced { get; set; }

        /// <summary>
        /// Last of the properties. It is also the last entry in every dictionary and switch below,
        /// which list the properties in declaration order.
        /// </summary>
        public string ReviewFeedAttributeTextValue { get; set; }

        #region entity members

        /// <summary>
        /// Same value as Pk. Both expose Id under different member names.
        /// </summary>
        public long EntityId => Id;

        /// <summary>
        /// Returns the shared metadata object for this class. Its per-property members, such as
        /// EntityType.Id, are the keys used by the dictionary builders below.
        /// </summary>
        public FeedItemCalloutEntityType EntityType => EntityInfo.SponsoredSearch.FeedItemCallout;

        /// <summary>
        /// Explicit IEntity member returning the same object under the base EntityType type, so
        /// callers holding only an IEntity still reach this class's metadata.
        /// </summary>
        EntityType IEntity.EntityType => EntityType;


        /// <summary>
        /// Builds a new dictionary on each call, pairing each property's metadata key with the
        /// current value. Nullable fields appear with a null value, not left out, so the count is
        /// fixed at 29. Because the collection initializer calls Add, two properties that share a
        /// metadata key would throw at runtime.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues() => new Dictionary<EntityPropertyInfo, object>
        {
            { EntityType.Id, Id },
            { EntityType.FeedItemId, FeedItemId },
            { EntityType.AccountId, AccountId },
            { EntityType.CampaignId, CampaignId },
            { EntityType.AdGroupId, AdGroupId },
            { EntityType.CampaignName, CampaignName },
            { EntityType.AdGroupName, AdGroupName },
            { EntityType.ApprovalStatus, ApprovalStatus },
            { EntityType.DisapprovalReasonCodes, DisapprovalReasonCodes },
            { EntityType.PlaceholderType, PlaceholderType },
            { EntityType.FeedAttributeTextValue, FeedAttributeTextValue },
            { EntityType.DevicePreference, DevicePreference },
            { EntityType.DevicePlatform, DevicePlatform },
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
            { EntityType.CampaignTrackId, CampaignTrackId },
            { EntityType.AdGroupTrackId, AdGroupTrackId },
            { EntityType.FeedItemTrackId, FeedItemTrackId },
            { EntityType.Advanced, Advanced },
            { EntityType.ReviewFeedAttributeTextValue, ReviewFeedAttributeTextValue }
        };

        /// <summary>
        /// Gives the same 29 pairs, in the same order, as GetPropertyValues. Both return fresh
        /// dictionaries, so changing one result does not touch the other or the entity.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues() => new Dictionary<EntityPropertyInfo, object>
        {
            { EntityType.Id, Id },
            { EntityType.FeedItemId, FeedItemId },
            { EntityType.AccountId, AccountId },
            { EntityType.CampaignId, CampaignId },
            { EntityType.AdGroupId, AdGroupId },
            { EntityType.CampaignName, CampaignName },
            { EntityType.AdGroupName, AdGroupName },
            { EntityType.ApprovalStatus, ApprovalStatus },
            { EntityType.DisapprovalReasonCodes, DisapprovalReasonCodes },
            { EntityType.PlaceholderType, PlaceholderType },
            { EntityType.FeedAttributeTextValue, FeedAttributeTextValue },
            { EntityType.DevicePreference, DevicePreference },
            { EntityType.DevicePlatform, DevicePlatform },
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
            { EntityType.CampaignTrackId, CampaignTrackId },
            { EntityType.AdGroupTrackId, AdGroupTrackId },
            { EntityType.FeedItemTrackId, FeedItemTrackId },
            { EntityType.Advanced, Advanced },
            { EntityType.ReviewFeedAttributeTextValue, ReviewFeedAttributeTextValue }
        };

        /// <summary>
        /// Keys each value by the Column of its property metadata rather than the metadata itself.
        /// Every property's Column must be a distinct object, or the initializer's Add throws on
        /// the duplicate key.
        /// </summary>
        public Dictionary<ColumnInfo, object> GetColumnValues() => new Dictionary<ColumnInfo, object>
        {
            { EntityType.Id.Column, Id },
            { EntityType.FeedItemId.Column, FeedItemId },
            { EntityType.AccountId.Column, AccountId },
            { EntityType.CampaignId.Column, CampaignId },
            { EntityType.AdGroupId.Column, AdGroupId },
            { EntityType.CampaignName.Column, CampaignName },
            { EntityType.AdGroupName.Column, AdGroupName },
            { EntityType.ApprovalStatus.Column, ApprovalStatus },
            { EntityType.DisapprovalReasonCodes.Column, DisapprovalReasonCodes },
            { EntityType.PlaceholderType.Column, PlaceholderType },
            { EntityType.FeedAttributeTextValue.Column, FeedAttributeTextValue },
            { EntityType.DevicePreference.Column, DevicePreference },
            { EntityType.DevicePlatform.Column, DevicePlatform },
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
            { EntityType.CampaignTrackId.Column, CampaignTrackId },
            { EntityType.AdGroupTrackId.Column, AdGroupTrackId },
            { EntityType.FeedItemTrackId.Column, FeedItemTrackId },
            { EntityType.Advanced.Column, Advanced },
            { EntityType.ReviewFeedAttributeTextValue.Column, ReviewFeedAttributeTextValue }
        };

        /// <summary>
        /// Applies the pairs one at a time through SetPropertyValue. An empty dictionary changes
        /// nothing.
        /// </summary>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // No rollback: if a name is unknown or a value fails conversion, the exception stops
            // the loop and the pairs already applied stay set on the entity.
            foreach (var keyValue in values)
                SetPropertyValue(keyValue.Key, keyValue.Value);
        }

        /// <summary>
        /// Sets one property from a loosely typed value chosen by its exact, case-sensitive name.
        /// Numbers and strings go through Convert.ChangeType, so "42" becomes 42L for a long field.
        /// Enums go through Enum.ToObject, which takes integral values only.
        /// </summary>
        public void SetPropertyValue(string propertyName, object value)
        {
            // Each case casts the converted result back to the property's own type. A new property
            // needs a case here and a matching entry in GetPropertyValue and HasProperty.
            switch (propertyName)
            {
            // Non-nullable long fields have no null check: Convert.ChangeType(null, typeof(long))
            // throws InvalidCastException, so Id through AdGroupId need a value convertible to
            // long.
            case @"Id":                       Id = (long)Convert.ChangeType(value, typeof(long)); break; 
            case @"FeedItemId":               FeedItemId = (long)Convert.ChangeType(value, typeof(long)); break; 
            case @"AccountId":                AccountId = (long)Convert.ChangeType(value, typeof(long)); break; 
            case @"CampaignId":               CampaignId = (long)Convert.ChangeType(value, typeof(long)); break; 
            case @"AdGroupId":                AdGroupId = (long)Convert.ChangeType(value, typeof(long)); break; 
            case @"CampaignName":             CampaignName = (string)Convert.ChangeType(value, typeof(string)); break; 
            case @"AdGroupName":              AdGroupName = (string)Convert.ChangeType(value, typeof(string)); break; 
            // Null clears the enum. Otherwise Enum.ToObject maps an integral value such as 2 to
            // the enum member with that underlying value, and also accepts numbers that match no
            // defined member. A string value such as "Approved" throws ArgumentException.
            case @"ApprovalStatus":           ApprovalStatus = value != null ? (ApprovalStatus?)Enum.ToObject(typeof(ApprovalStatus), value) : null; break; 
            case @"DisapprovalReasonCodes":   DisapprovalReasonCodes = (string)Convert.ChangeType(value, typeof(string)); break; 
            // The null test comes first because Convert.ChangeType cannot convert null to int. A
            // long value of 5 becomes the int 5, while a value outside the int range throws
            // OverflowException.
            case @"PlaceholderType":          PlaceholderType = value == null ? null : (int?)Convert.ChangeType(value, typeof(int)); break; 
            case @"FeedAttributeTextValue":   FeedAttributeTextValue = (string)Convert.ChangeType(value, typeof(string)); break; 
            // InputDevicePreference.ToObject is the static Enum.ToObject reached through the enum
            // type's name, so this line behaves like the ApprovalStatus case.
            case @"DevicePreference":         DevicePreference = value != null ? (InputDevicePreference?)InputDevicePreference.ToObject(typeof(InputDevicePreference), value) : null; break; 
            case @"DevicePlatform":           DevicePlatform = value != null ? (DevicePlatform?)Enum.ToObject(typeof(DevicePlatform), value) : null; break; 
            case @"DlDate":                   DlDate = (string)Convert.ChangeType(value, typeof(string)); break; 
            case @"Shape":                    Shape = value != null ? (EntityShape?)EntityShape.ToObject(typeof(EntityShape), value) : null; break; 
            case @"Status":                   Status = value != null ? (EntityStatus?)EntityStatus.ToObject(typeof(EntityStatus), value) : null; break; 
            case @"ReflectedDate":            ReflectedDate = (string)Convert.ChangeType(value, typeof(string)); break; 
            case @"ErrorColumnInfo":          ErrorColumnInfo = value == null ? null : (int?)Convert.ChangeType(value, typeof(int)); break; 
            // A DateTime value passes through unchanged. A string is parsed by Convert.ChangeType,
            // so its accepted formats follow the current culture.
            case @"StartDate":                StartDate = value == null ? null : (DateTime?)Convert.ChangeType(value, typeof(DateTime)); break; 
            case @"EndDate":                  EndDate = value == null ? null : (DateTime?)Convert.ChangeType(value, typeof(DateTime)); break; 
            case @"Scheduling":               Scheduling = (string)Convert.ChangeType(value, typeof(string)); break; 
            case @"DlStartDate":              DlStartDate = (string)Convert.ChangeType(value, typeof(string)); break; 
            case @"DlEndDate":                DlEndDate = (string)Convert.ChangeType(value, typeof(string)); break; 
            case @"ErrorBit":                 ErrorBit = value != null ? (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value) : null; break; 
            case @"CampaignTrackId":          CampaignTrackId = (string)Convert.ChangeType(value, typeof(string)); break; 
            case @"AdGroupTrackId":           AdGroupTrackId = (string)Convert.ChangeType(value, typeof(string)); break; 
            case @"FeedItemTrackId":          FeedItemTrackId = value == null ? null : (long?)Convert.ChangeType(value, typeof(long)); break; 
            case @"Advanced":                 Advanced = value != null ? (AdvancedFlag?)AdvancedFlag.ToObject(typeof(AdvancedFlag), value) : null; break; 
            case @"ReviewFeedAttributeTextValue":  ReviewFeedAttributeTextValue = (string)Convert.ChangeType(value, typeof(string)); break;
            // An unknown or null name throws ArgumentException with the name in the message.
            // Callers can test with HasProperty first.
            default: throw new ArgumentException(propertyName + "は設定できません。");
            }
        }

        /// <summary>
        /// Returns the current value boxed, so nullable fields give either null or the boxed
        /// underlying value, never a boxed Nullable. Names match SetPropertyValue case for case.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
            case @"Id":                       return Id ;
            case @"FeedItemId":               return FeedItemId ;
            case @"AccountId":                return AccountId ;
            case @"CampaignId":               return CampaignId ;
            case @"AdGroupId":                return AdGroupId ;
            case @"CampaignName":             return CampaignName ;
            case @"AdGroupName":              return AdGroupName ;
            case @"ApprovalStatus":           return ApprovalStatus ;
            case @"DisapprovalReasonCodes":   return DisapprovalReasonCodes ;
            case @"PlaceholderType":          return PlaceholderType ;
            case @"FeedAttributeTextValue":   return FeedAttributeTextValue ;
            case @"DevicePreference":         return DevicePreference ;
            case @"DevicePlatform":           return DevicePlatform ;
            case @"DlDate":                   return DlDate ;
            case @"Shape":                    return Shape ;
            case @"Status":                   return Status ;
            case @"ReflectedDate":            return ReflectedDate ;
            case @"ErrorColumnInfo":          return ErrorColumnInfo ;
            case @"StartDate":                return StartDate ;
            case @"EndDate":                  return EndDate ;
            case @"Scheduling":               return Scheduling ;
            case @"DlStartDate":              return DlStartDate ;
            case @"DlEndDate":                return DlEndDate ;
            case @"ErrorBit":                 return ErrorBit ;
            case @"CampaignTrackId":          return CampaignTrackId ;
            case @"AdGroupTrackId":           return AdGroupTrackId ;
            case @"FeedItemTrackId":          return FeedItemTrackId ;
            case @"Advanced":                 return Advanced ;
            case @"ReviewFeedAttributeTextValue":  return ReviewFeedAttributeTextValue ;
            // Unlike SetPropertyValue, the exception message here is only the name.
            default: throw new ArgumentException(propertyName);
            }
        }

        /// <summary>
        /// Lists exactly the 29 names that SetPropertyValue and GetPropertyValue accept, so a true
        /// result means neither will throw for an unknown name. Matching is case-sensitive: "id"
        /// gives false.
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            switch (propertyName)
            {
            case @"Id":
            case @"FeedItemId":
            case @"AccountId":
            case @"CampaignId":
            case @"AdGroupId":
            case @"CampaignName":
            case @"AdGroupName":
            case @"ApprovalStatus":
            case @"DisapprovalReasonCodes":
            case @"PlaceholderType":
            case @"FeedAttributeTextValue":
            case @"DevicePreference":
            case @"DevicePlatform":
            case @"DlDate":
            case @"Shape":
            case @"Status":
            case @"ReflectedDate":
            case @"ErrorColumnInfo":
            case @"StartDate":
            case @"EndDate":
            case @"Scheduling":
            case @"DlStartDate":
            case @"DlEndDate":
            case @"ErrorBit":
            case @"CampaignTrackId":
            case @"AdGroupTrackId":
            case @"FeedItemTrackId":
            case @"Advanced":
            case @"ReviewFeedAttributeTextValue":
                return true;
            }
            // Reached for any other name, including null, since a switch on a null string matches
            // no case.
            return false;
        }

        #endregion

        #region custom default

        /// <summary>データ設定用デフォルトEntityを作る</summary>
        public static FeedItemCallout GetDefault() => new FeedItemCallout
        {
            Id = EntityInfo.SponsoredSearch.FeedItemCallout.Id.InitialValue,
            FeedItemId = EntityInfo.SponsoredSearch.FeedItemCallout.FeedItemId.InitialValue,
            AccountId = EntityInfo.SponsoredSearch.FeedItemCallout.AccountId.InitialValue,
            CampaignId = EntityInfo.SponsoredSearch.FeedItemCallout.CampaignId.InitialValue,
            AdGroupId = EntityInfo.SponsoredSearch.FeedItemCallout.AdGroupId.InitialValue,
            CampaignName = EntityInfo.SponsoredSearch.FeedItemCallout.CampaignName.InitialValue,
            AdGroupName = EntityInfo.SponsoredSearch.FeedItemCallout.AdGroupName.InitialValue,
            ApprovalStatus = EntityInfo.SponsoredSearch.FeedItemCallout.ApprovalStatus.InitialValue,
            DisapprovalReasonCodes = EntityInfo.SponsoredSearch.FeedItemCallout.DisapprovalReasonCodes.InitialValue,
            PlaceholderType = EntityInfo.SponsoredSearch.FeedItemCallout.PlaceholderType.InitialValue,
            FeedAttributeTextValue = EntityInfo.SponsoredSearch.FeedItemCallout.FeedAttributeTextValue.InitialValue,
            DevicePreference = EntityInfo.SponsoredSearch.FeedItemCallout.DevicePreference.InitialValue,
            DevicePlatform = EntityInfo.SponsoredSearch.FeedItemCallout.DevicePlatform.InitialValue,
            DlDate = EntityInfo.SponsoredSearch.FeedItemCallout.DlDate.InitialValue,
            Shape = EntityInfo.SponsoredSearch.FeedItemCallout.Shape.InitialValue,
            Status = EntityInfo.SponsoredSearch.FeedItemCallout.Status.InitialValue,
            ReflectedDate = EntityInfo.SponsoredSearch.FeedItemCallout.ReflectedDate.InitialValue,
            ErrorColumnInfo = EntityInfo.SponsoredSearch.FeedItemCallout.ErrorColumnInfo.InitialValue,
            StartDate = EntityInfo.SponsoredSearch.FeedItemCallout.StartDate.InitialValue,
            EndDate = EntityInfo.SponsoredSearch.FeedItemCallout.EndDate.InitialValue,
            Scheduling = EntityInfo.SponsoredSearch.FeedItemCallout.Scheduling.InitialValue,
            DlStartDate = EntityInfo.SponsoredSearch.FeedItemCallout.DlStartDate.InitialValue,
            DlEndDate = EntityInfo.SponsoredSearch.FeedItemCallout.DlEndDate.InitialValue,
            ErrorBit = EntityInfo.SponsoredSearch.FeedItemCallout.ErrorBit.InitialValue,
            CampaignTrackId = EntityInfo.SponsoredSearch.FeedItemCallout.CampaignTrackId.InitialValue,
            AdGroupTrackId = EntityInfo.SponsoredSearch.FeedItemCallout.AdGroupTrackId.InitialValue,
            FeedItemTrackId = EntityInfo.SponsoredSearch.FeedItemCallout.FeedItemTrackId.InitialValue,
            Advanced = EntityInfo.SponsoredSearch.FeedItemCallout.Advanced.InitialValue,
            ReviewFeedAttributeTextValue = EntityInfo.SponsoredSearch.FeedItemCallout.ReviewFeedAttributeTextValue.InitialValue,
        };

        /// <summary>
        /// このEntityのクローンを作る
        /// </summary>
        public IEntity Clone() => new FeedItemCallout
        {
            Id = Id,
            FeedItemId = FeedItemId,
            AccountId = AccountId,
            CampaignId = CampaignId,
            AdGroupId = AdGroupId,
            CampaignName = CampaignName,
            AdGroupName = AdGroupName,
            ApprovalStatus = ApprovalStatus,
            DisapprovalReasonCodes = DisapprovalReasonCodes,
            PlaceholderType = PlaceholderType,
            FeedAttributeTextValue = FeedAttributeTextValue,
            DevicePreference = DevicePreference,
            DevicePlatform = DevicePlatform,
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
            CampaignTrackId = CampaignTrackId,
            AdGroupTrackId = AdGroupTrackId,
            FeedItemTrackId = FeedItemTrackId,
            Advanced = Advanced,
            ReviewFeedAttributeTextValue = ReviewFeedAttributeTextValue,
        };

        /// <summary>
        /// Sets the upload-tracking fields for a row being added: Shape marks it as an addition,
        /// Status as PreUpload, and both error fields are cleared. The other properties keep
        /// whatever values they held.
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
            Shape = EntityShape.Add;
            Status = EntityStatus.PreUpload;
            // Zero here clears the error column, where the initial value for the property could
            // differ.
            ErrorColumnInfo = 0;
            // The full namespace path is needed because, inside this class, the bare name ErrorBit
            // means the nullable property, not the enum type, so ErrorBit.None would not compile.
            ErrorBit = Code.SponsoredSearch.Common.ErrorBit.None;
        }

        /// <summary>
        /// For updates no property is changed, so every field keeps its current value, including
        /// Shape, Status and the error fields.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }

        #endregion
    }
}
