/*
 * Edit model for a shared quick link entry, built the same way as the other shared edit models.
 * Each property reads and writes the base value store under the key of the matching
 * SharedQuickLink property. ChangeDataMain fills TempGroupedEntity from the quick-link entity
 * service for the chosen rows. PostChangeData recomputes NumberOfSubjectsData from the
 * CampaignCount and AdGroupCount properties held in _propertyInfos, and TryGetValueCustom exposes
 * the properties to the base by name through reflection.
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
	public class SharedQuickLinkEditModel : EditModelBase
	{
		/// <summary>
		/// The names come from nameof, so a rename on SharedQuickLink changes them at compile time
		/// and GetProperty finds the renamed property. This initializer runs before the base
		/// constructor and Initialize, so the handles exist before any construction-time code could
		/// reach PostChangeData.
		/// </summary>
		private readonly PropertyInfo[] _propertyInfos =
		{
			typeof(SharedQuickLink).GetProperty(nameof(SharedQuickLink.CampaignCount)),
			typeof(SharedQuickLink).GetProperty(nameof(SharedQuickLink.AdGroupCount))
		};

		/// <summary>
		/// The base constructor gets the quick-link descriptor first, and Initialize runs only
		/// after it returns.
		/// </summary>
		public SharedQuickLinkEditModel() : base(EntityInfo.SponsoredSearch.SharedQuickLink) => Initialize();

		/// <summary>
		/// The getters for Id, FeedItemId and AccountId unbox to a non-nullable long, so each of
		/// those keys must hold a boxed long when read. Null there throws NullReferenceException.
		/// </summary>
		public long Id
		{
			get => (long) GetValue(nameof(SharedQuickLink.Id));
			set => SetValue(nameof(SharedQuickLink.Id), value);
		}

		public long FeedItemId
		{
			get => (long) GetValue(nameof(SharedQuickLink.FeedItemId));
			set => SetValue(nameof(SharedQuickLink.FeedItemId), value);
		}

		public long AccountId
		{
			get => (long) GetValue(nameof(SharedQuickLink.AccountId));
			set => SetValue(nameof(SharedQuickLink.AccountId), value);
		}

		/// <summary>
		/// The getter reads the stored object and casts it to the nullable enum, so an empty slot
		/// yields null.
		/// </summary>
		public ApprovalStatus? ApprovalStatus
		{
			get => (ApprovalStatus?) GetValue(nameof(SharedQuickLink.ApprovalStatus));
			set => SetValue(nameof(SharedQuickLink.ApprovalStatus), value);
		}

		public string DisapprovalReasonCodes
		{
			get => (string) GetValue(nameof(SharedQuickLink.DisapprovalReasonCodes));
			set => SetValue(nameof(SharedQuickLink.DisapprovalReasonCodes), value);
		}

		public int? PlaceholderType
		{
			get => (int?) GetValue(nameof(SharedQuickLink.PlaceholderType));
			set => SetValue(nameof(SharedQuickLink.PlaceholderType), value);
		}

		public string FeedAttributeTextValue
		{
			get => (string) GetValue(nameof(SharedQuickLink.FeedAttributeTextValue));
			set => SetValue(nameof(SharedQuickLink.FeedAttributeTextValue), value);
		}

		public string FeedAttributeUrlValue
		{
			get => (string) GetValue(nameof(SharedQuickLink.FeedAttributeUrlValue));
			set => SetValue(nameof(SharedQuickLink.FeedAttributeUrlValue), value);
		}
		
		/// <summary>
		/// The phone value and its Review-prefixed twin below are distinct keys, read and written
		/// independently.
		/// </summary>
		public string FeedAttributePhoneValue
		{
			get => (string) GetValue(nameof(SharedQuickLink.FeedAttributePhoneValue));
			set => SetValue(nameof(SharedQuickLink.FeedAttributePhoneValue), value);
		}

		public InputDevicePreference? DevicePreference
		{
			get => (InputDevicePreference?) GetValue(nameof(SharedQuickLink.DevicePreference));
			set => SetValue(nameof(SharedQuickLink.DevicePreference), value);
		}

		/// <summary>
		/// DlDate, ReflectedDate, DlStartDate and DlEndDate are strings, while StartDate and
		/// EndDate are DateTime?. This class keeps each under its own key without converting.
		/// </summary>
		public string DlDate
		{
			get => (string) GetValue(nameof(SharedQuickLink.DlDate));
			set => SetValue(nameof(SharedQuickLink.DlDate), value);
		}

		public EntityShape? Shape
		{
			get => (EntityShape?) GetValue(nameof(SharedQuickLink.Shape));
			set => SetValue(nameof(SharedQuickLink.Shape), value);
		}

		public EntityStatus? Status
		{
			get => (EntityStatus?) GetValue(nameof(SharedQuickLink.Status));
			set => SetValue(nameof(SharedQuickLink.Status), value);
		}

		public string ReflectedDate
		{
			get => (string) GetValue(nameof(SharedQuickLink.ReflectedDate));
			set => SetValue(nameof(SharedQuickLink.ReflectedDate), value);
		}

		/// <summary>
		/// ErrorColumnInfo (int?) and ErrorBit (nullable enum) are stored separately. Neither is
		/// computed from the other here.
		/// </summary>
		public int? ErrorColumnInfo
		{
			get => (int?) GetValue(nameof(SharedQuickLink.ErrorColumnInfo));
			set => SetValue(nameof(SharedQuickLink.ErrorColumnInfo), value);
		}

		public DateTime? StartDate
		{
			get => (DateTime?) GetValue(nameof(SharedQuickLink.StartDate));
			set => SetValue(nameof(SharedQuickLink.StartDate), value);
		}

		public DateTime? EndDate
		{
			get => (DateTime?) GetValue(nameof(SharedQuickLink.EndDate));
			set => SetValue(nameof(SharedQuickLink.EndDate), value);
		}

		/// <summary>
		/// The schedule is held as a single string and is not interpreted in this class.
		/// </summary>
		public string Scheduling {
			get => (string)GetValue(nameof(SharedQuickLink.Scheduling));
			set => SetValue(nameof(SharedQuickLink.Scheduling), value);
		}

		public string DlStartDate
		{
			get => (string) GetValue(nameof(SharedQuickLink.DlStartDate));
			set => SetValue(nameof(SharedQuickLink.DlStartDate), value);
		}

		public string DlEndDate
		{
			get => (string) GetValue(nameof(SharedQuickLink.DlEndDate));
			set => SetValue(nameof(SharedQuickLink.DlEndDate), value);
		}

		public ErrorBit? ErrorBit
		{
			get => (ErrorBit?) GetValue(nameof(SharedQuickLink.ErrorBit));
			set => SetValue(nameof(SharedQuickLink.ErrorBit), value);
		}

		/// <summary>
		/// Nullable, unlike FeedItemId, so a missing track id reads as null rather than throwing.
		/// </summary>
		public long? FeedItemTrackId
		{
			get => (long?)GetValue(nameof(SharedQuickLink.FeedItemTrackId));
			set => SetValue(nameof(SharedQuickLink.FeedItemTrackId), value);
		}

		public string FeedAttributeAdvancedUrlValue
		{
			get => (string) GetValue(nameof(SharedQuickLink.FeedAttributeAdvancedUrlValue));
			set => SetValue(nameof(SharedQuickLink.FeedAttributeAdvancedUrlValue), value);
		}

		public string FeedAttributeAdvancedMobileUrlValue
		{
			get => (string) GetValue(nameof(SharedQuickLink.FeedAttributeAdvancedMobileUrlValue));
			set => SetValue(nameof(SharedQuickLink.FeedAttributeAdvancedMobileUrlValue), value);
		}

		public string FeedAttributeTrackingUrlValue
		{
			get => (string) GetValue(nameof(SharedQuickLink.FeedAttributeTrackingUrlValue));
			set => SetValue(nameof(SharedQuickLink.FeedAttributeTrackingUrlValue), value);
		}

		public string CustomParameters
		{
			get => (string) GetValue(nameof(SharedQuickLink.CustomParameters));
			set => SetValue(nameof(SharedQuickLink.CustomParameters), value);
		}

		public AdvancedFlag? Advanced
		{
			get => (AdvancedFlag?) GetValue(nameof(SharedQuickLink.Advanced));
			set => SetValue(nameof(SharedQuickLink.Advanced), value);
		}

		/// <summary>
		/// From here the Review-prefixed properties repeat the text, URL, custom parameter, phone
		/// and structured snippet fields. Each is stored under its own SharedQuickLink key.
		/// </summary>
		public string ReviewFeedAttributeTextValue
		{
			get => (string) GetValue(nameof(SharedQuickLink.ReviewFeedAttributeTextValue));
			set => SetValue(nameof(SharedQuickLink.ReviewFeedAttributeTextValue), value);
		}

		public string ReviewFeedAttributeUrlValue
		{
			get => (string) GetValue(nameof(SharedQuickLink.ReviewFeedAttributeUrlValue));
			set => SetValue(nameof(SharedQuickLink.ReviewFeedAttributeUrlValue), value);
		}

		public string ReviewFeedAttributeAdvancedUrlValue
		{
			get => (string) GetValue(nameof(SharedQuickLink.ReviewFeedAttributeAdvancedUrlValue));
			set => SetValue(nameof(SharedQuickLink.ReviewFeedAttributeAdvancedUrlValue), value);
		}

		public string ReviewFeedAttributeAdvancedMobileUrlValue
		{
			get => (string)GetValue(nameof(SharedQuickLink.ReviewFeedAttributeAdvancedMobileUrlValue));
			set => SetValue(nameof(SharedQuickLink.ReviewFeedAttributeAdvancedMobileUrlValue), value);
		}

		public string ReviewFeedAttributeTrackingUrlValue
		{
			get => (string) GetValue(nameof(SharedQuickLink.ReviewFeedAttributeTrackingUrlValue));
			set => SetValue(nameof(SharedQuickLink.ReviewFeedAttributeTrackingUrlValue), value);
		}

		public string ReviewCustomParameters
		{
			get => (string) GetValue(nameof(SharedQuickLink.ReviewCustomParameters));
			set => SetValue(nameof(SharedQuickLink.ReviewCustomParameters), value);
		}

		public string ReviewFeedAttributePhoneValue
		{
			get => (string) GetValue(nameof(SharedQuickLink.ReviewFeedAttributePhoneValue));
			set => SetValue(nameof(SharedQuickLink.ReviewFeedAttributePhoneValue), value);
		}

		/// <summary>
		/// The header is a nullable StructuredSnippetHeader, and the values for it are one string
		/// in the next property.
		/// </summary>
		public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
		{
			get => (StructuredSnippetHeader?) GetValue(nameof(SharedQuickLink.FeedAttributeStructuredSnippetHeader));
			set => SetValue(nameof(SharedQuickLink.FeedAttributeStructuredSnippetHeader), value);
		}

		public string FeedAttributeStructuredSnippetValues
		{
			get => (string)GetValue(nameof(SharedQuickLink.FeedAttributeStructuredSnippetValues));
			set => SetValue(nameof(SharedQuickLink.FeedAttributeStructuredSnippetValues), value);
		}

		public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
		{
			get => (StructuredSnippetHeader?) GetValue(nameof(SharedQuickLink.ReviewFeedAttributeStructuredSnippetHeader));
			set => SetValue(nameof(SharedQuickLink.ReviewFeedAttributeStructuredSnippetHeader), value);
		}

		public string ReviewFeedAttributeStructuredSnippetValues
		{
			get => (string)GetValue(nameof(SharedQuickLink.ReviewFeedAttributeStructuredSnippetValues));
			set => SetValue(nameof(SharedQuickLink.ReviewFeedAttributeStructuredSnippetValues), value);
		}

		/// <summary>
		/// The status is a nullable LocalTrademarkStatus, and InvalidedTrademarks next to it is
		/// free string data.
		/// </summary>
		public LocalTrademarkStatus? TrademarkStatus
		{
			get => (LocalTrademarkStatus?) GetValue(nameof(SharedQuickLink.TrademarkStatus));
			set => SetValue(nameof(SharedQuickLink.TrademarkStatus), value);
		}

		public string InvalidedTrademarks
		{
			get => (string) GetValue(nameof(SharedQuickLink.InvalidedTrademarks));
			set => SetValue(nameof(SharedQuickLink.InvalidedTrademarks), value);
		}
		
		/// <summary>
		/// Uses the base TryGetProperty on this class's type. Not found leaves value null and
		/// returns false. Found reads the property by reflection, which runs its getter.
		/// </summary>
		protected override bool TryGetValueCustom(string propertyName, out object value)
		{
			value = null;
			if (!TryGetProperty(typeof(SharedQuickLinkEditModel), propertyName, out var info))
			{
				return false;
			}

			value = info.GetValue(this);
			return true;
		}

		/// <summary>
		/// Fetches the grouped entity for rowIds from the quick-link service, with isParent passed
		/// through. It is saved to TempGroupedEntity and returned, so the field and the return
		/// value are the same object.
		/// </summary>
		protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
		{
			TempGroupedEntity = ApplicationServices.Entity.SharedQuickLink.GetGroupedEntity(rowIds, isParent);
			return TempGroupedEntity;
		}

		/// <summary>
		/// Passes the two SharedQuickLink property handles to GetNumberOfSubjectsData and
		/// overwrites NumberOfSubjectsData with the result each time it runs.
		/// </summary>
		protected override void PostChangeData() => NumberOfSubjectsData = GetNumberOfSubjectsData(_propertyInfos);
	}
}
