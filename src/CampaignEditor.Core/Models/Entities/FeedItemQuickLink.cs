/*
 * Holds one record of 41 typed properties and offers several ways to read and write them. Callers
 * that know the metadata read values keyed by EntityPropertyInfo or by ColumnInfo. Callers that
 * only have names go through SetPropertyValues, which routes each pair through the
 * SetPropertyValue switch, or read through GetPropertyValue, testing names first with HasProperty.
 * GetDefault builds a fresh instance from per-property initial values, and Clone copies an
 * existing one. AdjustValuesForAddDefault stamps the status fields a new record starts with.
 * Nothing here is shared between instances except the static metadata that EntityType reads.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using Common = CampaignEditor.Code.SponsoredSearch.Common;
// ReSharper disable RedundantUsingDirective
// ReSharper disable UnusedVariable
// ReSharper disable RedundantEmptyObjectOrCollectionInitializer
#pragma warning disable 1591

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// The attribute's two strings match the EntityInfo.SponsoredSearch.FeedItemQuickLink path that
    /// EntityType reads, tying the class to one metadata object. Each property declared below is
    /// named in that metadata, in the three dictionary builders, in both name switches, in
    /// HasProperty, in GetDefault and in Clone. Adding or renaming a property therefore means
    /// editing all of those together, or the lookups fall out of step.
    /// </summary>
    [EntityAttribute("SponsoredSearch", "FeedItemQuickLink")]
    public class FeedItemQuickLink : EntityBase, IEntity, IHasEntityId
    {
        /// <summary>
        /// プライマリキープロパティ。
        /// </summary>
        public long Pk => Id;

        /// <summary>
        /// Id is exposed three ways: directly, through Pk and through EntityId. All three read this
        /// one value, so setting Id, including via SetPropertyValue("Id", ...), changes them
        /// together.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Like Id, these four identifiers are non-nullable long. Setting any of them by name to
        /// null fails inside Convert.ChangeType with InvalidCastException instead of clearing the
        /// value.
        /// </summary>
        public long FeedItemId { get; set; }
        public long AccountId { get; set; }
        public long CampaignId { get; set; }
        public long AdGroupId { get; set; }
        /// <summary>
        /// The string properties accept null when set by name, because Convert.ChangeType returns
        /// null for a null input and a reference-type target. Any other IConvertible input is
        /// turned into its string form; for example, the integer 123 is stored as "123".
        /// </summary>
        public string CampaignName { get; set; }
        public string AdGroupName { get; set; }
        /// <summary>
        /// This is a nullable enum. When set by name it goes through Enum.ToObject, which does not
        /// check that the number matches a declared member.
        /// </summary>
        public Code.SponsoredSearch.ApprovalStatus? ApprovalStatus { get; set; }
        /// <summary>
        /// The codes are kept as one string; nothing in this class splits or parses it.
        /// </summary>
        public string DisapprovalReasonCodes { get; set; }
        /// <summary>
        /// This is stored as a plain nullable int, not an enum, so any integer that fits in an int
        /// is accepted by SetPropertyValue.
        /// </summary>
        public int? PlaceholderType { get; set; }
        public string FeedAttributeTextValue { get; set; }
        public string FeedAttributeUrlValue { get; set; }
        public string FeedAttributePhoneValue { get; set; }
        /// <summary>
        /// The two device properties use enum types from different namespaces (Common and
        /// Code.SponsoredSearch). Both are nullable and both are set by name through the same
        /// null-check-then-Enum.ToObject pattern.
        /// </summary>
        public Common.InputDevicePreference? DevicePreference { get; set; }
        public Code.SponsoredSearch.DevicePlatform? DevicePlatform { get; set; }
        /// <summary>
        /// DlDate, ReflectedDate, DlStartDate and DlEndDate are strings, while StartDate and
        /// EndDate are DateTime?. The class never converts between the string dates and the
        /// DateTime ones.
        /// </summary>
        public string DlDate { get; set; }
        /// <summary>
        /// Shape and Status are two of the four properties that AdjustValuesForAddDefault
        /// overwrites.
        /// </summary>
        public EntityShape? Shape { get; set; }
        public EntityStatus? Status { get; set; }
        public string ReflectedDate { get; set; }
        /// <summary>
        /// ErrorColumnInfo is a nullable int that AdjustValuesForAddDefault sets to 0 alongside
        /// ErrorBit.
        /// </summary>
        public int? ErrorColumnInfo { get; set; }
        /// <summary>
        /// StartDate and EndDate keep null as unset. When set by name from a string, the text is
        /// parsed by Convert.ChangeType using the current culture, while a boxed DateTime passes
        /// through unchanged.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Scheduling { get; set; }
        public string DlStartDate { get; set; }
        public string DlEndDate { get; set; }
        /// <summary>
        /// ErrorBit is nullable here; AdjustValuesForAddDefault sets it to ErrorBit.None rather
        /// than null.
        /// </summary>
        public ErrorBit? ErrorBit { get; set; }
        /// <summary>
        /// CampaignTrackId and AdGroupTrackId are strings, but FeedItemTrackId is long?. Setting
        /// them by name therefore behaves differently: the string ones accept any IConvertible
        /// input, while the long? one needs numeric input.
        /// </summary>
        public string CampaignTrackId { get; set; }
        public string AdGroupTrackId { get; set; }
        public long? FeedItemTrackId { get; set; }
        public string FeedAttributeAdvancedUrlValue { get; set; }
        public string FeedAttributeAdvancedMobileUrlValue { get; set; }
        public string FeedAttributeTrackingUrlValue { get; set; }
        public string CustomParameters { get; set; }
        /// <summary>
        /// Advanced is a nullable enum from the Common namespace, converted by name the same way as
        /// the other enum properties.
        /// </summary>
        public Common.AdvancedFlag? Advanced { get; set; }
        /// <summary>
        /// The seven properties from here down are each named "Review" plus the name of a property
        /// above. Every member of the class handles each one exactly like its counterpart, and no
        /// code here copies values between a pair.
        /// </summary>
        public string ReviewFeedAttributeTextValue { get; set; }
        public string ReviewFeedAttributeUrlValue { get; set; }
        public string ReviewFeedAttributeAdvancedUrlValue { get; set; }
        public string ReviewFeedAttributeAdvancedMobileUrlValue { get; set; }
        public string ReviewFeedAttributeTrackingUrlValue { get; set; }
        public string ReviewCustomParameters { get; set; }
        public string ReviewFeedAttributePhoneValue { get; set; }


        /// <summary>
        /// This implements IHasEntityId and returns the same value as Id and Pk.
        /// </summary>
        public long EntityId => this.Id;


        /// <summary>
        /// The static metadata is read on every access. Its members (Id, FeedItemId and so on) are
        /// the EntityPropertyInfo keys used by the dictionary builders below, and each member's
        /// Column gives the ColumnInfo keys.
        /// </summary>
        public SponsoredSearch.FeedItemQuickLinkEntityType EntityType => EntityInfo.SponsoredSearch.FeedItemQuickLink;
        /// <summary>
        /// The explicit IEntity implementation returns the same metadata object. Code holding only
        /// IEntity sees it through the general EntityType type, while code holding the class gets
        /// the specific type with a named member per property.
        /// </summary>
        EntityType IEntity.EntityType => this.EntityType;


        /// <summary>
        /// Builds a new dictionary on each call, with one entry per property keyed by its metadata
        /// object. Values are boxed, so a nullable property with no value is stored as a null
        /// reference; for example, an unset StartDate gives null under the StartDate key. Changing
        /// the returned dictionary does not touch the entity.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            // The index initializer assigns through the indexer. If two metadata keys compared
            // equal, the later entry would overwrite the earlier one instead of throwing as Add
            // would.
            return new Dictionary<EntityPropertyInfo, object>
            {
                [this.EntityType.Id] = this.Id,
                [this.EntityType.FeedItemId] = this.FeedItemId,
                [this.EntityType.AccountId] = this.AccountId,
                [this.EntityType.CampaignId] = this.CampaignId,
                [this.EntityType.AdGroupId] = this.AdGroupId,
                [this.EntityType.CampaignName] = this.CampaignName,
                [this.EntityType.AdGroupName] = this.AdGroupName,
                [this.EntityType.ApprovalStatus] = this.ApprovalStatus,
                [this.EntityType.DisapprovalReasonCodes] = this.DisapprovalReasonCodes,
                [this.EntityType.PlaceholderType] = this.PlaceholderType,
                [this.EntityType.FeedAttributeTextValue] = this.FeedAttributeTextValue,
                [this.EntityType.FeedAttributeUrlValue] = this.FeedAttributeUrlValue,
                [this.EntityType.FeedAttributePhoneValue] = this.FeedAttributePhoneValue,
                [this.EntityType.DevicePreference] = this.DevicePreference,
                [this.EntityType.DevicePlatform] = this.DevicePlatform,
                [this.EntityType.DlDate] = this.DlDate,
                [this.EntityType.Shape] = this.Shape,
                [this.EntityType.Status] = this.Status,
                [this.EntityType.ReflectedDate] = this.ReflectedDate,
                [this.EntityType.ErrorColumnInfo] = this.ErrorColumnInfo,
                [this.EntityType.StartDate] = this.StartDate,
                [this.EntityType.EndDate] = this.EndDate,
                [this.EntityType.Scheduling] = this.Scheduling,
                [this.EntityType.DlStartDate] = this.DlStartDate,
                [this.EntityType.DlEndDate] = this.DlEndDate,
                [this.EntityType.ErrorBit] = this.ErrorBit,
                [this.EntityType.CampaignTrackId] = this.CampaignTrackId,
                [this.EntityType.AdGroupTrackId] = this.AdGroupTrackId,
                [this.EntityType.FeedItemTrackId] = this.FeedItemTrackId,
                [this.EntityType.FeedAttributeAdvancedUrlValue] = this.FeedAttributeAdvancedUrlValue,
                [this.EntityType.FeedAttributeAdvancedMobileUrlValue] = this.FeedAttributeAdvancedMobileUrlValue,
                [this.EntityType.FeedAttributeTrackingUrlValue] = this.FeedAttributeTrackingUrlValue,
                [this.EntityType.CustomParameters] = this.CustomParameters,
                [this.EntityType.Advanced] = this.Advanced,
                [this.EntityType.ReviewFeedAttributeTextValue] = this.ReviewFeedAttributeTextValue,
                [this.EntityType.ReviewFeedAttributeUrlValue] = this.ReviewFeedAttributeUrlValue,
                [this.EntityType.ReviewFeedAttributeAdvancedUrlValue] = this.ReviewFeedAttributeAdvancedUrlValue,
                [this.EntityType.ReviewFeedAttributeAdvancedMobileUrlValue] = this.ReviewFeedAttributeAdvancedMobileUrlValue,
                [this.EntityType.ReviewFeedAttributeTrackingUrlValue] = this.ReviewFeedAttributeTrackingUrlValue,
                [this.EntityType.ReviewCustomParameters] = this.ReviewCustomParameters,
                [this.EntityType.ReviewFeedAttributePhoneValue] = this.ReviewFeedAttributePhoneValue,
            };
        }

        /// <summary>
        /// In this class this returns the same 41 keys and values as GetPropertyValues. A property
        /// added to one list must be added to the other for the two to stay equal.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
        {
            return new Dictionary<EntityPropertyInfo, object>
            {
                [this.EntityType.Id] = this.Id,
                [this.EntityType.FeedItemId] = this.FeedItemId,
                [this.EntityType.AccountId] = this.AccountId,
                [this.EntityType.CampaignId] = this.CampaignId,
                [this.EntityType.AdGroupId] = this.AdGroupId,
                [this.EntityType.CampaignName] = this.CampaignName,
                [this.EntityType.AdGroupName] = this.AdGroupName,
                [this.EntityType.ApprovalStatus] = this.ApprovalStatus,
                [this.EntityType.DisapprovalReasonCodes] = this.DisapprovalReasonCodes,
                [this.EntityType.PlaceholderType] = this.PlaceholderType,
                [this.EntityType.FeedAttributeTextValue] = this.FeedAttributeTextValue,
                [this.EntityType.FeedAttributeUrlValue] = this.FeedAttributeUrlValue,
                [this.EntityType.FeedAttributePhoneValue] = this.FeedAttributePhoneValue,
                [this.EntityType.DevicePreference] = this.DevicePreference,
                [this.EntityType.DevicePlatform] = this.DevicePlatform,
                [this.EntityType.DlDate] = this.DlDate,
                [this.EntityType.Shape] = this.Shape,
                [this.EntityType.Status] = this.Status,
                [this.EntityType.ReflectedDate] = this.ReflectedDate,
                [this.EntityType.ErrorColumnInfo] = this.ErrorColumnInfo,
                [this.EntityType.StartDate] = this.StartDate,
                [this.EntityType.EndDate] = this.EndDate,
                [this.EntityType.Scheduling] = this.Scheduling,
                [this.EntityType.DlStartDate] = this.DlStartDate,
                [this.EntityType.DlEndDate] = this.DlEndDate,
                [this.EntityType.ErrorBit] = this.ErrorBit,
                [this.EntityType.CampaignTrackId] = this.CampaignTrackId,
                [this.EntityType.AdGroupTrackId] = this.AdGroupTrackId,
                [this.EntityType.FeedItemTrackId] = this.FeedItemTrackId,
                [this.EntityType.FeedAttributeAdvancedUrlValue] = this.FeedAttributeAdvancedUrlValue,
                [this.EntityType.FeedAttributeAdvancedMobileUrlValue] = this.FeedAttributeAdvancedMobileUrlValue,
                [this.EntityType.FeedAttributeTrackingUrlValue] = this.FeedAttributeTrackingUrlValue,
                [this.EntityType.CustomParameters] = this.CustomParameters,
                [this.EntityType.Advanced] = this.Advanced,
                [this.EntityType.ReviewFeedAttributeTextValue] = this.ReviewFeedAttributeTextValue,
                [this.EntityType.ReviewFeedAttributeUrlValue] = this.ReviewFeedAttributeUrlValue,
                [this.EntityType.ReviewFeedAttributeAdvancedUrlValue] = this.ReviewFeedAttributeAdvancedUrlValue,
                [this.EntityType.ReviewFeedAttributeAdvancedMobileUrlValue] = this.ReviewFeedAttributeAdvancedMobileUrlValue,
                [this.EntityType.ReviewFeedAttributeTrackingUrlValue] = this.ReviewFeedAttributeTrackingUrlValue,
                [this.EntityType.ReviewCustomParameters] = this.ReviewCustomParameters,
                [this.EntityType.ReviewFeedAttributePhoneValue] = this.ReviewFeedAttributePhoneValue,
            };
        }

        /// <summary>
        /// Keys each value by its property's Column instead of the EntityPropertyInfo, with the
        /// same values as the other two builders. Because this also uses indexer assignment, two
        /// properties mapped to one ColumnInfo would leave a single entry holding the later value.
        /// </summary>
        public Dictionary<ColumnInfo, object> GetColumnValues()
        {
            return new Dictionary<ColumnInfo, object>
            {
                [this.EntityType.Id.Column] = this.Id,
                [this.EntityType.FeedItemId.Column] = this.FeedItemId,
                [this.EntityType.AccountId.Column] = this.AccountId,
                [this.EntityType.CampaignId.Column] = this.CampaignId,
                [this.EntityType.AdGroupId.Column] = this.AdGroupId,
                [this.EntityType.CampaignName.Column] = this.CampaignName,
                [this.EntityType.AdGroupName.Column] = this.AdGroupName,
                [this.EntityType.ApprovalStatus.Column] = this.ApprovalStatus,
                [this.EntityType.DisapprovalReasonCodes.Column] = this.DisapprovalReasonCodes,
                [this.EntityType.PlaceholderType.Column] = this.PlaceholderType,
                [this.EntityType.FeedAttributeTextValue.Column] = this.FeedAttributeTextValue,
                [this.EntityType.FeedAttributeUrlValue.Column] = this.FeedAttributeUrlValue,
                [this.EntityType.FeedAttributePhoneValue.Column] = this.FeedAttributePhoneValue,
                [this.EntityType.DevicePreference.Column] = this.DevicePreference,
                [this.EntityType.DevicePlatform.Column] = this.DevicePlatform,
                [this.EntityType.DlDate.Column] = this.DlDate,
                [this.EntityType.Shape.Column] = this.Shape,
                [this.EntityType.Status.Column] = this.Status,
                [this.EntityType.ReflectedDate.Column] = this.ReflectedDate,
                [this.EntityType.ErrorColumnInfo.Column] = this.ErrorColumnInfo,
                [this.EntityType.StartDate.Column] = this.StartDate,
                [this.EntityType.EndDate.Column] = this.EndDate,
                [this.EntityType.Scheduling.Column] = this.Scheduling,
                [this.EntityType.DlStartDate.Column] = this.DlStartDate,
                [this.EntityType.DlEndDate.Column] = this.DlEndDate,
                [this.EntityType.ErrorBit.Column] = this.ErrorBit,
                [this.EntityType.CampaignTrackId.Column] = this.CampaignTrackId,
                [this.EntityType.AdGroupTrackId.Column] = this.AdGroupTrackId,
                [this.EntityType.FeedItemTrackId.Column] = this.FeedItemTrackId,
                [this.EntityType.FeedAttributeAdvancedUrlValue.Column] = this.FeedAttributeAdvancedUrlValue,
                [this.EntityType.FeedAttributeAdvancedMobileUrlValue.Column] = this.FeedAttributeAdvancedMobileUrlValue,
                [this.EntityType.FeedAttributeTrackingUrlValue.Column] = this.FeedAttributeTrackingUrlValue,
                [this.EntityType.CustomParameters.Column] = this.CustomParameters,
                [this.EntityType.Advanced.Column] = this.Advanced,
                [this.EntityType.ReviewFeedAttributeTextValue.Column] = this.ReviewFeedAttributeTextValue,
                [this.EntityType.ReviewFeedAttributeUrlValue.Column] = this.ReviewFeedAttributeUrlValue,
                [this.EntityType.ReviewFeedAttributeAdvancedUrlValue.Column] = this.ReviewFeedAttributeAdvancedUrlValue,
                [this.EntityType.ReviewFeedAttributeAdvancedMobileUrlValue.Column] = this.ReviewFeedAttributeAdvancedMobileUrlValue,
                [this.EntityType.ReviewFeedAttributeTrackingUrlValue.Column] = this.ReviewFeedAttributeTrackingUrlValue,
                [this.EntityType.ReviewCustomParameters.Column] = this.ReviewCustomParameters,
                [this.EntityType.ReviewFeedAttributePhoneValue.Column] = this.ReviewFeedAttributePhoneValue,
            };
        }

        /// <summary>
        /// Takes property names, not metadata objects, so it is the write counterpart of
        /// GetPropertyValue rather than of GetPropertyValues. A null dictionary throws
        /// NullReferenceException when the loop starts.
        /// </summary>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // Pairs are applied in the dictionary's enumeration order, one at a time.
            foreach (var pair in values)
            {
                // There is no catch here, so the first unknown name or failed conversion ends the
                // loop. Pairs already applied keep their new values and the rest are not applied.
                // For example, if "Id" → 5 is reached before an unknown key, Id becomes 5 and then
                // an ArgumentException propagates.
                this.SetPropertyValue(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// The name must match exactly, and the match is case-sensitive. Each case uses one of
        /// three conversion patterns. Non-nullable longs go straight through Convert.ChangeType, so
        /// null throws. Strings also go through Convert.ChangeType but accept null. Nullable types
        /// test for null first and store null, otherwise convert.
        /// </summary>
        public void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                // Convert.ChangeType to long accepts any IConvertible: "42" becomes 42, the int 42
                // becomes 42L, and the double 2.5 becomes 2 because Convert rounds halves to the
                // nearest even number. A non-numeric string throws FormatException, and null
                // throws InvalidCastException.
                case "Id": this.Id = (long)Convert.ChangeType(value, typeof(long)); break;
                case "FeedItemId": this.FeedItemId = (long)Convert.ChangeType(value, typeof(long)); break;
                case "AccountId": this.AccountId = (long)Convert.ChangeType(value, typeof(long)); break;
                case "CampaignId": this.CampaignId = (long)Convert.ChangeType(value, typeof(long)); break;
                case "AdGroupId": this.AdGroupId = (long)Convert.ChangeType(value, typeof(long)); break;
                case "CampaignName": this.CampaignName = (string)Convert.ChangeType(value, typeof(string)); break;
                case "AdGroupName": this.AdGroupName = (string)Convert.ChangeType(value, typeof(string)); break;
                // Enum.ToObject accepts an integral or enum value and does not check that it is
                // defined, so 99 yields an ApprovalStatus whose underlying value is 99 even if no
                // member has it. A string such as "1" throws ArgumentException, because ToObject
                // does not parse text.
                case "ApprovalStatus": this.ApprovalStatus = value == null ? (Code.SponsoredSearch.ApprovalStatus?)null : (Code.SponsoredSearch.ApprovalStatus)Enum.ToObject(typeof(Code.SponsoredSearch.ApprovalStatus), value); break;
                case "DisapprovalReasonCodes": this.DisapprovalReasonCodes = (string)Convert.ChangeType(value, typeof(string)); break;
                // Testing for null before converting keeps null as unset instead of throwing. A
                // long 7 becomes 7, while 3000000000L throws OverflowException because it exceeds
                // int's range.
                case "PlaceholderType": this.PlaceholderType = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int)); break;
                case "FeedAttributeTextValue": this.FeedAttributeTextValue = (string)Convert.ChangeType(value, typeof(string)); break;
                case "FeedAttributeUrlValue": this.FeedAttributeUrlValue = (string)Convert.ChangeType(value, typeof(string)); break;
                case "FeedAttributePhoneValue": this.FeedAttributePhoneValue = (string)Convert.ChangeType(value, typeof(string)); break;
                case "DevicePreference": this.DevicePreference = value == null ? (Common.InputDevicePreference?)null : (Common.InputDevicePreference)Enum.ToObject(typeof(Common.InputDevicePreference), value); break;
                case "DevicePlatform": this.DevicePlatform = value == null ? (Code.SponsoredSearch.DevicePlatform?)null : (Code.SponsoredSearch.DevicePlatform)Enum.ToObject(typeof(Code.SponsoredSearch.DevicePlatform), value); break;
                case "DlDate": this.DlDate = (string)Convert.ChangeType(value, typeof(string)); break;
                case "Shape": this.Shape = value == null ? (EntityShape?)null : (EntityShape)Enum.ToObject(typeof(EntityShape), value); break;
                case "Status": this.Status = value == null ? (EntityStatus?)null : (EntityStatus)Enum.ToObject(typeof(EntityStatus), value); break;
                case "ReflectedDate": this.ReflectedDate = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ErrorColumnInfo": this.ErrorColumnInfo = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int)); break;
                // A boxed DateTime is stored unchanged. A string is parsed with the current
                // culture, so the same text can give different dates, or a FormatException,
                // depending on that culture.
                case "StartDate": this.StartDate = value == null ? (DateTime?)null : (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                case "EndDate": this.EndDate = value == null ? (DateTime?)null : (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                case "Scheduling": this.Scheduling = (string)Convert.ChangeType(value, typeof(string)); break;
                case "DlStartDate": this.DlStartDate = (string)Convert.ChangeType(value, typeof(string)); break;
                case "DlEndDate": this.DlEndDate = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ErrorBit": this.ErrorBit = value == null ? (ErrorBit?)null : (ErrorBit)Enum.ToObject(typeof(ErrorBit), value); break;
                case "CampaignTrackId": this.CampaignTrackId = (string)Convert.ChangeType(value, typeof(string)); break;
                case "AdGroupTrackId": this.AdGroupTrackId = (string)Convert.ChangeType(value, typeof(string)); break;
                // Unlike the string track ids on the two lines above, this one converts to long.
                // Setting it to "abc" throws FormatException where AdGroupTrackId would simply
                // store "abc".
                case "FeedItemTrackId": this.FeedItemTrackId = value == null ? (long?)null : (long)Convert.ChangeType(value, typeof(long)); break;
                case "FeedAttributeAdvancedUrlValue": this.FeedAttributeAdvancedUrlValue = (string)Convert.ChangeType(value, typeof(string)); break;
                case "FeedAttributeAdvancedMobileUrlValue": this.FeedAttributeAdvancedMobileUrlValue = (string)Convert.ChangeType(value, typeof(string)); break;
                case "FeedAttributeTrackingUrlValue": this.FeedAttributeTrackingUrlValue = (string)Convert.ChangeType(value, typeof(string)); break;
                case "CustomParameters": this.CustomParameters = (string)Convert.ChangeType(value, typeof(string)); break;
                case "Advanced": this.Advanced = value == null ? (AdvancedFlag?)null : (AdvancedFlag)Enum.ToObject(typeof(Common.AdvancedFlag), value); break;
                case "ReviewFeedAttributeTextValue": this.ReviewFeedAttributeTextValue = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ReviewFeedAttributeUrlValue": this.ReviewFeedAttributeUrlValue = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ReviewFeedAttributeAdvancedUrlValue": this.ReviewFeedAttributeAdvancedUrlValue = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ReviewFeedAttributeAdvancedMobileUrlValue": this.ReviewFeedAttributeAdvancedMobileUrlValue = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ReviewFeedAttributeTrackingUrlValue": this.ReviewFeedAttributeTrackingUrlValue = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ReviewCustomParameters": this.ReviewCustomParameters = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ReviewFeedAttributePhoneValue": this.ReviewFeedAttributePhoneValue = (string)Convert.ChangeType(value, typeof(string)); break;
                // Names outside the 41 reach this branch, including Pk, EntityId and EntityType,
                // which have no setters here. A null name also lands here, because a string switch
                // on null matches no case, and string concatenation with null does not throw. The
                // message is the name followed by a fixed suffix.
                default: throw new ArgumentException(propertyName + "は設定できません。");
            }
        }

        /// <summary>
        /// Reads back by the same 41 names. Values come back boxed, so an unset nullable and a null
        /// string both return null. Passing any returned value straight into SetPropertyValue with
        /// the same name restores it: boxed enums satisfy Enum.ToObject, boxed longs and DateTimes
        /// satisfy Convert.ChangeType, and nulls take each property's null path.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "Id": return this.Id;
                case "FeedItemId": return this.FeedItemId;
                case "AccountId": return this.AccountId;
                case "CampaignId": return this.CampaignId;
                case "AdGroupId": return this.AdGroupId;
                case "CampaignName": return this.CampaignName;
                case "AdGroupName": return this.AdGroupName;
                case "ApprovalStatus": return this.ApprovalStatus;
                case "DisapprovalReasonCodes": return this.DisapprovalReasonCodes;
                case "PlaceholderType": return this.PlaceholderType;
                case "FeedAttributeTextValue": return this.FeedAttributeTextValue;
                case "FeedAttributeUrlValue": return this.FeedAttributeUrlValue;
                case "FeedAttributePhoneValue": return this.FeedAttributePhoneValue;
                case "DevicePreference": return this.DevicePreference;
                case "DevicePlatform": return this.DevicePlatform;
                case "DlDate": return this.DlDate;
                case "Shape": return this.Shape;
                case "Status": return this.Status;
                case "ReflectedDate": return this.ReflectedDate;
                case "ErrorColumnInfo": return this.ErrorColumnInfo;
                case "StartDate": return this.StartDate;
                case "EndDate": return this.EndDate;
                case "Scheduling": return this.Scheduling;
                case "DlStartDate": return this.DlStartDate;
                case "DlEndDate": return this.DlEndDate;
                case "ErrorBit": return this.ErrorBit;
                case "CampaignTrackId": return this.CampaignTrackId;
                case "AdGroupTrackId": return this.AdGroupTrackId;
                case "FeedItemTrackId": return this.FeedItemTrackId;
                case "FeedAttributeAdvancedUrlValue": return this.FeedAttributeAdvancedUrlValue;
                case "FeedAttributeAdvancedMobileUrlValue": return this.FeedAttributeAdvancedMobileUrlValue;
                case "FeedAttributeTrackingUrlValue": return this.FeedAttributeTrackingUrlValue;
                case "CustomParameters": return this.CustomParameters;
                case "Advanced": return this.Advanced;
                case "ReviewFeedAttributeTextValue": return this.ReviewFeedAttributeTextValue;
                case "ReviewFeedAttributeUrlValue": return this.ReviewFeedAttributeUrlValue;
                case "ReviewFeedAttributeAdvancedUrlValue": return this.ReviewFeedAttributeAdvancedUrlValue;
                case "ReviewFeedAttributeAdvancedMobileUrlValue": return this.ReviewFeedAttributeAdvancedMobileUrlValue;
                case "ReviewFeedAttributeTrackingUrlValue": return this.ReviewFeedAttributeTrackingUrlValue;
                case "ReviewCustomParameters": return this.ReviewCustomParameters;
                case "ReviewFeedAttributePhoneValue": return this.ReviewFeedAttributePhoneValue;
                // Unlike the setter's message, this one carries only the name.
                default: throw new ArgumentException(propertyName);
            }
        }

        /// <summary>
        /// Recognizes the same 41 names as both switches. Testing a name here first lets a caller
        /// avoid the ArgumentException those switches throw. Matching is case-sensitive, so "id"
        /// returns false.
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            switch (propertyName)
            {
                case "Id":
                case "FeedItemId":
                case "AccountId":
                case "CampaignId":
                case "AdGroupId":
                case "CampaignName":
                case "AdGroupName":
                case "ApprovalStatus":
                case "DisapprovalReasonCodes":
                case "PlaceholderType":
                case "FeedAttributeTextValue":
                case "FeedAttributeUrlValue":
                case "FeedAttributePhoneValue":
                case "DevicePreference":
                case "DevicePlatform":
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
                case "CampaignTrackId":
                case "AdGroupTrackId":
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
                    return true;
            }

            // Any other input reaches this line and returns false, including null and the get-only
            // names Pk, EntityId and EntityType.
            return false;
        }


        /// <summary>
        /// Returns a new instance on each call. Every property comes from the InitialValue of its
        /// metadata entry, assigned directly without conversion. This method does not itself run
        /// AdjustValuesForAddDefault, so the four status fields hold whatever the metadata gives.
        /// </summary>
        public static FeedItemQuickLink GetDefault()
        {
            return new FeedItemQuickLink
            {
                Id = EntityInfo.SponsoredSearch.FeedItemQuickLink.Id.InitialValue,
                FeedItemId = EntityInfo.SponsoredSearch.FeedItemQuickLink.FeedItemId.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.FeedItemQuickLink.AccountId.InitialValue,
                CampaignId = EntityInfo.SponsoredSearch.FeedItemQuickLink.CampaignId.InitialValue,
                AdGroupId = EntityInfo.SponsoredSearch.FeedItemQuickLink.AdGroupId.InitialValue,
                CampaignName = EntityInfo.SponsoredSearch.FeedItemQuickLink.CampaignName.InitialValue,
                AdGroupName = EntityInfo.SponsoredSearch.FeedItemQuickLink.AdGroupName.InitialValue,
                ApprovalStatus = EntityInfo.SponsoredSearch.FeedItemQuickLink.ApprovalStatus.InitialValue,
                DisapprovalReasonCodes = EntityInfo.SponsoredSearch.FeedItemQuickLink.DisapprovalReasonCodes.InitialValue,
                PlaceholderType = EntityInfo.SponsoredSearch.FeedItemQuickLink.PlaceholderType.InitialValue,
                FeedAttributeTextValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.FeedAttributeTextValue.InitialValue,
                FeedAttributeUrlValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.FeedAttributeUrlValue.InitialValue,
                FeedAttributePhoneValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.FeedAttributePhoneValue.InitialValue,
                DevicePreference = EntityInfo.SponsoredSearch.FeedItemQuickLink.DevicePreference.InitialValue,
                DevicePlatform = EntityInfo.SponsoredSearch.FeedItemQuickLink.DevicePlatform.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.FeedItemQuickLink.DlDate.InitialValue,
                Shape = EntityInfo.SponsoredSearch.FeedItemQuickLink.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.FeedItemQuickLink.Status.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.FeedItemQuickLink.ReflectedDate.InitialValue,
                ErrorColumnInfo = EntityInfo.SponsoredSearch.FeedItemQuickLink.ErrorColumnInfo.InitialValue,
                StartDate = EntityInfo.SponsoredSearch.FeedItemQuickLink.StartDate.InitialValue,
                EndDate = EntityInfo.SponsoredSearch.FeedItemQuickLink.EndDate.InitialValue,
                Scheduling = EntityInfo.SponsoredSearch.FeedItemQuickLink.Scheduling.InitialValue,
                DlStartDate = EntityInfo.SponsoredSearch.FeedItemQuickLink.DlStartDate.InitialValue,
                DlEndDate = EntityInfo.SponsoredSearch.FeedItemQuickLink.DlEndDate.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.FeedItemQuickLink.ErrorBit.InitialValue,
                CampaignTrackId = EntityInfo.SponsoredSearch.FeedItemQuickLink.CampaignTrackId.InitialValue,
                AdGroupTrackId = EntityInfo.SponsoredSearch.FeedItemQuickLink.AdGroupTrackId.InitialValue,
                FeedItemTrackId = EntityInfo.SponsoredSearch.FeedItemQuickLink.FeedItemTrackId.InitialValue,
                FeedAttributeAdvancedUrlValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.FeedAttributeAdvancedUrlValue.InitialValue,
                FeedAttributeAdvancedMobileUrlValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.FeedAttributeAdvancedMobileUrlValue.InitialValue,
                FeedAttributeTrackingUrlValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.FeedAttributeTrackingUrlValue.InitialValue,
                CustomParameters = EntityInfo.SponsoredSearch.FeedItemQuickLink.CustomParameters.InitialValue,
                Advanced = EntityInfo.SponsoredSearch.FeedItemQuickLink.Advanced.InitialValue,
                ReviewFeedAttributeTextValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.ReviewFeedAttributeTextValue.InitialValue,
                ReviewFeedAttributeUrlValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.ReviewFeedAttributeUrlValue.InitialValue,
                ReviewFeedAttributeAdvancedUrlValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.ReviewFeedAttributeAdvancedUrlValue.InitialValue,
                ReviewFeedAttributeAdvancedMobileUrlValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.ReviewFeedAttributeAdvancedMobileUrlValue.InitialValue,
                ReviewFeedAttributeTrackingUrlValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.ReviewFeedAttributeTrackingUrlValue.InitialValue,
                ReviewCustomParameters = EntityInfo.SponsoredSearch.FeedItemQuickLink.ReviewCustomParameters.InitialValue,
                ReviewFeedAttributePhoneValue = EntityInfo.SponsoredSearch.FeedItemQuickLink.ReviewFeedAttributePhoneValue.InitialValue,
            };
        }


        /// <summary>
        /// Copies the 41 properties declared in this class into a new instance. Each is a value
        /// type, a nullable value type or an immutable string, so changing a property on the copy
        /// never affects the original. The result is typed as IEntity, so a cast is needed to reach
        /// the named properties.
        /// </summary>
        public IEntity Clone()
        {
            return new FeedItemQuickLink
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
                FeedAttributeUrlValue = FeedAttributeUrlValue,
                FeedAttributePhoneValue = FeedAttributePhoneValue,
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
            };
        }

        /// <summary>
        /// Overwrites the four status fields with the values a newly added record starts with and
        /// leaves the other 37 properties as they were. For example, a clone of an existing record
        /// keeps its ids and texts but gets Shape Add, Status PreUpload, ErrorColumnInfo 0 and
        /// ErrorBit None.
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
            this.Shape = EntityShape.Add;
            this.Status = EntityStatus.PreUpload;
            // This stores 0 rather than null, so GetPropertyValue("ErrorColumnInfo") returns 0
            // afterward, not null.
            this.ErrorColumnInfo = 0;
            this.ErrorBit = Code.SponsoredSearch.Common.ErrorBit.None;
        }

        /// <summary>
        /// The body is empty and does not call the base implementation, so invoking this on the
        /// entity changes no property.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
