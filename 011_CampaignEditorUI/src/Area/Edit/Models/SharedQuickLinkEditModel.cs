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
	/// <summary>
	/// Edit model for shared quick links. Besides the grouped values, it also builds the data for
	/// how many campaigns and ad groups use each link.
	/// </summary>
	public class SharedQuickLinkEditModel : EditModelBase
	{
		/// <summary>
		/// The two count properties are looked up once per instance with nameof, so renaming either
		/// property on SharedQuickLink keeps this lookup in step at compile time.
		/// </summary>
		private readonly PropertyInfo[] _propertyInfos =
		{
			typeof(SharedQuickLink).GetProperty(nameof(SharedQuickLink.CampaignCount)),
			typeof(SharedQuickLink).GetProperty(nameof(SharedQuickLink.AdGroupCount))
		};

		/// <summary>
		/// Initialize runs after the base constructor has recorded the entity kind.
		/// </summary>
		public SharedQuickLinkEditModel() : base(EntityInfo.SponsoredSearch.SharedQuickLink) => Initialize();

		public long Id
		{
			get => (long) GetValue(SharedQuickLink.PropertyNameId);
			set => SetValue(SharedQuickLink.PropertyNameId, value);
		}

		public long FeedItemId
		{
			get => (long) GetValue(SharedQuickLink.PropertyNameFeedItemId);
			set => SetValue(SharedQuickLink.PropertyNameFeedItemId, value);
		}

		public long AccountId
		{
			get => (long) GetValue(SharedQuickLink.PropertyNameAccountId);
			set => SetValue(SharedQuickLink.PropertyNameAccountId, value);
		}

		/// <summary>
		/// Nullable value types let a property hold null when no single value applies across the
		/// selected rows, instead of a default such as zero.
		/// </summary>
		public ApprovalStatus? ApprovalStatus
		{
			get => (ApprovalStatus?) GetValue(SharedQuickLink.PropertyNameApprovalStatus);
			set => SetValue(SharedQuickLink.PropertyNameApprovalStatus, value);
		}

		public string DisapprovalReasonCodes
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameDisapprovalReasonCodes);
			set => SetValue(SharedQuickLink.PropertyNameDisapprovalReasonCodes, value);
		}

		public int? PlaceholderType
		{
			get => (int?) GetValue(SharedQuickLink.PropertyNamePlaceholderType);
			set => SetValue(SharedQuickLink.PropertyNamePlaceholderType, value);
		}

		public string FeedAttributeTextValue
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameFeedAttributeTextValue);
			set => SetValue(SharedQuickLink.PropertyNameFeedAttributeTextValue, value);
		}

		public string FeedAttributeUrlValue
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameFeedAttributeUrlValue);
			set => SetValue(SharedQuickLink.PropertyNameFeedAttributeUrlValue, value);
		}
		
		public string FeedAttributePhoneValue
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameFeedAttributePhoneValue);
			set => SetValue(SharedQuickLink.PropertyNameFeedAttributePhoneValue, value);
		}

		public InputDevicePreference? DevicePreference
		{
			get => (InputDevicePreference?) GetValue(SharedQuickLink.PropertyNameDevicePreference);
			set => SetValue(SharedQuickLink.PropertyNameDevicePreference, value);
		}

		public string DlDate
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameDlDate);
			set => SetValue(SharedQuickLink.PropertyNameDlDate, value);
		}

		public EntityShape? Shape
		{
			get => (EntityShape?) GetValue(SharedQuickLink.PropertyNameShape);
			set => SetValue(SharedQuickLink.PropertyNameShape, value);
		}

		public EntityStatus? Status
		{
			get => (EntityStatus?) GetValue(SharedQuickLink.PropertyNameStatus);
			set => SetValue(SharedQuickLink.PropertyNameStatus, value);
		}

		public string ReflectedDate
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameReflectedDate);
			set => SetValue(SharedQuickLink.PropertyNameReflectedDate, value);
		}

		public int? ErrorColumnInfo
		{
			get => (int?) GetValue(SharedQuickLink.PropertyNameErrorColumnInfo);
			set => SetValue(SharedQuickLink.PropertyNameErrorColumnInfo, value);
		}

		public DateTime? StartDate
		{
			get => (DateTime?) GetValue(SharedQuickLink.PropertyNameStartDate);
			set => SetValue(SharedQuickLink.PropertyNameStartDate, value);
		}

		public DateTime? EndDate
		{
			get => (DateTime?) GetValue(SharedQuickLink.PropertyNameEndDate);
			set => SetValue(SharedQuickLink.PropertyNameEndDate, value);
		}

		public string Scheduling {
			get => (string)GetValue(SharedQuickLink.PropertyNameScheduling);
			set => SetValue(SharedQuickLink.PropertyNameScheduling, value);
		}

		public string DlStartDate
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameDlStartDate);
			set => SetValue(SharedQuickLink.PropertyNameDlStartDate, value);
		}

		public string DlEndDate
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameDlEndDate);
			set => SetValue(SharedQuickLink.PropertyNameDlEndDate, value);
		}

		public ErrorBit? ErrorBit
		{
			get => (ErrorBit?) GetValue(SharedQuickLink.PropertyNameErrorBit);
			set => SetValue(SharedQuickLink.PropertyNameErrorBit, value);
		}

		public long? FeedItemTrackId
		{
			get => (long?)GetValue(SharedQuickLink.PropertyNameFeedItemTrackId);
			set => SetValue(SharedQuickLink.PropertyNameFeedItemTrackId, value);
		}

		public string FeedAttributeAdvancedUrlValue
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameFeedAttributeAdvancedUrlValue);
			set => SetValue(SharedQuickLink.PropertyNameFeedAttributeAdvancedUrlValue, value);
		}

		public string FeedAttributeAdvancedMobileUrlValue
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameFeedAttributeAdvancedMobileUrlValue);
			set => SetValue(SharedQuickLink.PropertyNameFeedAttributeAdvancedMobileUrlValue, value);
		}

		public string FeedAttributeTrackingUrlValue
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameFeedAttributeTrackingUrlValue);
			set => SetValue(SharedQuickLink.PropertyNameFeedAttributeTrackingUrlValue, value);
		}

		public string CustomParameters
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameCustomParameters);
			set => SetValue(SharedQuickLink.PropertyNameCustomParameters, value);
		}

		public AdvancedFlag? Advanced
		{
			get => (AdvancedFlag?) GetValue(SharedQuickLink.PropertyNameAdvanced);
			set => SetValue(SharedQuickLink.PropertyNameAdvanced, value);
		}

		/// <summary>
		/// The Review properties mirror the ordinary feed attribute properties. Each one has its
		/// own property-name key, so the two sets are stored and edited separately.
		/// </summary>
		public string ReviewFeedAttributeTextValue
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameReviewFeedAttributeTextValue);
			set => SetValue(SharedQuickLink.PropertyNameReviewFeedAttributeTextValue, value);
		}

		public string ReviewFeedAttributeUrlValue
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameReviewFeedAttributeUrlValue);
			set => SetValue(SharedQuickLink.PropertyNameReviewFeedAttributeUrlValue, value);
		}

		public string ReviewFeedAttributeAdvancedUrlValue
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameReviewFeedAttributeAdvancedUrlValue);
			set => SetValue(SharedQuickLink.PropertyNameReviewFeedAttributeAdvancedUrlValue, value);
		}

		public string ReviewFeedAttributeAdvancedMobileUrlValue
		{
			get => (string)GetValue(SharedQuickLink.PropertyNameReviewFeedAttributeAdvancedMobileUrlValue);
			set => SetValue(SharedQuickLink.PropertyNameReviewFeedAttributeAdvancedMobileUrlValue, value);
		}

		public string ReviewFeedAttributeTrackingUrlValue
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameReviewFeedAttributeTrackingUrlValue);
			set => SetValue(SharedQuickLink.PropertyNameReviewFeedAttributeTrackingUrlValue, value);
		}

		public string ReviewCustomParameters
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameReviewCustomParameters);
			set => SetValue(SharedQuickLink.PropertyNameReviewCustomParameters, value);
		}

		public string ReviewFeedAttributePhoneValue
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameReviewFeedAttributePhoneValue);
			set => SetValue(SharedQuickLink.PropertyNameReviewFeedAttributePhoneValue, value);
		}

		public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
		{
			get => (StructuredSnippetHeader?) GetValue(SharedQuickLink.PropertyNameFeedAttributeStructuredSnippetHeader);
			set => SetValue(SharedQuickLink.PropertyNameFeedAttributeStructuredSnippetHeader, value);
		}

		public string FeedAttributeStructuredSnippetValues
		{
			get => (string)GetValue(SharedQuickLink.PropertyNameFeedAttributeStructuredSnippetValues);
			set => SetValue(SharedQuickLink.PropertyNameFeedAttributeStructuredSnippetValues, value);
		}

		public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
		{
			get => (StructuredSnippetHeader?) GetValue(SharedQuickLink.PropertyNameReviewFeedAttributeStructuredSnippetHeader);
			set => SetValue(SharedQuickLink.PropertyNameReviewFeedAttributeStructuredSnippetHeader, value);
		}

		public string ReviewFeedAttributeStructuredSnippetValues
		{
			get => (string)GetValue(SharedQuickLink.PropertyNameReviewFeedAttributeStructuredSnippetValues);
			set => SetValue(SharedQuickLink.PropertyNameReviewFeedAttributeStructuredSnippetValues, value);
		}

		public LocalTrademarkStatus? TrademarkStatus
		{
			get => (LocalTrademarkStatus?) GetValue(SharedQuickLink.PropertyNameTrademarkStatus);
			set => SetValue(SharedQuickLink.PropertyNameTrademarkStatus, value);
		}

		public string InvalidedTrademarks
		{
			get => (string) GetValue(SharedQuickLink.PropertyNameInvalidedTrademarks);
			set => SetValue(SharedQuickLink.PropertyNameInvalidedTrademarks, value);
		}
		
		/// <summary>
		/// Reads a property of this class by name through reflection, so the value passes through
		/// its normal getter. For a name that is not found it returns false and leaves value null.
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
		/// The fetched grouping is stored in TempGroupedEntity as well as returned, so later steps
		/// such as PostChangeData see the same data. The row ids and isParent are passed to the
		/// quick link service as given.
		/// </summary>
		protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
		{
			TempGroupedEntity = ApplicationServices.Entity.SharedQuickLink.GetGroupedEntity(rowIds, isParent);
			return TempGroupedEntity;
		}

		/// <summary>
		/// Runs after the data has changed, so the campaign and ad group counts are rebuilt from
		/// the new selection rather than left from the previous one.
		/// </summary>
		protected override void PostChangeData() => NumberOfSubjectsData = GetNumberOfSubjectsData(_propertyInfos);
	}
}
