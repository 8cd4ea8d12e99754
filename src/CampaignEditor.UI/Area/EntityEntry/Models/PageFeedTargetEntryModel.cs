/*
 * Presents one PageFeedTarget entity as typed, editable properties. Both constructors funnel into
 * a single base call with EntityInfo.SponsoredSearch.PageFeedTarget and an optional id, followed
 * by Initialize. Every getter asks the base for the value under its own name and casts it, and
 * every setter hands the value back under that same name. Non-nullable ids turn a missing value
 * into 0, while nullable properties pass null through. Unlike CriterionPageEntryModel, which binds
 * the same entity key, this class is not partial.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
	/// <summary>Generated entity edit model.</summary>
	public class PageFeedTargetEntryModel : EntityEditModel
	{
		public PageFeedTargetEntryModel() : this( null ) {}
		public PageFeedTargetEntryModel( long? entityId ) : base( EntityInfo.SponsoredSearch.PageFeedTarget, entityId ) { Initialize(); }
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

		public long AdGroupId
		{
			// AdGroupId turns null into 0L here, so an unset id reads 0; CriterionPageEntryModel
			// reads the same key as long? and gives null instead.
			get {return (long)(GetValue( "AdGroupId" ) ?? 0L);}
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

		public ComponentType? ComponentType
		{
			// ComponentType and Excluded appear here but not on CriterionPageEntryModel. Both are
			// nullable, so an unset value reads null rather than the enum's zero value.
			get {return (ComponentType?)GetValue( "ComponentType" );}
			set {SetValue( "ComponentType" , value );}
		}

		public ExcludedType? Excluded
		{
			get {return (ExcludedType?)GetValue( "Excluded" );}
			set {SetValue( "Excluded" , value );}
		}

		public UserStatus? UserStatus
		{
			get {return (UserStatus?)GetValue( "UserStatus" );}
			set {SetValue( "UserStatus" , value );}
		}

		public long? MaxCpc
		{
			// MaxCpc is a long? with no default, so null means no value is stored. Assigning 0
			// stores 0, which reads back as 0, not null.
			get {return (long?)GetValue( "MaxCpc" );}
			set {SetValue( "MaxCpc" , value );}
		}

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
			// The getter unboxes to long?, so the object under this key has to be a boxed long or
			// null for the cast to succeed.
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
			get {return (int?)GetValue( "ErrorColumnInfo" );}
			set {SetValue( "ErrorColumnInfo" , value );}
		}

		#endregion
	}
}
