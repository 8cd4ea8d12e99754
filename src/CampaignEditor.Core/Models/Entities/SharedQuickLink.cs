/*
 * Holds one shared quick link record as forty stored properties and exposes them generically
 * through the IEntity members. Values go out as dictionaries keyed by property descriptor or by
 * column, or one at a time by name. They come in by name through SetPropertyValue, which converts
 * each raw object to the declared type before assigning it. Every key comes from the single
 * descriptor object returned by EntityInfo.SponsoredSearch.SharedQuickLink, and GetDefault also
 * takes its starting values from that descriptor. CampaignCount and AdGroupCount are plain
 * settable strings that no dictionary, name switch, default or copy path touches.
 */
using System;
using System.Reactive.Linq;
using System.Collections.Generic;
using CampaignEditor.Data;

namespace CampaignEditor.Models.Entities 
{ 
    /// <summary>
    /// SharedQuickLink
    /// </summary>
    [Entity("SponsoredSearch", "SharedQuickLink")]
    public class SharedQuickLink : EntityBase, IEntity, IHasEntityId
    { 
        #region public 
        #region プロパティ 
        /// <summary>
        /// Pk exposes the record's own Id and has no setter. Assigning Id changes Pk as well.
        /// </summary>
        public long Pk
        {
            // Reads through to Id on every call and stores nothing of its own. SetPropertyValue
            // has no "Pk" case, so a write by name has to use "Id".
            get { return this.Id; }
        }
        /// <summary>
        /// Id is a non-nullable long. An instance built with new therefore holds 0 here until
        /// GetDefault, SetPropertyValue or an initializer supplies another value.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// FeedItemId is the value reported as EntityId, and it is kept apart from Id, which backs
        /// Pk.
        /// </summary>
        public long FeedItemId { get; set; }
        /// <summary>
        /// AccountId is non-nullable like Id and FeedItemId. A null written to it by name is
        /// rejected rather than stored, unlike the nullable fields that follow.
        /// </summary>
        public long AccountId { get; set; }
        /// <summary>
        /// A null here means no status is held. GetPropertyValue returns that as a null object, and
        /// a set value comes back boxed as the plain enum rather than as a nullable.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.ApprovalStatus? ApprovalStatus { get; set; }
        /// <summary>
        /// Held as a single string. This class neither splits nor validates it, so whatever text is
        /// assigned is kept and returned unchanged.
        /// </summary>
        public string DisapprovalReasonCodes { get; set; }
        /// <summary>
        /// Nullable int. A write by name converts through Convert.ChangeType, so a boxed long 7
        /// becomes 7, while a boxed long larger than int.MaxValue throws OverflowException.
        /// </summary>
        public int? PlaceholderType { get; set; }
        /// <summary>
        /// The text, URL and phone values are free strings. A non-string written by name is turned
        /// into its text form, so a boxed int 5 is stored as "5".
        /// </summary>
        public string FeedAttributeTextValue { get; set; }
        public string FeedAttributeUrlValue { get; set; }
        public string FeedAttributePhoneValue { get; set; }
        /// <summary>
        /// Nullable enum, written by name through Enum.ToObject like the other enum properties, so
        /// an integer without a named member is still stored.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference? DevicePreference { get; set; }
        /// <summary>
        /// Kept as text and never parsed in this class, unlike StartDate and EndDate, which hold
        /// DateTime values.
        /// </summary>
        public string DlDate { get; set; }
        /// <summary>
        /// AdjustValuesForAddDefault sets this to EntityShape.Add. Otherwise it holds whatever
        /// GetDefault, a copy or a write by name gave it.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.EntityShape? Shape { get; set; }
        /// <summary>
        /// AdjustValuesForAddDefault sets this to EntityStatus.PreUpload alongside the Add shape.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? Status { get; set; }
        /// <summary>
        /// A string like DlDate, so any date text stored here is compared or parsed only by code
        /// outside this class.
        /// </summary>
        public string ReflectedDate { get; set; }
        /// <summary>
        /// Nullable int that AdjustValuesForAddDefault sets to 0, not to null, so an added record
        /// reports a value here.
        /// </summary>
        public int? ErrorColumnInfo { get; set; }
        /// <summary>
        /// The start and end dates are held as nullable DateTime values, while DlStartDate and
        /// DlEndDate below are held as plain strings.
        /// </summary>
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// Written by name through the same DateTime conversion as StartDate. A null clears it, and
        /// a DateTime is stored as given.
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Free text. Nothing in this class relates it to StartDate or EndDate.
        /// </summary>
        public string Scheduling { get; set; }
        /// <summary>
        /// DlStartDate and DlEndDate hold text only. Setting StartDate does not update them, and
        /// setting them does not update StartDate or EndDate.
        /// </summary>
        public string DlStartDate { get; set; }
        public string DlEndDate { get; set; }
        /// <summary>
        /// AdjustValuesForAddDefault sets this to ErrorBit.None. Through SetPropertyValue, any
        /// integral value, including combined ones, converts without a range check.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? ErrorBit { get; set; }
        /// <summary>
        /// Nullable long, separate from FeedItemId. A write by name converts through
        /// Convert.ChangeType to long, so a boxed int 12 is stored as 12L and a null clears it.
        /// </summary>
        public long? FeedItemTrackId { get; set; }
        /// <summary>
        /// The advanced URL, mobile URL and tracking URL values are plain strings. They follow the
        /// same string conversion as the other text fields when written by name.
        /// </summary>
        public string FeedAttributeAdvancedUrlValue { get; set; }
        public string FeedAttributeAdvancedMobileUrlValue { get; set; }
        public string FeedAttributeTrackingUrlValue { get; set; }
        /// <summary>
        /// Stored as one string. Any inner structure of the parameters is not parsed here.
        /// </summary>
        public string CustomParameters { get; set; }
        /// <summary>
        /// Nullable enum converted by Enum.ToObject when written by name, so a boxed 1 becomes the
        /// member with underlying value 1.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag? Advanced { get; set; }
        /// <summary>
        /// Each Review property pairs with the like-named property that has no Review prefix, so
        /// the two copies are held side by side.
        /// </summary>
        public string ReviewFeedAttributeTextValue { get; set; }
        /// <summary>
        /// Like its non-Review counterpart, this is a plain string. Setting one of the pair never
        /// copies into the other.
        /// </summary>
        public string ReviewFeedAttributeUrlValue { get; set; }
        public string ReviewFeedAttributeAdvancedUrlValue { get; set; }
        public string ReviewFeedAttributeAdvancedMobileUrlValue { get; set; }
        public string ReviewFeedAttributeTrackingUrlValue { get; set; }
        public string ReviewCustomParameters { get; set; }
        /// <summary>
        /// Review copy of FeedAttributePhoneValue. In the dictionaries and switches it comes after
        /// ReviewCustomParameters rather than beside the other Review text fields.
        /// </summary>
        public string ReviewFeedAttributePhoneValue { get; set; }
        /// <summary>
        /// The header is an enum while its values at the next property are a string. Both must be
        /// set separately, and nothing here checks that they agree.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader { get; set; }
        public string FeedAttributeStructuredSnippetValues { get; set; }
        /// <summary>
        /// Uses the same StructuredSnippetHeader enum as FeedAttributeStructuredSnippetHeader, so
        /// values can be copied between the two without conversion.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader { get; set; }
        public string ReviewFeedAttributeStructuredSnippetValues { get; set; }
        /// <summary>
        /// Nullable enum of the LocalTrademarkStatus type. A null means no status is held.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.LocalTrademarkStatus? TrademarkStatus { get; set; }
        /// <summary>
        /// Plain string. Any list of trademarks in it is kept as a single text value.
        /// </summary>
        public string InvalidedTrademarks { get; set; }
        #endregion 
        #region IHasEntityIdの実装 
        
        /// <summary>
        /// EntityId is taken from FeedItemId, not from Id. The same record therefore reports two
        /// different keys, depending on whether it is read as an entity with an id or by its
        /// primary key.
        /// </summary>
        public long EntityId { get { return this.FeedItemId; } }
        #endregion
 
        #region IEntityの実装 
        
        /// <summary>
        /// Returns the shared descriptor from EntityInfo. Every instance yields the same object,
        /// which also supplies the keys and initial values used throughout this class.
        /// </summary>
        public CampaignEditor.SponsoredSearch.SharedQuickLinkEntityType EntityType
        {
            // Every access goes to the shared EntityInfo entry, so the dictionary builders below
            // read this property once per entry: forty reads for each dictionary built.
            get { return EntityInfo.SponsoredSearch.SharedQuickLink; }
        }
        /// <summary>
        /// The explicit interface member forwards to the typed property above, so callers through
        /// IEntity get the same descriptor.
        /// </summary>
        EntityType IEntity.EntityType
        {
            // The interface returns the base EntityType, so callers through IEntity must cast to
            // SharedQuickLinkEntityType to reach the typed descriptors such as FeedItemId.
            get { return this.EntityType; }
        }
        /// <summary>
        /// Builds a new dictionary on every call, keyed by the property descriptors of EntityType,
        /// with one entry per stored property. Nullable properties contribute null values. The
        /// count stays at forty entries, because the extension counts at the end of the class are
        /// not included.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            // Values are boxed at the moment of the call, so the dictionary is a snapshot.
            // Changing a property afterwards does not change the entry, and editing the dictionary
            // does not change the record. Pk is not an entry; its value appears only under the Id
            // descriptor.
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
        /// Produces the same forty pairs as GetPropertyValues. Any entry added to or removed from
        /// one of the two lists has to be mirrored in the other to keep them equal.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
        {
            // The entries and their order are identical to GetPropertyValues. A caller gets a
            // fresh dictionary of its own from either method.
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
        /// Keys this dictionary by the Column of each property descriptor instead of by the
        /// descriptor itself. If two descriptors ever shared one ColumnInfo, the initializer would
        /// throw on the duplicate key.
        /// </summary>
        public Dictionary<ColumnInfo, object> GetColumnValues()
        {
            // Each value is read from the same property as in GetPropertyValues. Only the key
            // changes, from the descriptor to descriptor.Column, so a caller that works at column
            // level gets the same forty values.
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
        /// Applies each entry in the dictionary's enumeration order by calling SetPropertyValue. An
        /// unknown name or a failed conversion throws partway through, and the assignments already
        /// made are kept. An empty dictionary changes nothing.
        /// </summary>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // A null dictionary makes the foreach throw NullReferenceException before any property
            // changes. A dictionary with CampaignCount or AdGroupCount as a key throws when that
            // entry is reached.
            foreach (var v in values)
            {
                // Each pair goes through the same conversion as a single call. Applying the output
                // of GetPropertyValue name by name would round-trip, because each returned value
                // is already of the type its case converts to.
                this.SetPropertyValue(v.Key, v.Value);
            }
        }
        /// <summary>
        /// Converts each incoming value to the declared property type before assigning it.
        /// Non-nullable long properties (Id, FeedItemId, AccountId) have no null guard, so a null
        /// value throws from the unboxing cast instead of being stored. For string properties,
        /// Convert.ChangeType returns null for a null value, so a null clears the field. Nullable
        /// int, long and DateTime properties take an explicit null check, because
        /// Convert.ChangeType cannot target the nullable type itself. Enum properties go through
        /// Enum.ToObject, so the raw value may be a boxed integer of any integral type or a member
        /// of the same enum. For example, a boxed 2 becomes the member whose underlying value is 2,
        /// even if that value has no named member.
        /// </summary>
        public void SetPropertyValue(string propertyName, object value)
        {
           // Each case converts then assigns, so a conversion that throws leaves the property at
           // its previous value.
           switch(propertyName)
           {
           case "Id":
               // Convert.ChangeType accepts any IConvertible source. For example, a boxed int 42
               // becomes 42L, the string "42" is parsed with the current culture to 42L, and the
               // double 2.5 is rounded to the even neighbour 2L.
               this.Id = (long)Convert.ChangeType(value, typeof(long));
               break;
           case "FeedItemId":
               // Same conversion as Id. Because EntityId reads FeedItemId, this assignment is the
               // only way by name to change what EntityId reports.
               this.FeedItemId = (long)Convert.ChangeType(value, typeof(long));
               break;
           case "AccountId":
               // Same long conversion as Id. A value outside the long range, such as a decimal
               // above long.MaxValue, throws OverflowException.
               this.AccountId = (long)Convert.ChangeType(value, typeof(long));
               break;
           case "ApprovalStatus":
               // Enum.ToObject throws ArgumentException when the value is not an integral type or
               // an enum. A string such as "1" is therefore rejected here rather than parsed.
               this.ApprovalStatus = value == null? null : (CampaignEditor.Code.SponsoredSearch.ApprovalStatus?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.ApprovalStatus), value);
               break;
           case "DisapprovalReasonCodes":
               // Convert.ChangeType to string calls ToString with the current culture on any
               // IConvertible value. An object that is not IConvertible and not already a string
               // throws InvalidCastException.
               this.DisapprovalReasonCodes = (string)Convert.ChangeType(value, typeof(string));
               break;
           case "PlaceholderType":
               // The null check comes first because the conversion targets int, not int?. A boxed
               // long 3000000000 exceeds int.MaxValue and throws OverflowException, while a double
               // 3.5 rounds to 4.
               this.PlaceholderType = value == null? null : (int?)Convert.ChangeType(value, typeof(int));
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
               // A null clears the field. Passing a member of a different enum type throws
               // ArgumentException from Enum.ToObject.
               this.DevicePreference = value == null? null : (CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference), value);
               break;
           case "DlDate":
               this.DlDate = (string)Convert.ChangeType(value, typeof(string));
               break;
           case "Shape":
               // Enum.ToObject accepts a boxed integer of any integral width, so a byte 1 and a
               // long 1 both give the member with underlying value 1.
               this.Shape = value == null? null : (CampaignEditor.Code.SponsoredSearch.Common.EntityShape?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityShape), value);
               break;
           case "Status":
               // Converted the same way as Shape. The values AdjustValuesForAddDefault assigns to
               // Shape and Status can also be written here directly by name.
               this.Status = value == null? null : (CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus), value);
               break;
           case "ReflectedDate":
               this.ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
               break;
           case "ErrorColumnInfo":
               // Same nullable int path as PlaceholderType. A boxed 0 stores 0, which is distinct
               // from null.
               this.ErrorColumnInfo = value == null? null : (int?)Convert.ChangeType(value, typeof(int));
               break;
           case "StartDate":
               // Convert.ChangeType accepts a DateTime or a string in the current culture's date
               // format. Other types, or text that cannot be parsed, throw.
               this.StartDate = value == null? null : (DateTime?)Convert.ChangeType(value, typeof(DateTime));
               break;
           case "EndDate":
               // Same as StartDate. A string is parsed with the current culture, so a text date
               // can give a different DateTime when the culture changes.
               this.EndDate = value == null? null : (DateTime?)Convert.ChangeType(value, typeof(DateTime));
               break;
           case "Scheduling":
               this.Scheduling = (string)Convert.ChangeType(value, typeof(string));
               break;
           case "DlStartDate":
               // Only strings pass through unchanged. A DateTime written here is turned into its
               // current-culture text form, not kept as a DateTime.
               this.DlStartDate = (string)Convert.ChangeType(value, typeof(string));
               break;
           case "DlEndDate":
               this.DlEndDate = (string)Convert.ChangeType(value, typeof(string));
               break;
           case "ErrorBit":
               // The null check runs before Enum.ToObject, since Enum.ToObject cannot take a null
               // value.
               this.ErrorBit = value == null? null : (CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit), value);
               break;
           case "FeedItemTrackId":
               // Converts to long and then wraps as long?. A boxed int 5 becomes 5L, and a null
               // clears the field.
               this.FeedItemTrackId = value == null? null : (long?)Convert.ChangeType(value, typeof(long));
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
               // Plain string conversion. Any object whose ToString gives the parameter text can
               // be stored, as long as it is IConvertible.
               this.CustomParameters = (string)Convert.ChangeType(value, typeof(string));
               break;
           case "Advanced":
               // Same enum conversion as the other enum cases, so an integral value with no named
               // member is stored without error.
               this.Advanced = value == null? null : (CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag), value);
               break;
           case "ReviewFeedAttributeTextValue":
               // Each Review case mirrors its non-Review counterpart exactly. Writing one never
               // touches the other.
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
               // Same string conversion as FeedAttributePhoneValue.
               this.ReviewFeedAttributePhoneValue = (string)Convert.ChangeType(value, typeof(string));
               break;
           case "FeedAttributeStructuredSnippetHeader":
               // Converted with the StructuredSnippetHeader type, the same enum used for the
               // Review header below.
               this.FeedAttributeStructuredSnippetHeader = value == null? null : (CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader), value);
               break;
           case "FeedAttributeStructuredSnippetValues":
               // The values are stored as one string. Converting a collection object fails unless
               // it is IConvertible.
               this.FeedAttributeStructuredSnippetValues = (string)Convert.ChangeType(value, typeof(string));
               break;
           case "ReviewFeedAttributeStructuredSnippetHeader":
               // Same conversion as FeedAttributeStructuredSnippetHeader, applied only to the
               // Review copy.
               this.ReviewFeedAttributeStructuredSnippetHeader = value == null? null : (CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader), value);
               break;
           case "ReviewFeedAttributeStructuredSnippetValues":
               this.ReviewFeedAttributeStructuredSnippetValues = (string)Convert.ChangeType(value, typeof(string));
               break;
           case "TrademarkStatus":
               // LocalTrademarkStatus conversion. A null clears it, and an integer becomes the
               // matching member.
               this.TrademarkStatus = value == null? null : (CampaignEditor.Code.SponsoredSearch.Common.LocalTrademarkStatus?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.LocalTrademarkStatus), value);
               break;
           case "InvalidedTrademarks":
               // Last stored property. A name after it in the switch falls to the default branch.
               this.InvalidedTrademarks = (string)Convert.ChangeType(value, typeof(string));
               break;
           // The names must match the property names exactly, since the switch compares strings
           // case-sensitively. Any other name, including CampaignCount and AdGroupCount, throws
           // ArgumentException with the name in the message. A null name also reaches this branch.
           default:
               // The message is the name followed by a fixed suffix. With a null name the
               // concatenation gives just the suffix, unlike GetPropertyValue, whose message is
               // the bare name.
               throw new ArgumentException(propertyName + "は設定できません。");
           }
        }
        /// <summary>
        /// Returns the current value boxed as object. Nullable properties that hold no value come
        /// back as null, not as a default of the underlying type. Names follow the same exact-match
        /// rule as SetPropertyValue, and an unknown name throws ArgumentException.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
           // Matches names exactly as SetPropertyValue does, so the name a setter accepts is
           // always the one this getter accepts.
           switch(propertyName)
           {
           case "Id":
               // Non-nullable longs come back boxed as long, so a caller unboxing to int throws
               // InvalidCastException.
               return this.Id;
           case "FeedItemId":
               return this.FeedItemId;
           case "AccountId":
               return this.AccountId;
           case "ApprovalStatus":
               // An unset nullable enum returns null. A set one returns a boxed enum that can be
               // cast straight back to the enum type.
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
               // Returns the DateTime itself, not a text form. DlStartDate is a separate string
               // and is not derived from it.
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
               // Reached for any name not listed, including Pk, CampaignCount, AdGroupCount and
               // null. The exception carries the name as its message.
               throw new ArgumentException(propertyName);
           }
        }
        /// <summary>
        /// Lists the same forty names that SetPropertyValue and GetPropertyValue accept. A name
        /// added to one switch needs to be added to the other two as well, or callers that check
        /// here first will skip it or hit the exception.
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            // Case-sensitive like the other switches, so "id" returns false even though "Id" is
            // accepted.
            switch(propertyName)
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
                // True exactly for the names that SetPropertyValue and GetPropertyValue handle.
                return true;
            default:
                // Returns false for a null name and for the extension counts, so a caller that
                // checks here first skips them instead of throwing.
                return false;
            }
        }

        /// <summary>
        /// Creates a record in which every stored property takes the InitialValue defined on its
        /// descriptor. The two extension counts are not set here and stay null.
        /// </summary>
        public static SharedQuickLink GetDefault()
        {
            // Static, so it reads the descriptor through EntityInfo directly rather than through
            // an instance's EntityType. It does not call AdjustValuesForAddDefault, so Shape,
            // Status, ErrorColumnInfo and ErrorBit keep their descriptor initial values.
            return new SharedQuickLink
            { 
                Id = EntityInfo.SponsoredSearch.SharedQuickLink.Id.InitialValue,
                FeedItemId = EntityInfo.SponsoredSearch.SharedQuickLink.FeedItemId.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.SharedQuickLink.AccountId.InitialValue,
                ApprovalStatus = EntityInfo.SponsoredSearch.SharedQuickLink.ApprovalStatus.InitialValue,
                DisapprovalReasonCodes = EntityInfo.SponsoredSearch.SharedQuickLink.DisapprovalReasonCodes.InitialValue,
                PlaceholderType = EntityInfo.SponsoredSearch.SharedQuickLink.PlaceholderType.InitialValue,
                FeedAttributeTextValue = EntityInfo.SponsoredSearch.SharedQuickLink.FeedAttributeTextValue.InitialValue,
                FeedAttributeUrlValue = EntityInfo.SponsoredSearch.SharedQuickLink.FeedAttributeUrlValue.InitialValue,
                FeedAttributePhoneValue = EntityInfo.SponsoredSearch.SharedQuickLink.FeedAttributePhoneValue.InitialValue,
                DevicePreference = EntityInfo.SponsoredSearch.SharedQuickLink.DevicePreference.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.SharedQuickLink.DlDate.InitialValue,
                Shape = EntityInfo.SponsoredSearch.SharedQuickLink.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.SharedQuickLink.Status.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.SharedQuickLink.ReflectedDate.InitialValue,
                ErrorColumnInfo = EntityInfo.SponsoredSearch.SharedQuickLink.ErrorColumnInfo.InitialValue,
                StartDate = EntityInfo.SponsoredSearch.SharedQuickLink.StartDate.InitialValue,
                EndDate = EntityInfo.SponsoredSearch.SharedQuickLink.EndDate.InitialValue,
                Scheduling = EntityInfo.SponsoredSearch.SharedQuickLink.Scheduling.InitialValue,
                DlStartDate = EntityInfo.SponsoredSearch.SharedQuickLink.DlStartDate.InitialValue,
                DlEndDate = EntityInfo.SponsoredSearch.SharedQuickLink.DlEndDate.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.SharedQuickLink.ErrorBit.InitialValue,
                FeedItemTrackId = EntityInfo.SponsoredSearch.SharedQuickLink.FeedItemTrackId.InitialValue,
                FeedAttributeAdvancedUrlValue = EntityInfo.SponsoredSearch.SharedQuickLink.FeedAttributeAdvancedUrlValue.InitialValue,
                FeedAttributeAdvancedMobileUrlValue = EntityInfo.SponsoredSearch.SharedQuickLink.FeedAttributeAdvancedMobileUrlValue.InitialValue,
                FeedAttributeTrackingUrlValue = EntityInfo.SponsoredSearch.SharedQuickLink.FeedAttributeTrackingUrlValue.InitialValue,
                CustomParameters = EntityInfo.SponsoredSearch.SharedQuickLink.CustomParameters.InitialValue,
                Advanced = EntityInfo.SponsoredSearch.SharedQuickLink.Advanced.InitialValue,
                ReviewFeedAttributeTextValue = EntityInfo.SponsoredSearch.SharedQuickLink.ReviewFeedAttributeTextValue.InitialValue,
                ReviewFeedAttributeUrlValue = EntityInfo.SponsoredSearch.SharedQuickLink.ReviewFeedAttributeUrlValue.InitialValue,
                ReviewFeedAttributeAdvancedUrlValue = EntityInfo.SponsoredSearch.SharedQuickLink.ReviewFeedAttributeAdvancedUrlValue.InitialValue,
                ReviewFeedAttributeAdvancedMobileUrlValue = EntityInfo.SponsoredSearch.SharedQuickLink.ReviewFeedAttributeAdvancedMobileUrlValue.InitialValue,
                ReviewFeedAttributeTrackingUrlValue = EntityInfo.SponsoredSearch.SharedQuickLink.ReviewFeedAttributeTrackingUrlValue.InitialValue,
                ReviewCustomParameters = EntityInfo.SponsoredSearch.SharedQuickLink.ReviewCustomParameters.InitialValue,
                ReviewFeedAttributePhoneValue = EntityInfo.SponsoredSearch.SharedQuickLink.ReviewFeedAttributePhoneValue.InitialValue,
                FeedAttributeStructuredSnippetHeader = EntityInfo.SponsoredSearch.SharedQuickLink.FeedAttributeStructuredSnippetHeader.InitialValue,
                FeedAttributeStructuredSnippetValues = EntityInfo.SponsoredSearch.SharedQuickLink.FeedAttributeStructuredSnippetValues.InitialValue,
                ReviewFeedAttributeStructuredSnippetHeader = EntityInfo.SponsoredSearch.SharedQuickLink.ReviewFeedAttributeStructuredSnippetHeader.InitialValue,
                ReviewFeedAttributeStructuredSnippetValues = EntityInfo.SponsoredSearch.SharedQuickLink.ReviewFeedAttributeStructuredSnippetValues.InitialValue,
                TrademarkStatus = EntityInfo.SponsoredSearch.SharedQuickLink.TrademarkStatus.InitialValue,
                InvalidedTrademarks = EntityInfo.SponsoredSearch.SharedQuickLink.InvalidedTrademarks.InitialValue,
            };
        }

        /// <summary>
        /// Copies every stored property into a new instance. All of them are value types, nullable
        /// value types or immutable strings, so later edits to the copy do not affect this
        /// instance. The extension counts CampaignCount and AdGroupCount are not carried over and
        /// start out null in the copy.
        /// </summary>
        public IEntity Clone()
        {
            // Each property is assigned from this instance in the initializer, so the new object's
            // values match this one's at the moment of the call. Its Pk and EntityId follow from
            // the copied Id and FeedItemId.
            return new SharedQuickLink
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
        /// Marks a record as added with the edit-state fields at NoChange. ErrorColumnInfo is set
        /// to zero and ErrorBit to NoChange, so the record starts with no error state recorded.
        /// </summary>
        protected override void AdjustValuesForAddDefault() 
        {
            // Marks the record as an addition. Only these four properties change, and every other
            // value is left as it was.
            this.Shape = CampaignEditor.Code.SponsoredSearch.Common.EntityShape.Add;
            // The added record starts in the PreUpload status together with the Add shape.
            this.Status = CampaignEditor.Code.SponsoredSearch.Common.EntityStatus.PreUpload;
            // Sets an explicit 0 rather than null, so a reader of
            // GetPropertyValue("ErrorColumnInfo") gets a boxed 0 after this runs.
            this.ErrorColumnInfo = 0;
            // Clears the error flag to ErrorBit.None.
            this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
        }
        /// <summary>
        /// The body is empty, so the update adjustment leaves every property unchanged, including
        /// Shape and Status.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault() 
        {
        }
        #endregion
        #endregion
        #region private 
        #region プロパティ 
        #endregion

        #region メソッド 
        #endregion
        #endregion
        #region internal 
        #region プロパティ 
        #endregion

        #region メソッド 
        #endregion
        #endregion
        #region protected 
        #region プロパティ 
        #endregion

        #region メソッド 
        #endregion
        #endregion 
        #region public 

        // Extersion item.
        // ------------------>
        /// <summary>
        /// キャンペーン数
        /// </summary>
        public string CampaignCount { get; set; }

        /// <summary>
        /// 広告グループ数
        /// </summary>
        public string AdGroupCount { get; set; }
        // <------------------
        #endregion
    } 
} 
