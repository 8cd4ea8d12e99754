/*
 * Edits a RetargetingListAssociations entity. It binds to
 * EntityInfo.SponsoredSearch.RetargetingListAssociations plus an optional id and then runs
 * Initialize. Each property forwards to the base store under a key named like itself. Among the
 * ids, only Id and AccountId fall back to 0; CampaignId, AdGroupId and TargetListId are nullable,
 * so any of them can read as unset. ComponentType is the one enum here that is not nullable: a
 * missing value becomes the enum's zero value.
 */
using System;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
	/// <summary>Generated entity edit model.</summary>
	public class RetargetingListAssociationsEntryModel : EntityEditModel
	{
		public RetargetingListAssociationsEntryModel() : this( null ) {}
		public RetargetingListAssociationsEntryModel( long? entityId ) : base( EntityInfo.SponsoredSearch.RetargetingListAssociations, entityId ) { Initialize(); }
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

		public long? CampaignId
		{
			// Nullable here, unlike the non-nullable CampaignId on RetargetingListEntryModel, so
			// an unset value reads null rather than 0.
			get {return (long?)GetValue( "CampaignId" );}
			set {SetValue( "CampaignId" , value );}
		}

		public string CampaignName
		{
			get {return (string)GetValue( "CampaignName" );}
			set {SetValue( "CampaignName" , value );}
		}

		public long? AdGroupId
		{
			get {return (long?)GetValue( "AdGroupId" );}
			set {SetValue( "AdGroupId" , value );}
		}

		public string AdGroupName
		{
			get {return (string)GetValue( "AdGroupName" );}
			set {SetValue( "AdGroupName" , value );}
		}

		public long? TargetListId
		{
			get {return (long?)GetValue( "TargetListId" );}
			set {SetValue( "TargetListId" , value );}
		}

		public string TargetListName
		{
			get {return (string)GetValue( "TargetListName" );}
			set {SetValue( "TargetListName" , value );}
		}

		public ComponentType ComponentType
		{
			// A missing value is replaced by (ComponentType)0 before the cast, so this getter
			// never returns null. It also means an unset value and an explicit zero value read the
			// same.
			get {return (ComponentType)(GetValue( "ComponentType" ) ?? (ComponentType)0);}
			set {SetValue( "ComponentType" , value );}
		}

		public ExcludedType? Excluded
		{
			get {return (ExcludedType?)GetValue( "Excluded" );}
			set {SetValue( "Excluded" , value );}
		}

		public long? BidMultiplier
		{
			// BidMultiplier is held as long? with no default, so an unset value reads null and
			// fractional values cannot be stored through this property.
			get {return (long?)GetValue( "BidMultiplier" );}
			set {SetValue( "BidMultiplier" , value );}
		}

		public TargetAll? TargetAll
		{
			get {return (TargetAll?)GetValue( "TargetAll" );}
			set {SetValue( "TargetAll" , value );}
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

		public TargetListOwner? Owner
		{
			get {return (TargetListOwner?)GetValue( "Owner" );}
			set {SetValue( "Owner" , value );}
		}

		public long? RetargetingTrackId
		{
			get {return (long?)GetValue( "RetargetingTrackId" );}
			set {SetValue( "RetargetingTrackId" , value );}
		}

		public ClosingReason? ClosingReason
		{
			get {return (ClosingReason?)GetValue( "ClosingReason" );}
			set {SetValue( "ClosingReason" , value );}
		}

		public ReachStorageStatus? ReachStorageStatus
		{
			get {return (ReachStorageStatus?)GetValue( "ReachStorageStatus" );}
			set {SetValue( "ReachStorageStatus" , value );}
		}

		public int? ReachStorageSpan
		{
			// ReachStorageSpan and Reach unbox as int? here, while RetargetingListEntryModel reads
			// keys of the same names as long?. Each getter only works when the stored object is
			// exactly its own type or null.
			get {return (int?)GetValue( "ReachStorageSpan" );}
			set {SetValue( "ReachStorageSpan" , value );}
		}

		public int? RulesCombinations
		{
			get {return (int?)GetValue( "RulesCombinations" );}
			set {SetValue( "RulesCombinations" , value );}
		}

		public int? Reach
		{
			get {return (int?)GetValue( "Reach" );}
			set {SetValue( "Reach" , value );}
		}

		public TargetListType? TargetListType
		{
			get {return (TargetListType?)GetValue( "TargetListType" );}
			set {SetValue( "TargetListType" , value );}
		}

		public string TargetListDescription
		{
			get {return (string)GetValue( "TargetListDescription" );}
			set {SetValue( "TargetListDescription" , value );}
		}

		public IsDateSpecificRule? IsDateSpecific
		{
			// IsDateSpecific, StartDate and EndDate are independent keys. This class does not
			// check that the dates are set when IsDateSpecific is, or that StartDate comes before
			// EndDate.
			get {return (IsDateSpecificRule?)GetValue( "IsDateSpecific" );}
			set {SetValue( "IsDateSpecific" , value );}
		}

		public DateTime? StartDate
		{
			get {return (DateTime?)GetValue( "StartDate" );}
			set {SetValue( "StartDate" , value );}
		}

		public DateTime? EndDate
		{
			get {return (DateTime?)GetValue( "EndDate" );}
			set {SetValue( "EndDate" , value );}
		}

		#endregion
	}
}
