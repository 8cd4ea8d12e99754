/*
 * Holds the editable values of a SharedCallout entity. Construction binds
 * EntityInfo.SponsoredSearch.SharedCallout and an optional id through the base class and then
 * calls Initialize. After that, every property reads and writes one named slot in the base value
 * store. Only Id, FeedItemId and AccountId fall back to 0 when unset; every other property returns
 * null for a missing value. The attribute properties come in two parallel sets, the FeedAttribute
 * values and their Review-prefixed counterparts under separate keys, and setting one never changes
 * its counterpart within this class.
 */
using System;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
	/// <summary>Generated entity edit model.</summary>
	public class SharedCalloutEntryModel : EntityEditModel
	{
		public SharedCalloutEntryModel() : this( null ) {}
		public SharedCalloutEntryModel( long? entityId ) : base( EntityInfo.SponsoredSearch.SharedCallout, entityId ) { Initialize(); }
		#region Proxy properties for base values

		public long Id
		{
			get {return (long)(GetValue( "Id" ) ?? 0L);}
			set {SetValue( "Id" , value );}
		}

		public long FeedItemId
		{
			// FeedItemId reads 0 when unset, while FeedItemTrackId further down is a long? that
			// reads null.
			get {return (long)(GetValue( "FeedItemId" ) ?? 0L);}
			set {SetValue( "FeedItemId" , value );}
		}

		public long AccountId
		{
			get {return (long)(GetValue( "AccountId" ) ?? 0L);}
			set {SetValue( "AccountId" , value );}
		}

		public ApprovalStatus? ApprovalStatus
		{
			get {return (ApprovalStatus?)GetValue( "ApprovalStatus" );}
			set {SetValue( "ApprovalStatus" , value );}
		}

		public string DisapprovalReasonCodes
		{
			// DisapprovalReasonCodes is a single string; this class does not split or parse it
			// into separate codes.
			get {return (string)GetValue( "DisapprovalReasonCodes" );}
			set {SetValue( "DisapprovalReasonCodes" , value );}
		}

		public int? PlaceholderType
		{
			// PlaceholderType is a plain int?, not an enum, so any integer can be stored and read
			// back unchanged.
			get {return (int?)GetValue( "PlaceholderType" );}
			set {SetValue( "PlaceholderType" , value );}
		}

		public string FeedAttributeTextValue
		{
			// Text, URL and phone attributes each have their own string key, and nothing here
			// requires that only one of them is filled.
			get {return (string)GetValue( "FeedAttributeTextValue" );}
			set {SetValue( "FeedAttributeTextValue" , value );}
		}

		public string FeedAttributeUrlValue
		{
			get {return (string)GetValue( "FeedAttributeUrlValue" );}
			set {SetValue( "FeedAttributeUrlValue" , value );}
		}

		public string FeedAttributePhoneValue
		{
			get {return (string)GetValue( "FeedAttributePhoneValue" );}
			set {SetValue( "FeedAttributePhoneValue" , value );}
		}

		public InputDevicePreference? DevicePreference
		{
			get {return (InputDevicePreference?)GetValue( "DevicePreference" );}
			set {SetValue( "DevicePreference" , value );}
		}

		public string DlDate
		{
			get {return (string)GetValue( "DlDate" );}
			set {SetValue( "DlDate" , value );}
		}

		public EntityShape? Shape
		{
			get {return (EntityShape?)GetValue( "Shape" );}
			set {SetValue( "Shape" , value );}
		}

		public EntityStatus? Status
		{
			get {return (EntityStatus?)GetValue( "Status" );}
			set {SetValue( "Status" , value );}
		}

		public string ReflectedDate
		{
			get {return (string)GetValue( "ReflectedDate" );}
			set {SetValue( "ReflectedDate" , value );}
		}

		public int? ErrorColumnInfo
		{
			get {return (int?)GetValue( "ErrorColumnInfo" );}
			set {SetValue( "ErrorColumnInfo" , value );}
		}

		public DateTime? StartDate
		{
			// StartDate and EndDate are DateTime? values, while Scheduling, DlStartDate and
			// DlEndDate are strings; all are stored as given, with no conversion between them.
			get {return (DateTime?)GetValue( "StartDate" );}
			set {SetValue( "StartDate" , value );}
		}

		public DateTime? EndDate
		{
			get {return (DateTime?)GetValue( "EndDate" );}
			set {SetValue( "EndDate" , value );}
		}

		public string Scheduling
		{
			get {return (string)GetValue( "Scheduling" );}
			set {SetValue( "Scheduling" , value );}
		}

		public string DlStartDate
		{
			get {return (string)GetValue( "DlStartDate" );}
			set {SetValue( "DlStartDate" , value );}
		}

		public string DlEndDate
		{
			get {return (string)GetValue( "DlEndDate" );}
			set {SetValue( "DlEndDate" , value );}
		}

		public ErrorBit? ErrorBit
		{
			get {return (ErrorBit?)GetValue( "ErrorBit" );}
			set {SetValue( "ErrorBit" , value );}
		}

		public long? FeedItemTrackId
		{
			get {return (long?)GetValue( "FeedItemTrackId" );}
			set {SetValue( "FeedItemTrackId" , value );}
		}

		public string FeedAttributeAdvancedUrlValue
		{
			get {return (string)GetValue( "FeedAttributeAdvancedUrlValue" );}
			set {SetValue( "FeedAttributeAdvancedUrlValue" , value );}
		}

		public string FeedAttributeAdvancedMobileUrlValue
		{
			get {return (string)GetValue( "FeedAttributeAdvancedMobileUrlValue" );}
			set {SetValue( "FeedAttributeAdvancedMobileUrlValue" , value );}
		}

		public string FeedAttributeTrackingUrlValue
		{
			get {return (string)GetValue( "FeedAttributeTrackingUrlValue" );}
			set {SetValue( "FeedAttributeTrackingUrlValue" , value );}
		}

		public string CustomParameters
		{
			// CustomParameters is stored as one string, so any key and value structure inside it
			// is left to the code that reads or writes it.
			get {return (string)GetValue( "CustomParameters" );}
			set {SetValue( "CustomParameters" , value );}
		}

		public AdvancedFlag? Advanced
		{
			get {return (AdvancedFlag?)GetValue( "Advanced" );}
			set {SetValue( "Advanced" , value );}
		}

		public string ReviewFeedAttributeTextValue
		{
			// Each Review-prefixed property matches a FeedAttribute property, or CustomParameters,
			// in type but uses a different key. Any copying between the two sets has to be done by
			// the caller.
			get {return (string)GetValue( "ReviewFeedAttributeTextValue" );}
			set {SetValue( "ReviewFeedAttributeTextValue" , value );}
		}

		public string ReviewFeedAttributeUrlValue
		{
			get {return (string)GetValue( "ReviewFeedAttributeUrlValue" );}
			set {SetValue( "ReviewFeedAttributeUrlValue" , value );}
		}

		public string ReviewFeedAttributeAdvancedUrlValue
		{
			get {return (string)GetValue( "ReviewFeedAttributeAdvancedUrlValue" );}
			set {SetValue( "ReviewFeedAttributeAdvancedUrlValue" , value );}
		}

		public string ReviewFeedAttributeAdvancedMobileUrlValue
		{
			get {return (string)GetValue( "ReviewFeedAttributeAdvancedMobileUrlValue" );}
			set {SetValue( "ReviewFeedAttributeAdvancedMobileUrlValue" , value );}
		}

		public string ReviewFeedAttributeTrackingUrlValue
		{
			get {return (string)GetValue( "ReviewFeedAttributeTrackingUrlValue" );}
			set {SetValue( "ReviewFeedAttributeTrackingUrlValue" , value );}
		}

		public string ReviewCustomParameters
		{
			get {return (string)GetValue( "ReviewCustomParameters" );}
			set {SetValue( "ReviewCustomParameters" , value );}
		}

		public string ReviewFeedAttributePhoneValue
		{
			get {return (string)GetValue( "ReviewFeedAttributePhoneValue" );}
			set {SetValue( "ReviewFeedAttributePhoneValue" , value );}
		}

		public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
		{
			// The structured snippet header is an enum while its values are one string. The getter
			// unboxes, so the stored object must be a boxed StructuredSnippetHeader or null.
			get {return (StructuredSnippetHeader?)GetValue( "FeedAttributeStructuredSnippetHeader" );}
			set {SetValue( "FeedAttributeStructuredSnippetHeader" , value );}
		}

		public string FeedAttributeStructuredSnippetValues
		{
			get {return (string)GetValue( "FeedAttributeStructuredSnippetValues" );}
			set {SetValue( "FeedAttributeStructuredSnippetValues" , value );}
		}

		public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
		{
			get {return (StructuredSnippetHeader?)GetValue( "ReviewFeedAttributeStructuredSnippetHeader" );}
			set {SetValue( "ReviewFeedAttributeStructuredSnippetHeader" , value );}
		}

		public string ReviewFeedAttributeStructuredSnippetValues
		{
			get {return (string)GetValue( "ReviewFeedAttributeStructuredSnippetValues" );}
			set {SetValue( "ReviewFeedAttributeStructuredSnippetValues" , value );}
		}

		public LocalTrademarkStatus? TrademarkStatus
		{
			get {return (LocalTrademarkStatus?)GetValue( "TrademarkStatus" );}
			set {SetValue( "TrademarkStatus" , value );}
		}

		public string InvalidedTrademarks
		{
			// InvalidedTrademarks is kept as a single string next to TrademarkStatus, and this
			// class does not check that the two agree.
			get {return (string)GetValue( "InvalidedTrademarks" );}
			set {SetValue( "InvalidedTrademarks" , value );}
		}

		#endregion
	}
}
