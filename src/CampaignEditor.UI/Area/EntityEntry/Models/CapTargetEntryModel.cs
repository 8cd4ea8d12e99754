/*
 * Exposes one CapTarget entity as typed properties for editing. The constructor binds the model to
 * EntityInfo.SponsoredSearch.CapTarget and an optional entity id through EntityEditModel, then
 * calls Initialize. After that, every property reads and writes the base value store under a
 * string key spelled exactly like its own name. No property keeps a field of its own, so the base
 * store is the only state and each read reflects it at that moment.
 */
using System;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
	/// <summary>Generated entity edit model.</summary>
	public partial class CapTargetEntryModel : EntityEditModel
	{
		/// <summary>
		/// Chains with a null id, so both constructors reach the base constructor and Initialize
		/// exactly once.
		/// </summary>
		public CapTargetEntryModel() : this( null ) {}
		public CapTargetEntryModel( long? entityId ) : base( EntityInfo.SponsoredSearch.CapTarget, entityId ) { Initialize(); }
		#region Proxy properties for base values

		public long Id
		{
			// An unset key comes back as null and is replaced by a boxed 0L before unboxing, so Id
			// reads 0 both when unset and after Id = 0. The unboxing cast needs the stored object
			// to be a boxed long, which this setter provides.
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

		public string Scheduling
		{
			get {return (string)GetValue( "Scheduling" );}
			set {SetValue( "Scheduling" , value );}
		}

		public DateTime? StartDate
		{
			// StartDate is a DateTime? while DlStartDate below is a string under a separate key;
			// this class does not convert one into the other.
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

		public int? MaxImpressions
		{
			// Unlike Id, no default is applied: an unset cap reads as null, and assigning null
			// hands a null reference to SetValue.
			get {return (int?)GetValue( "MaxImpressions" );}
			set {SetValue( "MaxImpressions" , value );}
		}

		public int? MaxClicks
		{
			get {return (int?)GetValue( "MaxClicks" );}
			set {SetValue( "MaxClicks" , value );}
		}

		public int? MaxConversions
		{
			get {return (int?)GetValue( "MaxConversions" );}
			set {SetValue( "MaxConversions" , value );}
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

		#endregion
	}
}
