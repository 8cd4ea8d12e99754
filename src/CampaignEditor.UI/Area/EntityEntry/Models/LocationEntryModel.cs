/*
 * Wraps a Location entity for editing. Construction binds EntityInfo.SponsoredSearch.Location and
 * an optional entity id through the base class and then runs Initialize. After that, the
 * properties map one-to-one onto the base value store by key name. Id, AccountId, CampaignId and
 * CriterionId read 0 when unset, while the ad group id, MaxCpc and the status-like fields read
 * null.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
	/// <summary>Generated entity edit model.</summary>
	public partial class LocationEntryModel : EntityEditModel
	{
		public LocationEntryModel() : this( null ) {}
		public LocationEntryModel( long? entityId ) : base( EntityInfo.SponsoredSearch.Location, entityId ) { Initialize(); }
		#region Proxy properties for base values

		public long Id
		{
			get {return (long)(GetValue( "Id" ) ?? 0L);}
			set {SetValue( "Id" , value );}
		}

		public long AccountId
		{
			get {return (long)(GetValue( "AccountId" ) ?? 0L);}
			set {SetValue( "AccountId" , value );}
		}

		public long CampaignId
		{
			get {return (long)(GetValue( "CampaignId" ) ?? 0L);}
			set {SetValue( "CampaignId" , value );}
		}

		public string CampaignName
		{
			get {return (string)GetValue( "CampaignName" );}
			set {SetValue( "CampaignName" , value );}
		}

		public long? AdGroupId
		{
			// Nullable here, so an unset ad group id reads null, unlike CampaignId above, which
			// reads 0.
			get {return (long?)GetValue( "AdGroupId" );}
			set {SetValue( "AdGroupId" , value );}
		}

		public string AdGroupName
		{
			get {return (string)GetValue( "AdGroupName" );}
			set {SetValue( "AdGroupName" , value );}
		}

		public long CriterionId
		{
			get {return (long)(GetValue( "CriterionId" ) ?? 0L);}
			set {SetValue( "CriterionId" , value );}
		}

		public UserStatus? UserStatus
		{
			get {return (UserStatus?)GetValue( "UserStatus" );}
			set {SetValue( "UserStatus" , value );}
		}

		public long? MaxCpc
		{
			get {return (long?)GetValue( "MaxCpc" );}
			set {SetValue( "MaxCpc" , value );}
		}

		public RadiusUnit? RadiusUnit
		{
			get {return (RadiusUnit?)GetValue( "RadiusUnit" );}
			set {SetValue( "RadiusUnit" , value );}
		}

		public string CriterionTrackId
		{
			// CriterionTrackId is a string on this model but long? on the two page criterion
			// models. The cast is a reference cast, so a non-string object stored under this key
			// makes the getter throw InvalidCastException.
			get {return (string)GetValue( "CriterionTrackId" );}
			set {SetValue( "CriterionTrackId" , value );}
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

		public ErrorBit? ErrorBit
		{
			get {return (ErrorBit?)GetValue( "ErrorBit" );}
			set {SetValue( "ErrorBit" , value );}
		}

		public string DlDate
		{
			get {return (string)GetValue( "DlDate" );}
			set {SetValue( "DlDate" , value );}
		}

		public string ReflectedDate
		{
			// ReflectedDate and DlDate are kept as strings, not DateTime, so no parsing or time
			// zone handling happens in this class.
			get {return (string)GetValue( "ReflectedDate" );}
			set {SetValue( "ReflectedDate" , value );}
		}

		#endregion
	}
}
