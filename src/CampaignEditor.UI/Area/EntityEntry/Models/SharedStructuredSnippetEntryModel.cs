/*
 * Exposes a SharedStructuredSnippet entity as typed properties for editing. Each property is a
 * thin wrapper: the getter reads the named value through the base GetValue, and the setter routes
 * through SetValue. Each write therefore gets UI-to-model conversion, the read-only check and a
 * PropertyChanged notification only on a real change. The names passed with nameof must match the
 * entity type's property names, because SetValue looks them up in EntityType.Properties. This
 * class overrides none of the base hooks, so Validate and Question return null and Save goes from
 * BeforeSave straight to Add or Set.
 */
using System;


using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;


namespace CampaignEditor.UI.Area.EntityEntry.Models
{
	public class SharedStructuredSnippetEntryModel : EntityEditModel
	{
		
		/// <summary>
		/// Parameterless form for a new entity: the null id makes Save call Add.
		/// </summary>
		public SharedStructuredSnippetEntryModel() :
			this(null)
		{
		}

		/// <summary>
		/// Binds the model to the SharedStructuredSnippet entity type, whose default instance
		/// becomes the entity that the wrappers below read and write.
		/// </summary>
		public SharedStructuredSnippetEntryModel(long? entityId) : base(CampaignEditor.EntityInfo.SponsoredSearch.SharedStructuredSnippet, entityId)
		{			
			// Runs after the base constructor has loaded the default entity; the base Initialize
			// does nothing.
			this.Initialize();
		}

		/// <summary>
		/// Non-nullable wrappers map a missing value to 0. A stored value must be a boxed long,
		/// because the (long) unboxing cast throws InvalidCastException for any other boxed type,
		/// such as a boxed int.
		/// </summary>
		public long Id
		{
			get => this.GetValue(nameof(Id)) == null ? 0L : (long)this.GetValue(nameof(Id));
			// The long is boxed and passed to SetValue, which converts it for the model and
			// notifies only when it differs; on a read-only property this throws
			// InvalidOperationException.
			set => this.SetValue(nameof(Id), value);
		}
		/// <summary>
		/// Same zero-for-null rule and unboxing requirement as Id.
		/// </summary>
		public long FeedItemId
		{
			get => this.GetValue(nameof(FeedItemId)) == null ? 0L : (long)this.GetValue(nameof(FeedItemId));
			set => this.SetValue(nameof(FeedItemId), value);
		}
		public long AccountId
		{
			get => this.GetValue(nameof(AccountId)) == null ? 0L : (long)this.GetValue(nameof(AccountId));
			set => this.SetValue(nameof(AccountId), value);
		}
		/// <summary>
		/// Nullable wrappers return null when nothing is stored and otherwise unbox into the
		/// nullable type, so the stored value must be an ApprovalStatus or null. The property and
		/// its enum share a name; the cast resolves to the type and nameof yields "ApprovalStatus".
		/// </summary>
		public ApprovalStatus? ApprovalStatus
		{
			get => (ApprovalStatus?)this.GetValue(nameof(ApprovalStatus)) == null ? null : (ApprovalStatus?)this.GetValue(nameof(ApprovalStatus));
			set => this.SetValue(nameof(ApprovalStatus), value);
		}
		/// <summary>
		/// String wrappers cast directly: null passes through, and a stored non-string value throws
		/// InvalidCastException.
		/// </summary>
		public string DisapprovalReasonCodes
		{
			get => (string)this.GetValue(nameof(DisapprovalReasonCodes)) == null ? null : (string)this.GetValue(nameof(DisapprovalReasonCodes));
			set => this.SetValue(nameof(DisapprovalReasonCodes), value);
		}
		/// <summary>
		/// Only a boxed int unboxes here; a stored long or enum value would throw.
		/// </summary>
		public int? PlaceholderType
		{
			get => (int?)this.GetValue(nameof(PlaceholderType)) == null ? null : (int?)this.GetValue(nameof(PlaceholderType));
			set => this.SetValue(nameof(PlaceholderType), value);
		}
		public string FeedAttributeTextValue
		{
			get => (string)this.GetValue(nameof(FeedAttributeTextValue)) == null ? null : (string)this.GetValue(nameof(FeedAttributeTextValue));
			set => this.SetValue(nameof(FeedAttributeTextValue), value);
		}
		public string FeedAttributeUrlValue
		{
			get => (string)this.GetValue(nameof(FeedAttributeUrlValue)) == null ? null : (string)this.GetValue(nameof(FeedAttributeUrlValue));
			set => this.SetValue(nameof(FeedAttributeUrlValue), value);
		}
		public string FeedAttributePhoneValue
		{
			get => (string)this.GetValue(nameof(FeedAttributePhoneValue)) == null ? null : (string)this.GetValue(nameof(FeedAttributePhoneValue));
			set => this.SetValue(nameof(FeedAttributePhoneValue), value);
		}
		public InputDevicePreference? DevicePreference
		{
			get => (InputDevicePreference?)this.GetValue(nameof(DevicePreference)) == null ? null : (InputDevicePreference?)this.GetValue(nameof(DevicePreference));
			set => this.SetValue(nameof(DevicePreference), value);
		}
		/// <summary>
		/// Kept as a string, unlike the DateTime? StartDate and EndDate below.
		/// </summary>
		public string DlDate
		{
			get => (string)this.GetValue(nameof(DlDate)) == null ? null : (string)this.GetValue(nameof(DlDate));
			set => this.SetValue(nameof(DlDate), value);
		}
		public EntityShape? Shape
		{
			get => (EntityShape?)this.GetValue(nameof(Shape)) == null ? null : (EntityShape?)this.GetValue(nameof(Shape));
			set => this.SetValue(nameof(Shape), value);
		}
		public EntityStatus? Status
		{
			get => (EntityStatus?)this.GetValue(nameof(Status)) == null ? null : (EntityStatus?)this.GetValue(nameof(Status));
			set => this.SetValue(nameof(Status), value);
		}
		public string ReflectedDate
		{
			get => (string)this.GetValue(nameof(ReflectedDate)) == null ? null : (string)this.GetValue(nameof(ReflectedDate));
			set => this.SetValue(nameof(ReflectedDate), value);
		}
		public int? ErrorColumnInfo
		{
			get => (int?)this.GetValue(nameof(ErrorColumnInfo)) == null ? null : (int?)this.GetValue(nameof(ErrorColumnInfo));
			set => this.SetValue(nameof(ErrorColumnInfo), value);
		}
		/// <summary>
		/// The setter passes the DateTime? to SetValue; a null DateTime? boxes to null, so clearing
		/// this works like ClearValue.
		/// </summary>
		public DateTime? StartDate
		{
			get => (DateTime?)this.GetValue(nameof(StartDate)) == null ? null : (DateTime?)this.GetValue(nameof(StartDate));
			set => this.SetValue(nameof(StartDate), value);
		}
		public DateTime? EndDate
		{
			get => (DateTime?)this.GetValue(nameof(EndDate)) == null ? null : (DateTime?)this.GetValue(nameof(EndDate));
			set => this.SetValue(nameof(EndDate), value);
		}
		public string Scheduling
		{
			get => (string)this.GetValue(nameof(Scheduling)) == null ? null : (string)this.GetValue(nameof(Scheduling));
			set => this.SetValue(nameof(Scheduling), value);
		}
		public string DlStartDate
		{
			get => (string)this.GetValue(nameof(DlStartDate)) == null ? null : (string)this.GetValue(nameof(DlStartDate));
			set => this.SetValue(nameof(DlStartDate), value);
		}
		public string DlEndDate
		{
			get => (string)this.GetValue(nameof(DlEndDate)) == null ? null : (string)this.GetValue(nameof(DlEndDate));
			set => this.SetValue(nameof(DlEndDate), value);
		}
		/// <summary>
		/// Property and enum share the name ErrorBit; the cast names the type, and nameof yields
		/// the property name string.
		/// </summary>
		public ErrorBit? ErrorBit
		{
			get => (ErrorBit?)this.GetValue(nameof(ErrorBit)) == null ? null : (ErrorBit?)this.GetValue(nameof(ErrorBit));
			set => this.SetValue(nameof(ErrorBit), value);
		}
		
		/// <summary>
		/// Nullable long, unlike Id and the other non-nullable longs: a missing value stays null
		/// rather than becoming 0.
		/// </summary>
		public long? FeedItemTrackId
		{
			get => (long?)this.GetValue(nameof(FeedItemTrackId)) == null ? null : (long?)this.GetValue(nameof(FeedItemTrackId));
			set => this.SetValue(nameof(FeedItemTrackId), value);
		}
		public string FeedAttributeAdvancedUrlValue
		{
			get => (string)this.GetValue(nameof(FeedAttributeAdvancedUrlValue)) == null ? null : (string)this.GetValue(nameof(FeedAttributeAdvancedUrlValue));
			set => this.SetValue(nameof(FeedAttributeAdvancedUrlValue), value);
		}
		public string FeedAttributeAdvancedMobileUrlValue
		{
			get => (string)this.GetValue(nameof(FeedAttributeAdvancedMobileUrlValue)) == null ? null : (string)this.GetValue(nameof(FeedAttributeAdvancedMobileUrlValue));
			set => this.SetValue(nameof(FeedAttributeAdvancedMobileUrlValue), value);
		}
		public string FeedAttributeTrackingUrlValue
		{
			get => (string)this.GetValue(nameof(FeedAttributeTrackingUrlValue)) == null ? null : (string)this.GetValue(nameof(FeedAttributeTrackingUrlValue));
			set => this.SetValue(nameof(FeedAttributeTrackingUrlValue), value);
		}
		public string CustomParameters
		{
			get => (string)this.GetValue(nameof(CustomParameters)) == null ? null : (string)this.GetValue(nameof(CustomParameters));
			set => this.SetValue(nameof(CustomParameters), value);
		}
		public AdvancedFlag? Advanced
		{
			get => (AdvancedFlag?)this.GetValue(nameof(Advanced)) == null ? null : (AdvancedFlag?)this.GetValue(nameof(Advanced));
			set => this.SetValue(nameof(Advanced), value);
		}
		/// <summary>
		/// Review-prefixed wrappers mirror the matching FeedAttribute and CustomParameters wrappers
		/// with the same string handling. Each reads and writes its own entity property, so setting
		/// one leaves its counterpart unchanged.
		/// </summary>
		public string ReviewFeedAttributeTextValue
		{
			get => (string)this.GetValue(nameof(ReviewFeedAttributeTextValue)) == null ? null : (string)this.GetValue(nameof(ReviewFeedAttributeTextValue));
			set => this.SetValue(nameof(ReviewFeedAttributeTextValue), value);
		}
		public string ReviewFeedAttributeUrlValue
		{
			get => (string)this.GetValue(nameof(ReviewFeedAttributeUrlValue)) == null ? null : (string)this.GetValue(nameof(ReviewFeedAttributeUrlValue));
			set => this.SetValue(nameof(ReviewFeedAttributeUrlValue), value);
		}
		public string ReviewFeedAttributeAdvancedUrlValue
		{
			get => (string)this.GetValue(nameof(ReviewFeedAttributeAdvancedUrlValue)) == null ? null : (string)this.GetValue(nameof(ReviewFeedAttributeAdvancedUrlValue));
			set => this.SetValue(nameof(ReviewFeedAttributeAdvancedUrlValue), value);
		}
		public string ReviewFeedAttributeAdvancedMobileUrlValue
		{
			get => (string)this.GetValue(nameof(ReviewFeedAttributeAdvancedMobileUrlValue)) == null ? null : (string)this.GetValue(nameof(ReviewFeedAttributeAdvancedMobileUrlValue));
			set => this.SetValue(nameof(ReviewFeedAttributeAdvancedMobileUrlValue), value);
		}
		public string ReviewFeedAttributeTrackingUrlValue
		{
			get => (string)this.GetValue(nameof(ReviewFeedAttributeTrackingUrlValue)) == null ? null : (string)this.GetValue(nameof(ReviewFeedAttributeTrackingUrlValue));
			set => this.SetValue(nameof(ReviewFeedAttributeTrackingUrlValue), value);
		}
		public string ReviewCustomParameters
		{
			get => (string)this.GetValue(nameof(ReviewCustomParameters)) == null ? null : (string)this.GetValue(nameof(ReviewCustomParameters));
			set => this.SetValue(nameof(ReviewCustomParameters), value);
		}
		public string ReviewFeedAttributePhoneValue
		{
			get => (string)this.GetValue(nameof(ReviewFeedAttributePhoneValue)) == null ? null : (string)this.GetValue(nameof(ReviewFeedAttributePhoneValue));
			set => this.SetValue(nameof(ReviewFeedAttributePhoneValue), value);
		}
		/// <summary>
		/// Nullable StructuredSnippetHeader; SetValue converts it for the property's declared type
		/// before comparing and storing it.
		/// </summary>
		public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
		{
			get => (StructuredSnippetHeader?)this.GetValue(nameof(FeedAttributeStructuredSnippetHeader)) == null ? null : (StructuredSnippetHeader?)this.GetValue(nameof(FeedAttributeStructuredSnippetHeader));
			set => this.SetValue(nameof(FeedAttributeStructuredSnippetHeader), value);
		}
		public string FeedAttributeStructuredSnippetValues
		{
			get => (string)this.GetValue(nameof(FeedAttributeStructuredSnippetValues)) == null ? null : (string)this.GetValue(nameof(FeedAttributeStructuredSnippetValues));
			set => this.SetValue(nameof(FeedAttributeStructuredSnippetValues), value);
		}
		/// <summary>
		/// Review counterpart of the header above, stored under its own property name.
		/// </summary>
		public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
		{
			get => (StructuredSnippetHeader?)this.GetValue(nameof(ReviewFeedAttributeStructuredSnippetHeader)) == null ? null : (StructuredSnippetHeader?)this.GetValue(nameof(ReviewFeedAttributeStructuredSnippetHeader));
			set => this.SetValue(nameof(ReviewFeedAttributeStructuredSnippetHeader), value);
		}
		public string ReviewFeedAttributeStructuredSnippetValues
		{
			get => (string)this.GetValue(nameof(ReviewFeedAttributeStructuredSnippetValues)) == null ? null : (string)this.GetValue(nameof(ReviewFeedAttributeStructuredSnippetValues));
			set => this.SetValue(nameof(ReviewFeedAttributeStructuredSnippetValues), value);
		}
		/// <summary>
		/// The wrapper name differs from its type LocalTrademarkStatus; the entity property is
		/// looked up as "TrademarkStatus".
		/// </summary>
		public LocalTrademarkStatus? TrademarkStatus
		{
			get => (LocalTrademarkStatus?)this.GetValue(nameof(TrademarkStatus)) == null ? null : (LocalTrademarkStatus?)this.GetValue(nameof(TrademarkStatus));
			set => this.SetValue(nameof(TrademarkStatus), value);
		}
		/// <summary>
		/// Returns null when unset. A write equal to the stored value after conversion makes
		/// SetValue return false and raise nothing, and the setter discards that result.
		/// </summary>
		public string InvalidedTrademarks
		{
			get => (string)this.GetValue(nameof(InvalidedTrademarks)) == null ? null : (string)this.GetValue(nameof(InvalidedTrademarks));
			set => this.SetValue(nameof(InvalidedTrademarks), value);
		}
	}
}
