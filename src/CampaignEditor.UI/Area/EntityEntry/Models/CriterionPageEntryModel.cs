/*
 * Gives typed edit access to a webpage criterion. It binds to
 * EntityInfo.SponsoredSearch.PageFeedTarget, the same entity key PageFeedTargetEntryModel uses,
 * and then calls Initialize. Each property is a thin pass-through to GetValue and SetValue under a
 * key spelled like the property. Compared with PageFeedTargetEntryModel it has no ComponentType or
 * Excluded properties and reads AdGroupId as nullable. So for the same entity key, an unset ad
 * group id reads null here and 0 there.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
	/// <summary>Generated entity edit model. The webpage criterion is the entity 004 declares as PageFeedTarget.</summary>
	public partial class CriterionPageEntryModel : EntityEditModel
	{
		public CriterionPageEntryModel() : this( null ) {}
		/// <summary>
		/// Passes the PageFeedTarget entity key rather than a key of its own; Initialize runs only
		/// after the base constructor returns.
		/// </summary>
		public CriterionPageEntryModel( long? entityId ) : base( EntityInfo.SponsoredSearch.PageFeedTarget, entityId ) { Initialize(); }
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
			// Read as nullable here, though PageFeedTarget stores the ad group id as a plain long.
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
			// CriterionId falls back to 0 when unset, like Id and CampaignId, so a stored 0 cannot
			// be told apart from a missing value.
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

		/// <summary>
		/// Each operand and each argument is stored under its own key (Operand1, Argument1 and so
		/// on). This class does not check that an argument is set when its operand is, or the
		/// reverse.
		/// </summary>
		public WebpageConditionType? Operand1
		{
			get {return (WebpageConditionType?)GetValue( "Operand1" );}
			set {SetValue( "Operand1" , value );}
		}

		public string Argument1
		{
			get {return (string)GetValue( "Argument1" );}
			set {SetValue( "Argument1" , value );}
		}

		public WebpageConditionType? Operand2
		{
			get {return (WebpageConditionType?)GetValue( "Operand2" );}
			set {SetValue( "Operand2" , value );}
		}

		public string Argument2
		{
			get {return (string)GetValue( "Argument2" );}
			set {SetValue( "Argument2" , value );}
		}

		public WebpageConditionType? Operand3
		{
			get {return (WebpageConditionType?)GetValue( "Operand3" );}
			set {SetValue( "Operand3" , value );}
		}

		public string Argument3
		{
			get {return (string)GetValue( "Argument3" );}
			set {SetValue( "Argument3" , value );}
		}

		public long? CriterionTrackId
		{
			// Read as long? here, while LocationEntryModel reads a key of the same name as string.
			// Each cast only succeeds when the stored object matches its own type or is null.
			get {return (long?)GetValue( "CriterionTrackId" );}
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
			get {return (string)GetValue( "ReflectedDate" );}
			set {SetValue( "ReflectedDate" , value );}
		}

		public int? ErrorColumnInfo
		{
			// ErrorColumnInfo unboxes as int?, so whatever is stored under this key must be a
			// boxed int or null.
			get {return (int?)GetValue( "ErrorColumnInfo" );}
			set {SetValue( "ErrorColumnInfo" , value );}
		}

		#endregion
	}
}
