/*
 * Holds one shared callout row as plain properties and exposes them to generic editor code through
 * descriptors taken from EntityInfo.SponsoredSearch.SharedCallout. Values leave the object through
 * GetPropertyValues, GetMyPropertyValues and GetColumnValues, which box each field into a new
 * dictionary, and through GetPropertyValue by name. Values enter through SetPropertyValue, which
 * converts each incoming object to the field's type. HasProperty, both name switches, the three
 * maps, GetDefault and Clone all list the same 40 fields. GetDefault seeds the fields from each
 * descriptor's InitialValue, Clone copies them, and the add hook resets the shape, status and
 * error fields.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// The table pair given here is "SponsoredSearch" and "SharedCallout", and EntityType below
    /// resolves to the same SharedCallout entry in EntityInfo.
    /// </summary>
    [Entity("SponsoredSearch", "SharedCallout")]
    public class SharedCallout : EntityBase, IEntity, IHasEntityId
    {
///<summary>
/// 登録済みのキャンペーン数
///</summary>
        public string CampaignCount { get; set; }
///<summary>
/// 登録済みの広告グループ数
///</summary>
        public string AdGroupCount { get; set; }

        /// <summary>
        /// Pk is the row key and returns Id. EntityId further down returns FeedItemId instead, so
        /// the two identifiers can differ and are not interchangeable.
        /// </summary>
        public long Pk { get { return Id; } }

        /// <summary>
        /// Pk returns this value, and it comes first in every map and switch. Clone copies it, so a
        /// clone has the same Pk as its source.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// EntityId reads this field. Two instances with different Id values but the same
        /// FeedItemId therefore report the same EntityId.
        /// </summary>
        public long FeedItemId { get; set; }

        /// <summary>
        /// A plain long, so GetPropertyValue returns a boxed long for it and never null.
        /// </summary>
        public long AccountId { get; set; }

        public ApprovalStatus? ApprovalStatus { get; set; }

        /// <summary>
        /// Held as a single string; no code in this class splits it into separate codes.
        /// </summary>
        public string DisapprovalReasonCodes { get; set; }

        /// <summary>
        /// A nullable int. SetPropertyValue tests for null before converting, so this field can be
        /// cleared, unlike the three long ids.
        /// </summary>
        public int? PlaceholderType { get; set; }

        public string FeedAttributeTextValue { get; set; }

        public string FeedAttributeUrlValue { get; set; }

        public string FeedAttributePhoneValue { get; set; }

        public InputDevicePreference? DevicePreference { get; set; }

        /// <summary>
        /// Kept as text, unlike StartDate and EndDate. SetPropertyValue stores the string form of
        /// what it receives, so a DateTime passed in becomes its current-culture string rather than
        /// a date.
        /// </summary>
        public string DlDate { get; set; }

        /// <summary>
        /// AdjustValuesForAddDefault sets this to EntityShape.Add, and AdjustValuesForUpdateDefault
        /// leaves it unchanged.
        /// </summary>
        public EntityShape? Shape { get; set; }

        /// <summary>
        /// When a record is prepared for adding, AdjustValuesForAddDefault overwrites this with
        /// EntityStatus.PreUpload, whatever value it held before.
        /// </summary>
        public EntityStatus? Status { get; set; }

        public string ReflectedDate { get; set; }

        /// <summary>
        /// A nullable int that AdjustValuesForAddDefault resets to 0, not to null, so an added
        /// record reports a value here rather than an empty field.
        /// </summary>
        public int? ErrorColumnInfo { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Scheduling { get; set; }

        /// <summary>
        /// A string that is independent of StartDate. No code here converts between the two, so
        /// setting one leaves the other unchanged; the same holds for DlEndDate and EndDate.
        /// </summary>
        public string DlStartDate { get; set; }

        public string DlEndDate { get; set; }

        /// <summary>
        /// Reset to ErrorBit.None, together with ErrorColumnInfo, when a record is prepared for
        /// adding.
        /// </summary>
        public ErrorBit? ErrorBit { get; set; }

        /// <summary>
        /// A nullable long. Unlike FeedItemId, it accepts null through SetPropertyValue and keeps
        /// it as null.
        /// </summary>
        public long? FeedItemTrackId { get; set; }

        public string FeedAttributeAdvancedUrlValue { get; set; }

        public string FeedAttributeAdvancedMobileUrlValue { get; set; }

        public string FeedAttributeTrackingUrlValue { get; set; }

        /// <summary>
        /// Held as one string; no code in this class splits or parses it.
        /// </summary>
        public string CustomParameters { get; set; }

        public AdvancedFlag? Advanced { get; set; }

        /// <summary>
        /// Each Review-prefixed field is read, written, mapped and cloned separately from its
        /// counterpart without the prefix. No code here copies one into the other.
        /// </summary>
        public string ReviewFeedAttributeTextValue { get; set; }

        public string ReviewFeedAttributeUrlValue { get; set; }

        public string ReviewFeedAttributeAdvancedUrlValue { get; set; }

        public string ReviewFeedAttributeAdvancedMobileUrlValue { get; set; }

        public string ReviewFeedAttributeTrackingUrlValue { get; set; }

        public string ReviewCustomParameters { get; set; }

        public string ReviewFeedAttributePhoneValue { get; set; }

        /// <summary>
        /// The header is a nullable enum, while its values are a string. SetPropertyValue therefore
        /// converts the two differently: the header through Enum.ToObject and the values through
        /// Convert.ChangeType.
        /// </summary>
        public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader { get; set; }

        public string FeedAttributeStructuredSnippetValues { get; set; }

        public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader { get; set; }

        public string ReviewFeedAttributeStructuredSnippetValues { get; set; }

        public LocalTrademarkStatus? TrademarkStatus { get; set; }

        /// <summary>
        /// This is the last field in each of the eight member lists: the three maps, both name
        /// switches, HasProperty, GetDefault and Clone. A new field must be added to all of them.
        /// </summary>
        public string InvalidedTrademarks { get; set; }

        /// <summary>
        /// The entity identity exposed through IHasEntityId is FeedItemId, not the Id that Pk
        /// returns.
        /// </summary>
        public long EntityId { get { return this.FeedItemId; } }

        /// <summary>
        /// This is a getter, not a stored field, so each read goes back to
        /// EntityInfo.SponsoredSearch.SharedCallout. Each map method reads it once per entry.
        /// </summary>
        public SharedCalloutEntityType EntityType { get { return EntityInfo.SponsoredSearch.SharedCallout; } }

        /// <summary>
        /// This is an explicit interface implementation, so callers typed as IEntity get the same
        /// SharedCallout entity type as the public property returns.
        /// </summary>
        EntityType IEntity.EntityType { get { return this.EntityType; } }

        /// <summary>
        /// This builds one entry per mapped property, keyed by the property descriptors of the
        /// entity type. Nullable members box to null when they have no value. The collection
        /// initializer calls Add, so two entries with the same descriptor would throw when the
        /// dictionary is built.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            // A new dictionary is built on every call, so editing the returned map does not write
            // back to this entity. Each value is boxed when the map is built, so the map is a
            // snapshot that later property changes do not affect.
            return new Dictionary<EntityPropertyInfo, object>
            {
                    { this.EntityType.Id, this.Id },
                    { this.EntityType.FeedItemId, this.FeedItemId },
                    { this.EntityType.AccountId, this.AccountId },
                    { this.EntityType.ApprovalStatus, this.ApprovalStatus },
                    { this.EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes },
                    { this.EntityType.PlaceholderType, this.PlaceholderType },
                    { this.EntityType.FeedAttributeTextValue, this.FeedAttributeTextValue },
                    { this.EntityType.FeedAttributeUrlValue, this.FeedAttributeUrlValue },
                    { this.EntityType.FeedAttributePhoneValue, this.FeedAttributePhoneValue },
                    { this.EntityType.DevicePreference, this.DevicePreference },
                    { this.EntityType.DlDate, this.DlDate },
                    { this.EntityType.Shape, this.Shape },
                    { this.EntityType.Status, this.Status },
                    { this.EntityType.ReflectedDate, this.ReflectedDate },
                    { this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo },
                    { this.EntityType.StartDate, this.StartDate },
                    { this.EntityType.EndDate, this.EndDate },
                    { this.EntityType.Scheduling, this.Scheduling },
                    { this.EntityType.DlStartDate, this.DlStartDate },
                    { this.EntityType.DlEndDate, this.DlEndDate },
                    { this.EntityType.ErrorBit, this.ErrorBit },
                    { this.EntityType.FeedItemTrackId, this.FeedItemTrackId },
                    { this.EntityType.FeedAttributeAdvancedUrlValue, this.FeedAttributeAdvancedUrlValue },
                    { this.EntityType.FeedAttributeAdvancedMobileUrlValue, this.FeedAttributeAdvancedMobileUrlValue },
                    { this.EntityType.FeedAttributeTrackingUrlValue, this.FeedAttributeTrackingUrlValue },
                    { this.EntityType.CustomParameters, this.CustomParameters },
                    { this.EntityType.Advanced, this.Advanced },
                    { this.EntityType.ReviewFeedAttributeTextValue, this.ReviewFeedAttributeTextValue },
                    { this.EntityType.ReviewFeedAttributeUrlValue, this.ReviewFeedAttributeUrlValue },
                    { this.EntityType.ReviewFeedAttributeAdvancedUrlValue, this.ReviewFeedAttributeAdvancedUrlValue },
                    { this.EntityType.ReviewFeedAttributeAdvancedMobileUrlValue, this.ReviewFeedAttributeAdvancedMobileUrlValue },
                    { this.EntityType.ReviewFeedAttributeTrackingUrlValue, this.ReviewFeedAttributeTrackingUrlValue },
                    { this.EntityType.ReviewCustomParameters, this.ReviewCustomParameters },
                    { this.EntityType.ReviewFeedAttributePhoneValue, this.ReviewFeedAttributePhoneValue },
                    { this.EntityType.FeedAttributeStructuredSnippetHeader, this.FeedAttributeStructuredSnippetHeader },
                    { this.EntityType.FeedAttributeStructuredSnippetValues, this.FeedAttributeStructuredSnippetValues },
                    { this.EntityType.ReviewFeedAttributeStructuredSnippetHeader, this.ReviewFeedAttributeStructuredSnippetHeader },
                    { this.EntityType.ReviewFeedAttributeStructuredSnippetValues, this.ReviewFeedAttributeStructuredSnippetValues },
                    { this.EntityType.TrademarkStatus, this.TrademarkStatus },
                    { this.EntityType.InvalidedTrademarks, this.InvalidedTrademarks },
            };
        }

        /// <summary>
        /// This returns the same entries, in the same order, as GetPropertyValues. A property added
        /// to one of these methods needs adding to the other as well.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
        {
            // Both methods yield 40 entries keyed by the same descriptors, so for this class a
            // caller gets the same pairs from either one.
            return new Dictionary<EntityPropertyInfo, object>
            {
                    { this.EntityType.Id, this.Id },
                    { this.EntityType.FeedItemId, this.FeedItemId },
                    { this.EntityType.AccountId, this.AccountId },
                    { this.EntityType.ApprovalStatus, this.ApprovalStatus },
                    { this.EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes },
                    { this.EntityType.PlaceholderType, this.PlaceholderType },
                    { this.EntityType.FeedAttributeTextValue, this.FeedAttributeTextValue },
                    { this.EntityType.FeedAttributeUrlValue, this.FeedAttributeUrlValue },
                    { this.EntityType.FeedAttributePhoneValue, this.FeedAttributePhoneValue },
                    { this.EntityType.DevicePreference, this.DevicePreference },
                    { this.EntityType.DlDate, this.DlDate },
                    { this.EntityType.Shape, this.Shape },
                    { this.EntityType.Status, this.Status },
                    { this.EntityType.ReflectedDate, this.ReflectedDate },
                    { this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo },
                    { this.EntityType.StartDate, this.StartDate },
                    { this.EntityType.EndDate, this.EndDate },
                    { this.EntityType.Scheduling, this.Scheduling },
                    { this.EntityType.DlStartDate, this.DlStartDate },
                    { this.EntityType.DlEndDate, this.DlEndDate },
                    { this.EntityType.ErrorBit, this.ErrorBit },
                    { this.EntityType.FeedItemTrackId, this.FeedItemTrackId },
                    { this.EntityType.FeedAttributeAdvancedUrlValue, this.FeedAttributeAdvancedUrlValue },
                    { this.EntityType.FeedAttributeAdvancedMobileUrlValue, this.FeedAttributeAdvancedMobileUrlValue },
                    { this.EntityType.FeedAttributeTrackingUrlValue, this.FeedAttributeTrackingUrlValue },
                    { this.EntityType.CustomParameters, this.CustomParameters },
                    { this.EntityType.Advanced, this.Advanced },
                    { this.EntityType.ReviewFeedAttributeTextValue, this.ReviewFeedAttributeTextValue },
                    { this.EntityType.ReviewFeedAttributeUrlValue, this.ReviewFeedAttributeUrlValue },
                    { this.EntityType.ReviewFeedAttributeAdvancedUrlValue, this.ReviewFeedAttributeAdvancedUrlValue },
                    { this.EntityType.ReviewFeedAttributeAdvancedMobileUrlValue, this.ReviewFeedAttributeAdvancedMobileUrlValue },
                    { this.EntityType.ReviewFeedAttributeTrackingUrlValue, this.ReviewFeedAttributeTrackingUrlValue },
                    { this.EntityType.ReviewCustomParameters, this.ReviewCustomParameters },
                    { this.EntityType.ReviewFeedAttributePhoneValue, this.ReviewFeedAttributePhoneValue },
                    { this.EntityType.FeedAttributeStructuredSnippetHeader, this.FeedAttributeStructuredSnippetHeader },
                    { this.EntityType.FeedAttributeStructuredSnippetValues, this.FeedAttributeStructuredSnippetValues },
                    { this.EntityType.ReviewFeedAttributeStructuredSnippetHeader, this.ReviewFeedAttributeStructuredSnippetHeader },
                    { this.EntityType.ReviewFeedAttributeStructuredSnippetValues, this.ReviewFeedAttributeStructuredSnippetValues },
                    { this.EntityType.TrademarkStatus, this.TrademarkStatus },
                    { this.EntityType.InvalidedTrademarks, this.InvalidedTrademarks },
            };
        }

        /// <summary>
        /// This map is keyed by each property's Column rather than by the property itself. If two
        /// properties ever resolved to the same ColumnInfo, Add would throw an ArgumentException
        /// while the dictionary is being built.
        /// </summary>
        public Dictionary<ColumnInfo, object> GetColumnValues()
        {
            // An empty nullable field still gets an entry. For example, when PlaceholderType is
            // null, the map holds the PlaceholderType column mapped to null instead of leaving the
            // key out.
            return new Dictionary<ColumnInfo, object>
            {
                    { this.EntityType.Id.Column, this.Id },
                    { this.EntityType.FeedItemId.Column, this.FeedItemId },
                    { this.EntityType.AccountId.Column, this.AccountId },
                    { this.EntityType.ApprovalStatus.Column, this.ApprovalStatus },
                    { this.EntityType.DisapprovalReasonCodes.Column, this.DisapprovalReasonCodes },
                    { this.EntityType.PlaceholderType.Column, this.PlaceholderType },
                    { this.EntityType.FeedAttributeTextValue.Column, this.FeedAttributeTextValue },
                    { this.EntityType.FeedAttributeUrlValue.Column, this.FeedAttributeUrlValue },
                    { this.EntityType.FeedAttributePhoneValue.Column, this.FeedAttributePhoneValue },
                    { this.EntityType.DevicePreference.Column, this.DevicePreference },
                    { this.EntityType.DlDate.Column, this.DlDate },
                    { this.EntityType.Shape.Column, this.Shape },
                    { this.EntityType.Status.Column, this.Status },
                    { this.EntityType.ReflectedDate.Column, this.ReflectedDate },
                    { this.EntityType.ErrorColumnInfo.Column, this.ErrorColumnInfo },
                    { this.EntityType.StartDate.Column, this.StartDate },
                    { this.EntityType.EndDate.Column, this.EndDate },
                    { this.EntityType.Scheduling.Column, this.Scheduling },
                    { this.EntityType.DlStartDate.Column, this.DlStartDate },
                    { this.EntityType.DlEndDate.Column, this.DlEndDate },
                    { this.EntityType.ErrorBit.Column, this.ErrorBit },
                    { this.EntityType.FeedItemTrackId.Column, this.FeedItemTrackId },
                    { this.EntityType.FeedAttributeAdvancedUrlValue.Column, this.FeedAttributeAdvancedUrlValue },
                    { this.EntityType.FeedAttributeAdvancedMobileUrlValue.Column, this.FeedAttributeAdvancedMobileUrlValue },
                    { this.EntityType.FeedAttributeTrackingUrlValue.Column, this.FeedAttributeTrackingUrlValue },
                    { this.EntityType.CustomParameters.Column, this.CustomParameters },
                    { this.EntityType.Advanced.Column, this.Advanced },
                    { this.EntityType.ReviewFeedAttributeTextValue.Column, this.ReviewFeedAttributeTextValue },
                    { this.EntityType.ReviewFeedAttributeUrlValue.Column, this.ReviewFeedAttributeUrlValue },
                    { this.EntityType.ReviewFeedAttributeAdvancedUrlValue.Column, this.ReviewFeedAttributeAdvancedUrlValue },
                    { this.EntityType.ReviewFeedAttributeAdvancedMobileUrlValue.Column, this.ReviewFeedAttributeAdvancedMobileUrlValue },
                    { this.EntityType.ReviewFeedAttributeTrackingUrlValue.Column, this.ReviewFeedAttributeTrackingUrlValue },
                    { this.EntityType.ReviewCustomParameters.Column, this.ReviewCustomParameters },
                    { this.EntityType.ReviewFeedAttributePhoneValue.Column, this.ReviewFeedAttributePhoneValue },
                    { this.EntityType.FeedAttributeStructuredSnippetHeader.Column, this.FeedAttributeStructuredSnippetHeader },
                    { this.EntityType.FeedAttributeStructuredSnippetValues.Column, this.FeedAttributeStructuredSnippetValues },
                    { this.EntityType.ReviewFeedAttributeStructuredSnippetHeader.Column, this.ReviewFeedAttributeStructuredSnippetHeader },
                    { this.EntityType.ReviewFeedAttributeStructuredSnippetValues.Column, this.ReviewFeedAttributeStructuredSnippetValues },
                    { this.EntityType.TrademarkStatus.Column, this.TrademarkStatus },
                    { this.EntityType.InvalidedTrademarks.Column, this.InvalidedTrademarks },
            };
        }

        /// <summary>
        /// Entries are applied one at a time with no rollback. If a key is unknown or a value fails
        /// conversion, the exception leaves the earlier entries already assigned and the later ones
        /// untouched.
        /// </summary>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // An empty dictionary changes nothing. A null dictionary throws NullReferenceException
            // before any field is touched.
            foreach (var e in values)
            {
                // Each entry goes through the same name switch as a single call. A key of
                // CampaignCount or AdGroupCount therefore stops the loop with an
                // ArgumentException.
                this.SetPropertyValue(e.Key, e.Value);
            }
        }

        /// <summary>
        /// The property names are matched exactly and are case-sensitive, and they must stay in
        /// step with GetPropertyValue and HasProperty. Non-nullable members such as Id, FeedItemId
        /// and AccountId need a non-null value, because Convert.ChangeType cannot turn null into a
        /// value type and throws InvalidCastException. String members accept null and keep it as
        /// null.
        /// </summary>
        public void SetPropertyValue(string propertyName, object value)
        {
            // Names are matched as exact strings. A null name falls to the default case, and its
            // message is then only the fixed suffix, because concatenating null adds nothing.
            switch (propertyName)
            {
                case "Id":
                    // Conversion goes through IConvertible. A string such as "42" is parsed using
                    // the current culture, and a value outside the range of long throws
                    // OverflowException.
                    this.Id = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "FeedItemId":
                    // Converting a floating value rounds to the nearest whole number, with halves
                    // going to the even one. For example, 3.7 becomes 4 and 2.5 becomes 2.
                    this.FeedItemId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "AccountId":
                    // A boxed int such as 7 is widened to 7L by this conversion, whereas a direct
                    // unboxing cast of a boxed int to long would throw InvalidCastException.
                    this.AccountId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "ApprovalStatus":
                    // Enum.ToObject accepts an integral number or an enum value but throws on a
                    // string. It does not check that the number is a defined member, so for
                    // example 99 becomes an ApprovalStatus holding 99.
                    this.ApprovalStatus = value == null ? (ApprovalStatus?)null : (ApprovalStatus)Enum.ToObject(typeof(ApprovalStatus), value);
                    break;
                case "DisapprovalReasonCodes":
                    // A null value stays null. Any other value becomes text through IConvertible,
                    // so the int 3 becomes "3". A value that is not already a string and does not
                    // implement IConvertible throws InvalidCastException.
                    this.DisapprovalReasonCodes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "PlaceholderType":
                    // Null is tested first so that a missing value becomes null instead of
                    // reaching Convert.ChangeType for int. A value outside the int range throws
                    // OverflowException.
                    this.PlaceholderType = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int));
                    break;
                case "FeedAttributeTextValue":
                    this.FeedAttributeTextValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "FeedAttributeUrlValue":
                    this.FeedAttributeUrlValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "FeedAttributePhoneValue":
                    this.FeedAttributePhoneValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DevicePreference":
                    // This uses the same null-first pattern as ApprovalStatus. A boxed
                    // InputDevicePreference passes through unchanged, so a value read by
                    // GetPropertyValue can be written back as it is.
                    this.DevicePreference = value == null ? (InputDevicePreference?)null : (InputDevicePreference?)Enum.ToObject(typeof(InputDevicePreference), value);
                    break;
                case "DlDate":
                    this.DlDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Shape":
                    // If AdjustValuesForAddDefault runs after this call, it replaces the Shape set
                    // here with EntityShape.Add.
                    this.Shape = value == null ? (EntityShape?)null : (EntityShape?)Enum.ToObject(typeof(EntityShape), value);
                    break;
                case "Status":
                    this.Status = value == null ? (EntityStatus?)null : (EntityStatus?)Enum.ToObject(typeof(EntityStatus), value);
                    break;
                case "ReflectedDate":
                    this.ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ErrorColumnInfo":
                    // Null becomes null. A string such as "5" is parsed to 5, and non-numeric text
                    // throws FormatException.
                    this.ErrorColumnInfo = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int));
                    break;
                case "StartDate":
                    // A string value is parsed as a date using the current culture, so the same
                    // text can give different dates on different machines.
                    this.StartDate = value == null ? (DateTime?)null : (DateTime?)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "EndDate":
                    // A DateTime input is returned unchanged by Convert.ChangeType, so only string
                    // inputs depend on the current culture.
                    this.EndDate = value == null ? (DateTime?)null : (DateTime?)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "Scheduling":
                    // Kept as text, with no parsing on the way in.
                    this.Scheduling = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DlStartDate":
                    this.DlStartDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DlEndDate":
                    this.DlEndDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ErrorBit":
                    // Enum.ToObject does not test defined members or flag combinations, so any
                    // integral input is stored as given.
                    this.ErrorBit = value == null ? (ErrorBit?)null : (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value);
                    break;
                case "FeedItemTrackId":
                    // A null input leaves FeedItemTrackId empty. A number beyond the long range,
                    // such as a large ulong, throws OverflowException.
                    this.FeedItemTrackId = value == null ? (long?)null : (long?)Convert.ChangeType(value, typeof(long));
                    break;
                case "FeedAttributeAdvancedUrlValue":
                    this.FeedAttributeAdvancedUrlValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "FeedAttributeAdvancedMobileUrlValue":
                    this.FeedAttributeAdvancedMobileUrlValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "FeedAttributeTrackingUrlValue":
                    this.FeedAttributeTrackingUrlValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "CustomParameters":
                    this.CustomParameters = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Advanced":
                    this.Advanced = value == null ? (AdvancedFlag?)null : (AdvancedFlag?)Enum.ToObject(typeof(AdvancedFlag), value);
                    break;
                case "ReviewFeedAttributeTextValue":
                    this.ReviewFeedAttributeTextValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReviewFeedAttributeUrlValue":
                    this.ReviewFeedAttributeUrlValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReviewFeedAttributeAdvancedUrlValue":
                    this.ReviewFeedAttributeAdvancedUrlValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReviewFeedAttributeAdvancedMobileUrlValue":
                    this.ReviewFeedAttributeAdvancedMobileUrlValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReviewFeedAttributeTrackingUrlValue":
                    this.ReviewFeedAttributeTrackingUrlValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReviewCustomParameters":
                    this.ReviewCustomParameters = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReviewFeedAttributePhoneValue":
                    this.ReviewFeedAttributePhoneValue = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "FeedAttributeStructuredSnippetHeader":
                    // The header and its values are set under separate names. A caller that sends
                    // only the header leaves the values string as it was.
                    this.FeedAttributeStructuredSnippetHeader = value == null ? (StructuredSnippetHeader?)null : (StructuredSnippetHeader?)Enum.ToObject(typeof(StructuredSnippetHeader), value);
                    break;
                case "FeedAttributeStructuredSnippetValues":
                    this.FeedAttributeStructuredSnippetValues = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReviewFeedAttributeStructuredSnippetHeader":
                    this.ReviewFeedAttributeStructuredSnippetHeader = value == null ? (StructuredSnippetHeader?)null : (StructuredSnippetHeader?)Enum.ToObject(typeof(StructuredSnippetHeader), value);
                    break;
                case "ReviewFeedAttributeStructuredSnippetValues":
                    this.ReviewFeedAttributeStructuredSnippetValues = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "TrademarkStatus":
                    this.TrademarkStatus = value == null ? (LocalTrademarkStatus?)null : (LocalTrademarkStatus?)Enum.ToObject(typeof(LocalTrademarkStatus), value);
                    break;
                case "InvalidedTrademarks":
                    this.InvalidedTrademarks = (string)Convert.ChangeType(value, typeof(string));
                    break;
                default:
                    // Any name not listed above throws, including CampaignCount and AdGroupCount.
                    // The message is the property name followed by the text stating that it cannot
                    // be set.
                    throw new ArgumentException((propertyName) + ("は設定できません。"));
            }
        }

        /// <summary>
        /// This returns boxed values, so an empty nullable comes back as null, not as a nullable
        /// wrapper.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            // A null name also reaches the default case, so GetPropertyValue(null) throws
            // ArgumentException.
            switch (propertyName)
            {
                case "Id":
                    // Returned boxed as a long. A caller must unbox it as long, because casting
                    // the object straight to int throws InvalidCastException.
                    return this.Id;
                case "FeedItemId":
                    return this.FeedItemId;
                case "AccountId":
                    return this.AccountId;
                case "ApprovalStatus":
                    // A set value comes back as a boxed ApprovalStatus. SetPropertyValue accepts
                    // that again through Enum.ToObject, so get and set round-trip.
                    return this.ApprovalStatus;
                case "DisapprovalReasonCodes":
                    return this.DisapprovalReasonCodes;
                case "PlaceholderType":
                    return this.PlaceholderType;
                case "FeedAttributeTextValue":
                    return this.FeedAttributeTextValue;
                case "FeedAttributeUrlValue":
                    return this.FeedAttributeUrlValue;
                case "FeedAttributePhoneValue":
                    return this.FeedAttributePhoneValue;
                case "DevicePreference":
                    return this.DevicePreference;
                case "DlDate":
                    return this.DlDate;
                case "Shape":
                    return this.Shape;
                case "Status":
                    return this.Status;
                case "ReflectedDate":
                    return this.ReflectedDate;
                case "ErrorColumnInfo":
                    return this.ErrorColumnInfo;
                case "StartDate":
                    // A DateTime read here and passed back to SetPropertyValue is kept as it is.
                    // Because the value is already a DateTime, no culture-dependent parsing
                    // happens.
                    return this.StartDate;
                case "EndDate":
                    return this.EndDate;
                case "Scheduling":
                    return this.Scheduling;
                case "DlStartDate":
                    return this.DlStartDate;
                case "DlEndDate":
                    return this.DlEndDate;
                case "ErrorBit":
                    return this.ErrorBit;
                case "FeedItemTrackId":
                    return this.FeedItemTrackId;
                case "FeedAttributeAdvancedUrlValue":
                    return this.FeedAttributeAdvancedUrlValue;
                case "FeedAttributeAdvancedMobileUrlValue":
                    return this.FeedAttributeAdvancedMobileUrlValue;
                case "FeedAttributeTrackingUrlValue":
                    return this.FeedAttributeTrackingUrlValue;
                case "CustomParameters":
                    return this.CustomParameters;
                case "Advanced":
                    return this.Advanced;
                case "ReviewFeedAttributeTextValue":
                    return this.ReviewFeedAttributeTextValue;
                case "ReviewFeedAttributeUrlValue":
                    return this.ReviewFeedAttributeUrlValue;
                case "ReviewFeedAttributeAdvancedUrlValue":
                    return this.ReviewFeedAttributeAdvancedUrlValue;
                case "ReviewFeedAttributeAdvancedMobileUrlValue":
                    return this.ReviewFeedAttributeAdvancedMobileUrlValue;
                case "ReviewFeedAttributeTrackingUrlValue":
                    return this.ReviewFeedAttributeTrackingUrlValue;
                case "ReviewCustomParameters":
                    return this.ReviewCustomParameters;
                case "ReviewFeedAttributePhoneValue":
                    return this.ReviewFeedAttributePhoneValue;
                case "FeedAttributeStructuredSnippetHeader":
                    return this.FeedAttributeStructuredSnippetHeader;
                case "FeedAttributeStructuredSnippetValues":
                    return this.FeedAttributeStructuredSnippetValues;
                case "ReviewFeedAttributeStructuredSnippetHeader":
                    return this.ReviewFeedAttributeStructuredSnippetHeader;
                case "ReviewFeedAttributeStructuredSnippetValues":
                    return this.ReviewFeedAttributeStructuredSnippetValues;
                case "TrademarkStatus":
                    return this.TrademarkStatus;
                case "InvalidedTrademarks":
                    return this.InvalidedTrademarks;
                default:
                    // An unknown name throws an ArgumentException whose message is only the name.
                    // Call HasProperty first to test a name without catching the exception.
                    throw new ArgumentException((propertyName));
            }
        }

        /// <summary>
        /// The names here must match the cases in SetPropertyValue and GetPropertyValue exactly. A
        /// name that returns true here but is missing from either switch would make that method
        /// throw.
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            // A null name matches no case and returns false. So do CampaignCount and AdGroupCount,
            // which are properties of this class but not part of the mapped set.
            switch (propertyName)
            {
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
                    // The 40 names that fall through to true are exactly the fields held in the
                    // three maps, GetDefault and Clone.
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Every mapped property takes its InitialValue from the SharedCallout entry in EntityInfo,
        /// so the defaults live there and not in this class. CampaignCount and AdGroupCount stay
        /// null.
        /// </summary>
        public static SharedCallout GetDefault()
        {
            // GetDefault does not call AdjustValuesForAddDefault. Shape, Status, ErrorColumnInfo
            // and ErrorBit therefore hold their InitialValue entries here, not the values set for
            // an add.
            return new SharedCallout
            {
                Id = EntityInfo.SponsoredSearch.SharedCallout.Id.InitialValue,
                FeedItemId = EntityInfo.SponsoredSearch.SharedCallout.FeedItemId.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.SharedCallout.AccountId.InitialValue,
                ApprovalStatus = EntityInfo.SponsoredSearch.SharedCallout.ApprovalStatus.InitialValue,
                DisapprovalReasonCodes = EntityInfo.SponsoredSearch.SharedCallout.DisapprovalReasonCodes.InitialValue,
                PlaceholderType = EntityInfo.SponsoredSearch.SharedCallout.PlaceholderType.InitialValue,
                FeedAttributeTextValue = EntityInfo.SponsoredSearch.SharedCallout.FeedAttributeTextValue.InitialValue,
                FeedAttributeUrlValue = EntityInfo.SponsoredSearch.SharedCallout.FeedAttributeUrlValue.InitialValue,
                FeedAttributePhoneValue = EntityInfo.SponsoredSearch.SharedCallout.FeedAttributePhoneValue.InitialValue,
                DevicePreference = EntityInfo.SponsoredSearch.SharedCallout.DevicePreference.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.SharedCallout.DlDate.InitialValue,
                Shape = EntityInfo.SponsoredSearch.SharedCallout.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.SharedCallout.Status.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.SharedCallout.ReflectedDate.InitialValue,
                ErrorColumnInfo = EntityInfo.SponsoredSearch.SharedCallout.ErrorColumnInfo.InitialValue,
                StartDate = EntityInfo.SponsoredSearch.SharedCallout.StartDate.InitialValue,
                EndDate = EntityInfo.SponsoredSearch.SharedCallout.EndDate.InitialValue,
                Scheduling = EntityInfo.SponsoredSearch.SharedCallout.Scheduling.InitialValue,
                DlStartDate = EntityInfo.SponsoredSearch.SharedCallout.DlStartDate.InitialValue,
                DlEndDate = EntityInfo.SponsoredSearch.SharedCallout.DlEndDate.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.SharedCallout.ErrorBit.InitialValue,
                FeedItemTrackId = EntityInfo.SponsoredSearch.SharedCallout.FeedItemTrackId.InitialValue,
                FeedAttributeAdvancedUrlValue = EntityInfo.SponsoredSearch.SharedCallout.FeedAttributeAdvancedUrlValue.InitialValue,
                FeedAttributeAdvancedMobileUrlValue = EntityInfo.SponsoredSearch.SharedCallout.FeedAttributeAdvancedMobileUrlValue.InitialValue,
                FeedAttributeTrackingUrlValue = EntityInfo.SponsoredSearch.SharedCallout.FeedAttributeTrackingUrlValue.InitialValue,
                CustomParameters = EntityInfo.SponsoredSearch.SharedCallout.CustomParameters.InitialValue,
                Advanced = EntityInfo.SponsoredSearch.SharedCallout.Advanced.InitialValue,
                ReviewFeedAttributeTextValue = EntityInfo.SponsoredSearch.SharedCallout.ReviewFeedAttributeTextValue.InitialValue,
                ReviewFeedAttributeUrlValue = EntityInfo.SponsoredSearch.SharedCallout.ReviewFeedAttributeUrlValue.InitialValue,
                ReviewFeedAttributeAdvancedUrlValue = EntityInfo.SponsoredSearch.SharedCallout.ReviewFeedAttributeAdvancedUrlValue.InitialValue,
                ReviewFeedAttributeAdvancedMobileUrlValue = EntityInfo.SponsoredSearch.SharedCallout.ReviewFeedAttributeAdvancedMobileUrlValue.InitialValue,
                ReviewFeedAttributeTrackingUrlValue = EntityInfo.SponsoredSearch.SharedCallout.ReviewFeedAttributeTrackingUrlValue.InitialValue,
                ReviewCustomParameters = EntityInfo.SponsoredSearch.SharedCallout.ReviewCustomParameters.InitialValue,
                ReviewFeedAttributePhoneValue = EntityInfo.SponsoredSearch.SharedCallout.ReviewFeedAttributePhoneValue.InitialValue,
                FeedAttributeStructuredSnippetHeader = EntityInfo.SponsoredSearch.SharedCallout.FeedAttributeStructuredSnippetHeader.InitialValue,
                FeedAttributeStructuredSnippetValues = EntityInfo.SponsoredSearch.SharedCallout.FeedAttributeStructuredSnippetValues.InitialValue,
                ReviewFeedAttributeStructuredSnippetHeader = EntityInfo.SponsoredSearch.SharedCallout.ReviewFeedAttributeStructuredSnippetHeader.InitialValue,
                ReviewFeedAttributeStructuredSnippetValues = EntityInfo.SponsoredSearch.SharedCallout.ReviewFeedAttributeStructuredSnippetValues.InitialValue,
                TrademarkStatus = EntityInfo.SponsoredSearch.SharedCallout.TrademarkStatus.InitialValue,
                InvalidedTrademarks = EntityInfo.SponsoredSearch.SharedCallout.InvalidedTrademarks.InitialValue,
            };
        }

        /// <summary>
        /// All copied members are value types or strings, so the copy shares no mutable state with
        /// this instance. CampaignCount and AdGroupCount are not copied and stay null in the
        /// result.
        /// </summary>
        public IEntity Clone()
        {
            // The copy keeps Id and FeedItemId, so its Pk and EntityId match the source. The
            // result is typed as IEntity and needs a cast to reach SharedCallout members.
            return new SharedCallout
            {
                Id = this.Id,
                FeedItemId = this.FeedItemId,
                AccountId = this.AccountId,
                ApprovalStatus = this.ApprovalStatus,
                DisapprovalReasonCodes = this.DisapprovalReasonCodes,
                PlaceholderType = this.PlaceholderType,
                FeedAttributeTextValue = this.FeedAttributeTextValue,
                FeedAttributeUrlValue = this.FeedAttributeUrlValue,
                FeedAttributePhoneValue = this.FeedAttributePhoneValue,
                DevicePreference = this.DevicePreference,
                DlDate = this.DlDate,
                Shape = this.Shape,
                Status = this.Status,
                ReflectedDate = this.ReflectedDate,
                ErrorColumnInfo = this.ErrorColumnInfo,
                StartDate = this.StartDate,
                EndDate = this.EndDate,
                Scheduling = this.Scheduling,
                DlStartDate = this.DlStartDate,
                DlEndDate = this.DlEndDate,
                ErrorBit = this.ErrorBit,
                FeedItemTrackId = this.FeedItemTrackId,
                FeedAttributeAdvancedUrlValue = this.FeedAttributeAdvancedUrlValue,
                FeedAttributeAdvancedMobileUrlValue = this.FeedAttributeAdvancedMobileUrlValue,
                FeedAttributeTrackingUrlValue = this.FeedAttributeTrackingUrlValue,
                CustomParameters = this.CustomParameters,
                Advanced = this.Advanced,
                ReviewFeedAttributeTextValue = this.ReviewFeedAttributeTextValue,
                ReviewFeedAttributeUrlValue = this.ReviewFeedAttributeUrlValue,
                ReviewFeedAttributeAdvancedUrlValue = this.ReviewFeedAttributeAdvancedUrlValue,
                ReviewFeedAttributeAdvancedMobileUrlValue = this.ReviewFeedAttributeAdvancedMobileUrlValue,
                ReviewFeedAttributeTrackingUrlValue = this.ReviewFeedAttributeTrackingUrlValue,
                ReviewCustomParameters = this.ReviewCustomParameters,
                ReviewFeedAttributePhoneValue = this.ReviewFeedAttributePhoneValue,
                FeedAttributeStructuredSnippetHeader = this.FeedAttributeStructuredSnippetHeader,
                FeedAttributeStructuredSnippetValues = this.FeedAttributeStructuredSnippetValues,
                ReviewFeedAttributeStructuredSnippetHeader = this.ReviewFeedAttributeStructuredSnippetHeader,
                ReviewFeedAttributeStructuredSnippetValues = this.ReviewFeedAttributeStructuredSnippetValues,
                TrademarkStatus = this.TrademarkStatus,
                InvalidedTrademarks = this.InvalidedTrademarks,
            };
        }

        /// <summary>
        /// A record being added is marked Added and Active, with its error state cleared:
        /// ErrorColumnInfo is set to 0 and ErrorBit to NoError. This keeps any error or state flags
        /// copied from a source record from carrying over to the new one.
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
            // Only four fields change here. The ids and all feed attribute values stay as they
            // were, so an added copy keeps the source's Id, FeedItemId and AccountId.
            this.Shape = EntityShape.Add;
            // PreUpload is the status every added record starts from here, whatever Status the
            // record held before.
            this.Status = EntityStatus.PreUpload;
            // Set to 0 rather than null, so after an add GetPropertyValue returns a boxed 0 for
            // this field.
            this.ErrorColumnInfo = 0;
            // The full namespace names the enum type and its None member. Together with the
            // ErrorColumnInfo reset, this clears both error fields.
            this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
        }

        /// <summary>
        /// An update leaves every value as it is, so the existing shape, status and error fields
        /// are kept.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
