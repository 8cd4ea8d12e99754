/*
 * Edit model for a shared phone number entry. Each property proxies the base value store under the
 * key of the same-named SharedPhoneNumber property, covering feed attribute values and their
 * Review-prefixed counterparts, schedule dates, approval and trademark fields. ChangeDataMain
 * pulls the grouped entity for the chosen row ids from the phone-number entity service and keeps
 * it in TempGroupedEntity. PostChangeData derives NumberOfSubjectsData from the entity's
 * CampaignCount and AdGroupCount properties. TryGetValueCustom lets the base resolve any property
 * here by name through reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using ApplicationServices = CampaignEditor.ApplicationService;

namespace CampaignEditor.UI.Area.Edit.Models
{
	public class SharedPhoneNumberEditModel : EditModelBase
	{
		/// <summary>
		/// Hands the CampaignCount and AdGroupCount handles in _propertyInfos to the base
		/// GetNumberOfSubjectsData. Its result replaces NumberOfSubjectsData each time this
		/// override runs.
		/// </summary>
		protected override void PostChangeData() => NumberOfSubjectsData = GetNumberOfSubjectsData(_propertyInfos);

		/// <summary>
		/// The two names are string literals, so renaming either property on SharedPhoneNumber is
		/// not caught at compile time, and GetProperty would then yield null for that slot. As an
		/// instance field initializer, this array is filled before the base constructor runs, so it
		/// is ready for any PostChangeData call made during construction.
		/// </summary>
		private readonly PropertyInfo[] _propertyInfos =
		{
			typeof(SharedPhoneNumber).GetProperty("CampaignCount"),
			typeof(SharedPhoneNumber).GetProperty("AdGroupCount")
		};

		/// <summary>
		/// The base constructor receives the phone-number descriptor and completes before
		/// Initialize is called.
		/// </summary>
		public SharedPhoneNumberEditModel() : base(EntityInfo.SponsoredSearch.SharedPhoneNumber) => Initialize();

		/// <summary>
		/// Id, FeedItemId and AccountId unbox straight to long, so their keys must hold a boxed
		/// long whenever they are read. A null would throw NullReferenceException on the cast.
		/// </summary>
		public long Id
		{
			get => (long) GetValue(nameof(SharedPhoneNumber.Id));
			set => SetValue(nameof(SharedPhoneNumber.Id), value);
		}

		public long FeedItemId
		{
			get => (long) GetValue(nameof(SharedPhoneNumber.FeedItemId));
			set => SetValue(nameof(SharedPhoneNumber.FeedItemId), value);
		}

		public long AccountId
		{
			get => (long) GetValue(nameof(SharedPhoneNumber.AccountId));
			set => SetValue(nameof(SharedPhoneNumber.AccountId), value);
		}

		/// <summary>
		/// Nullable casts like this one let a null in the store read back as null instead of
		/// failing.
		/// </summary>
		public ApprovalStatus? ApprovalStatus
		{
			get => (ApprovalStatus?) GetValue(nameof(SharedPhoneNumber.ApprovalStatus));
			set => SetValue(nameof(SharedPhoneNumber.ApprovalStatus), value);
		}

		public string DisapprovalReasonCodes
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.DisapprovalReasonCodes));
			set => SetValue(nameof(SharedPhoneNumber.DisapprovalReasonCodes), value);
		}

		public int? PlaceholderType
		{
			get => (int?) GetValue(nameof(SharedPhoneNumber.PlaceholderType));
			set => SetValue(nameof(SharedPhoneNumber.PlaceholderType), value);
		}

		public string FeedAttributeTextValue
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.FeedAttributeTextValue));
			set => SetValue(nameof(SharedPhoneNumber.FeedAttributeTextValue), value);
		}

		public string FeedAttributeUrlValue
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.FeedAttributeUrlValue));
			set => SetValue(nameof(SharedPhoneNumber.FeedAttributeUrlValue), value);
		}
		
		/// <summary>
		/// ReviewFeedAttributePhoneValue further down uses its own key, so this getter never
		/// returns that property's value.
		/// </summary>
		public string FeedAttributePhoneValue
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.FeedAttributePhoneValue));
			set => SetValue(nameof(SharedPhoneNumber.FeedAttributePhoneValue), value);
		}

		public InputDevicePreference? DevicePreference
		{
			get => (InputDevicePreference?) GetValue(nameof(SharedPhoneNumber.DevicePreference));
			set => SetValue(nameof(SharedPhoneNumber.DevicePreference), value);
		}

		/// <summary>
		/// DlDate is kept as a string, as are ReflectedDate, DlStartDate and DlEndDate, while
		/// StartDate and EndDate hold DateTime?. Nothing in this class converts between the two
		/// forms.
		/// </summary>
		public string DlDate
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.DlDate));
			set => SetValue(nameof(SharedPhoneNumber.DlDate), value);
		}

		public EntityShape? Shape
		{
			get => (EntityShape?) GetValue(nameof(SharedPhoneNumber.Shape));
			set => SetValue(nameof(SharedPhoneNumber.Shape), value);
		}

		public EntityStatus? Status
		{
			get => (EntityStatus?) GetValue(nameof(SharedPhoneNumber.Status));
			set => SetValue(nameof(SharedPhoneNumber.Status), value);
		}

		public string ReflectedDate
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.ReflectedDate));
			set => SetValue(nameof(SharedPhoneNumber.ReflectedDate), value);
		}

		/// <summary>
		/// ErrorColumnInfo is an int?, and ErrorBit further down is a nullable ErrorBit enum. They
		/// are separate keys, and this class does not derive one from the other.
		/// </summary>
		public int? ErrorColumnInfo
		{
			get => (int?) GetValue(nameof(SharedPhoneNumber.ErrorColumnInfo));
			set => SetValue(nameof(SharedPhoneNumber.ErrorColumnInfo), value);
		}

		public DateTime? StartDate
		{
			get => (DateTime?) GetValue(nameof(SharedPhoneNumber.StartDate));
			set => SetValue(nameof(SharedPhoneNumber.StartDate), value);
		}

		public DateTime? EndDate
		{
			get => (DateTime?) GetValue(nameof(SharedPhoneNumber.EndDate));
			set => SetValue(nameof(SharedPhoneNumber.EndDate), value);
		}

		/// <summary>
		/// Scheduling is held as one string, and this class does not parse it.
		/// </summary>
		public string Scheduling {
			get => (string)GetValue(nameof(SharedPhoneNumber.Scheduling));
			set => SetValue(nameof(SharedPhoneNumber.Scheduling), value);
		}

		public string DlStartDate
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.DlStartDate));
			set => SetValue(nameof(SharedPhoneNumber.DlStartDate), value);
		}

		public string DlEndDate
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.DlEndDate));
			set => SetValue(nameof(SharedPhoneNumber.DlEndDate), value);
		}

		public ErrorBit? ErrorBit
		{
			get => (ErrorBit?) GetValue(nameof(SharedPhoneNumber.ErrorBit));
			set => SetValue(nameof(SharedPhoneNumber.ErrorBit), value);
		}

		/// <summary>
		/// Unlike FeedItemId, this id is nullable, so an unset value reads as null.
		/// </summary>
		public long? FeedItemTrackId
		{
			get => (long?)GetValue(nameof(SharedPhoneNumber.FeedItemTrackId));
			set => SetValue(nameof(SharedPhoneNumber.FeedItemTrackId), value);
		}

		public string FeedAttributeAdvancedUrlValue
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.FeedAttributeAdvancedUrlValue));
			set => SetValue(nameof(SharedPhoneNumber.FeedAttributeAdvancedUrlValue), value);
		}

		public string FeedAttributeAdvancedMobileUrlValue
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.FeedAttributeAdvancedMobileUrlValue));
			set => SetValue(nameof(SharedPhoneNumber.FeedAttributeAdvancedMobileUrlValue), value);
		}

		public string FeedAttributeTrackingUrlValue
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.FeedAttributeTrackingUrlValue));
			set => SetValue(nameof(SharedPhoneNumber.FeedAttributeTrackingUrlValue), value);
		}

		public string CustomParameters
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.CustomParameters));
			set => SetValue(nameof(SharedPhoneNumber.CustomParameters), value);
		}

		public AdvancedFlag? Advanced
		{
			get => (AdvancedFlag?) GetValue(nameof(SharedPhoneNumber.Advanced));
			set => SetValue(nameof(SharedPhoneNumber.Advanced), value);
		}

		/// <summary>
		/// The Review-prefixed properties from here on mirror the text, URL, custom parameter,
		/// phone and structured snippet properties above. Each one has its own SharedPhoneNumber
		/// key.
		/// </summary>
		public string ReviewFeedAttributeTextValue
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeTextValue));
			set => SetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeTextValue), value);
		}

		public string ReviewFeedAttributeUrlValue
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeUrlValue));
			set => SetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeUrlValue), value);
		}

		public string ReviewFeedAttributeAdvancedUrlValue
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeAdvancedUrlValue));
			set => SetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeAdvancedUrlValue), value);
		}

		public string ReviewFeedAttributeAdvancedMobileUrlValue
		{
			get => (string)GetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeAdvancedMobileUrlValue));
			set => SetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeAdvancedMobileUrlValue), value);
		}

		public string ReviewFeedAttributeTrackingUrlValue
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeTrackingUrlValue));
			set => SetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeTrackingUrlValue), value);
		}

		public string ReviewCustomParameters
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.ReviewCustomParameters));
			set => SetValue(nameof(SharedPhoneNumber.ReviewCustomParameters), value);
		}

		public string ReviewFeedAttributePhoneValue
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.ReviewFeedAttributePhoneValue));
			set => SetValue(nameof(SharedPhoneNumber.ReviewFeedAttributePhoneValue), value);
		}

		/// <summary>
		/// The header is a nullable StructuredSnippetHeader, while the snippet values travel as one
		/// string in the next property.
		/// </summary>
		public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
		{
			get => (StructuredSnippetHeader?) GetValue(nameof(SharedPhoneNumber.FeedAttributeStructuredSnippetHeader));
			set => SetValue(nameof(SharedPhoneNumber.FeedAttributeStructuredSnippetHeader), value);
		}

		public string FeedAttributeStructuredSnippetValues
		{
			get => (string)GetValue(nameof(SharedPhoneNumber.FeedAttributeStructuredSnippetValues));
			set => SetValue(nameof(SharedPhoneNumber.FeedAttributeStructuredSnippetValues), value);
		}

		public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
		{
			get => (StructuredSnippetHeader?) GetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeStructuredSnippetHeader));
			set => SetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeStructuredSnippetHeader), value);
		}

		public string ReviewFeedAttributeStructuredSnippetValues
		{
			get => (string)GetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeStructuredSnippetValues));
			set => SetValue(nameof(SharedPhoneNumber.ReviewFeedAttributeStructuredSnippetValues), value);
		}

		/// <summary>
		/// TrademarkStatus is a nullable LocalTrademarkStatus, and InvalidedTrademarks beside it is
		/// plain string data.
		/// </summary>
		public LocalTrademarkStatus? TrademarkStatus
		{
			get => (LocalTrademarkStatus?) GetValue(nameof(SharedPhoneNumber.TrademarkStatus));
			set => SetValue(nameof(SharedPhoneNumber.TrademarkStatus), value);
		}

		public string InvalidedTrademarks
		{
			get => (string) GetValue(nameof(SharedPhoneNumber.InvalidedTrademarks));
			set => SetValue(nameof(SharedPhoneNumber.InvalidedTrademarks), value);
		}
		
		/// <summary>
		/// Resolves propertyName against this class's properties through the base TryGetProperty. A
		/// miss leaves value null and returns false. A hit invokes that property's getter by
		/// reflection.
		/// </summary>
		protected override bool TryGetValueCustom(string propertyName, out object value)
		{
			value = null;
			if (!TryGetProperty(typeof(SharedPhoneNumberEditModel), propertyName, out var info))
			{
				return false;
			}

			value = info.GetValue(this);
			return true;
		}

		/// <summary>
		/// Asks the phone-number entity service for the grouped entity covering rowIds, passing
		/// isParent unchanged. The result is both stored in TempGroupedEntity and returned, so the
		/// base gets the same object it can later read from that field.
		/// </summary>
		protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
		{
			TempGroupedEntity = ApplicationServices.Entity.SharedPhoneNumber.GetGroupedEntity(rowIds, isParent);
			return TempGroupedEntity;
		}
	}
}
