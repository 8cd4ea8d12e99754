/*
 * Exposes a RetargetingList entity to the editor as typed properties. It is bound through the base
 * constructor to EntityInfo.SponsoredSearch.RetargetingList and an optional id, after which
 * Initialize runs. Each property is a cast over GetValue plus a SetValue under the same name.
 * Nothing is cached here, so every read reflects the base store at that moment. CampaignId,
 * AdGroupId, TargetListId and TargetListType are non-nullable and read as 0 or the enum's zero
 * value when unset, while the track ids mix string and long? types.
 */
using System;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
	/// <summary>Generated entity edit model.</summary>
	public class RetargetingListEntryModel : EntityEditModel
	{
		public RetargetingListEntryModel() : this( null ) {}
		public RetargetingListEntryModel( long? entityId ) : base( EntityInfo.SponsoredSearch.RetargetingList, entityId ) { Initialize(); }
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

		public string AgreeDate
		{
			get {return (string)GetValue( "AgreeDate" );}
			set {SetValue( "AgreeDate" , value );}
		}

		public ReviewStatus? ReviewStatus
		{
			get {return (ReviewStatus?)GetValue( "ReviewStatus" );}
			set {SetValue( "ReviewStatus" , value );}
		}

		public string ReviewRequestDate
		{
			get {return (string)GetValue( "ReviewRequestDate" );}
			set {SetValue( "ReviewRequestDate" , value );}
		}

		public long CampaignId
		{
			get {return (long)(GetValue( "CampaignId" ) ?? 0L);}
			set {SetValue( "CampaignId" , value );}
		}

		public long AdGroupId
		{
			get {return (long)(GetValue( "AdGroupId" ) ?? 0L);}
			set {SetValue( "AdGroupId" , value );}
		}

		public long TargetListId
		{
			// TargetListId reads 0 when unset, whereas RetargetingListAssociationsEntryModel reads
			// its TargetListId as null.
			get {return (long)(GetValue( "TargetListId" ) ?? 0L);}
			set {SetValue( "TargetListId" , value );}
		}

		public TargetListType TargetListType
		{
			// Replacing a missing value with (TargetListType)0 means an unset type and an explicit
			// zero-valued type look the same to callers.
			get {return (TargetListType)(GetValue( "TargetListType" ) ?? (TargetListType)0);}
			set {SetValue( "TargetListType" , value );}
		}

		public string TargetListName
		{
			get {return (string)GetValue( "TargetListName" );}
			set {SetValue( "TargetListName" , value );}
		}

		public string TargetListDescription
		{
			get {return (string)GetValue( "TargetListDescription" );}
			set {SetValue( "TargetListDescription" , value );}
		}

		public ReachStorageStatus? ReachStorageStatus
		{
			get {return (ReachStorageStatus?)GetValue( "ReachStorageStatus" );}
			set {SetValue( "ReachStorageStatus" , value );}
		}

		public long? ReachStorageSpan
		{
			// ReachStorageSpan and Reach unbox as long? here, so the stored object must be a boxed
			// long or null. A value stored as a boxed int under these keys would make the getter
			// throw InvalidCastException.
			get {return (long?)GetValue( "ReachStorageSpan" );}
			set {SetValue( "ReachStorageSpan" , value );}
		}

		public long? Reach
		{
			get {return (long?)GetValue( "Reach" );}
			set {SetValue( "Reach" , value );}
		}

		public int? RulesCombinations
		{
			get {return (int?)GetValue( "RulesCombinations" );}
			set {SetValue( "RulesCombinations" , value );}
		}

		public string Snippet
		{
			get {return (string)GetValue( "Snippet" );}
			set {SetValue( "Snippet" , value );}
		}

		public int? IsAllVisitor
		{
			// IsAllVisitor is an int? rather than an enum or bool, so this class puts no limit on
			// which numbers can be stored.
			get {return (int?)GetValue( "IsAllVisitor" );}
			set {SetValue( "IsAllVisitor" , value );}
		}

		public IsDateSpecificRule? IsDateSpecific
		{
			get {return (IsDateSpecificRule?)GetValue( "IsDateSpecific" );}
			set {SetValue( "IsDateSpecific" , value );}
		}

		public DateTime? StartDate
		{
			// StartDate and EndDate are DateTime? values, while DlStartDate and DlEndDate are
			// strings under their own keys; nothing here keeps the pairs in step.
			get {return (DateTime?)GetValue( "StartDate" );}
			set {SetValue( "StartDate" , value );}
		}

		public DateTime? EndDate
		{
			get {return (DateTime?)GetValue( "EndDate" );}
			set {SetValue( "EndDate" , value );}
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

		public string CampaignTrackId
		{
			// CampaignTrackId and AdGroupTrackId are strings but TargetListTrackId is long?, so
			// each getter expects a different stored type.
			get {return (string)GetValue( "CampaignTrackId" );}
			set {SetValue( "CampaignTrackId" , value );}
		}

		public string AdGroupTrackId
		{
			get {return (string)GetValue( "AdGroupTrackId" );}
			set {SetValue( "AdGroupTrackId" , value );}
		}

		public long? TargetListTrackId
		{
			get {return (long?)GetValue( "TargetListTrackId" );}
			set {SetValue( "TargetListTrackId" , value );}
		}

		public TargetListOwner? Owner
		{
			get {return (TargetListOwner?)GetValue( "Owner" );}
			set {SetValue( "Owner" , value );}
		}

		public ClosingReason? ClosingReason
		{
			get {return (ClosingReason?)GetValue( "ClosingReason" );}
			set {SetValue( "ClosingReason" , value );}
		}

		#endregion
	}
}
