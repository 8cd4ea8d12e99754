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
	/// Edit model for shared phone numbers. It has the same feed item properties as the quick link
	/// model and also builds the campaign and ad group usage counts.
	/// </summary>
	public class SharedPhoneNumberEditModel : EditModelBase
	{
		/// <summary>
		/// The field initialiser for _propertyInfos has already run when the constructor starts, so
		/// its place below this line does not matter. The counts are rebuilt after every data
		/// change so they match the current selection.
		/// </summary>
		protected override void PostChangeData() => NumberOfSubjectsData = GetNumberOfSubjectsData(_propertyInfos);

		/// <summary>
		/// The property names here are plain strings, not nameof. If a property on
		/// SharedPhoneNumber is renamed, GetProperty returns null for it and the compiler gives no
		/// warning.
		/// </summary>
		private readonly PropertyInfo[] _propertyInfos =
		{
			typeof(SharedPhoneNumber).GetProperty("CampaignCount"),
			typeof(SharedPhoneNumber).GetProperty("AdGroupCount")
		};

		/// <summary>
		/// Initialize must run after the base constructor has set the entity kind to
		/// SharedPhoneNumber.
		/// </summary>
		public SharedPhoneNumberEditModel() : base(EntityInfo.SponsoredSearch.SharedPhoneNumber) => Initialize();

		public long Id
		{
			get => (long) GetValue(SharedPhoneNumber.PropertyNameId);
			set => SetValue(SharedPhoneNumber.PropertyNameId, value);
		}

		public long FeedItemId
		{
			get => (long) GetValue(SharedPhoneNumber.PropertyNameFeedItemId);
			set => SetValue(SharedPhoneNumber.PropertyNameFeedItemId, value);
		}

		public long AccountId
		{
			get => (long) GetValue(SharedPhoneNumber.PropertyNameAccountId);
			set => SetValue(SharedPhoneNumber.PropertyNameAccountId, value);
		}

		/// <summary>
		/// The nullable types let a value be null when the selected rows give no single value,
		/// rather than a default such as zero.
		/// </summary>
		public ApprovalStatus? ApprovalStatus
		{
			get => (ApprovalStatus?) GetValue(SharedPhoneNumber.PropertyNameApprovalStatus);
			set => SetValue(SharedPhoneNumber.PropertyNameApprovalStatus, value);
		}

		public string DisapprovalReasonCodes
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameDisapprovalReasonCodes);
			set => SetValue(SharedPhoneNumber.PropertyNameDisapprovalReasonCodes, value);
		}

		public int? PlaceholderType
		{
			get => (int?) GetValue(SharedPhoneNumber.PropertyNamePlaceholderType);
			set => SetValue(SharedPhoneNumber.PropertyNamePlaceholderType, value);
		}

		public string FeedAttributeTextValue
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameFeedAttributeTextValue);
			set => SetValue(SharedPhoneNumber.PropertyNameFeedAttributeTextValue, value);
		}

		public string FeedAttributeUrlValue
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameFeedAttributeUrlValue);
			set => SetValue(SharedPhoneNumber.PropertyNameFeedAttributeUrlValue, value);
		}
		
		public string FeedAttributePhoneValue
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameFeedAttributePhoneValue);
			set => SetValue(SharedPhoneNumber.PropertyNameFeedAttributePhoneValue, value);
		}

		public InputDevicePreference? DevicePreference
		{
			get => (InputDevicePreference?) GetValue(SharedPhoneNumber.PropertyNameDevicePreference);
			set => SetValue(SharedPhoneNumber.PropertyNameDevicePreference, value);
		}

		public string DlDate
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameDlDate);
			set => SetValue(SharedPhoneNumber.PropertyNameDlDate, value);
		}

		public EntityShape? Shape
		{
			get => (EntityShape?) GetValue(SharedPhoneNumber.PropertyNameShape);
			set => SetValue(SharedPhoneNumber.PropertyNameShape, value);
		}

		public EntityStatus? Status
		{
			get => (EntityStatus?) GetValue(SharedPhoneNumber.PropertyNameStatus);
			set => SetValue(SharedPhoneNumber.PropertyNameStatus, value);
		}

		public string ReflectedDate
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameReflectedDate);
			set => SetValue(SharedPhoneNumber.PropertyNameReflectedDate, value);
		}

		public int? ErrorColumnInfo
		{
			get => (int?) GetValue(SharedPhoneNumber.PropertyNameErrorColumnInfo);
			set => SetValue(SharedPhoneNumber.PropertyNameErrorColumnInfo, value);
		}

		public DateTime? StartDate
		{
			get => (DateTime?) GetValue(SharedPhoneNumber.PropertyNameStartDate);
			set => SetValue(SharedPhoneNumber.PropertyNameStartDate, value);
		}

		public DateTime? EndDate
		{
			get => (DateTime?) GetValue(SharedPhoneNumber.PropertyNameEndDate);
			set => SetValue(SharedPhoneNumber.PropertyNameEndDate, value);
		}

		public string Scheduling {
			get => (string)GetValue(SharedPhoneNumber.PropertyNameScheduling);
			set => SetValue(SharedPhoneNumber.PropertyNameScheduling, value);
		}

		public string DlStartDate
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameDlStartDate);
			set => SetValue(SharedPhoneNumber.PropertyNameDlStartDate, value);
		}

		public string DlEndDate
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameDlEndDate);
			set => SetValue(SharedPhoneNumber.PropertyNameDlEndDate, value);
		}

		public ErrorBit? ErrorBit
		{
			get => (ErrorBit?) GetValue(SharedPhoneNumber.PropertyNameErrorBit);
			set => SetValue(SharedPhoneNumber.PropertyNameErrorBit, value);
		}

		public long? FeedItemTrackId
		{
			get => (long?)GetValue(SharedPhoneNumber.PropertyNameFeedItemTrackId);
			set => SetValue(SharedPhoneNumber.PropertyNameFeedItemTrackId, value);
		}

		public string FeedAttributeAdvancedUrlValue
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameFeedAttributeAdvancedUrlValue);
			set => SetValue(SharedPhoneNumber.PropertyNameFeedAttributeAdvancedUrlValue, value);
		}

		public string FeedAttributeAdvancedMobileUrlValue
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameFeedAttributeAdvancedMobileUrlValue);
			set => SetValue(SharedPhoneNumber.PropertyNameFeedAttributeAdvancedMobileUrlValue, value);
		}

		public string FeedAttributeTrackingUrlValue
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameFeedAttributeTrackingUrlValue);
			set => SetValue(SharedPhoneNumber.PropertyNameFeedAttributeTrackingUrlValue, value);
		}

		public string CustomParameters
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameCustomParameters);
			set => SetValue(SharedPhoneNumber.PropertyNameCustomParameters, value);
		}

		public AdvancedFlag? Advanced
		{
			get => (AdvancedFlag?) GetValue(SharedPhoneNumber.PropertyNameAdvanced);
			set => SetValue(SharedPhoneNumber.PropertyNameAdvanced, value);
		}

		/// <summary>
		/// The Review properties are a separate set from the feed attribute properties. Each has
		/// its own key, so changing one set never writes to the other.
		/// </summary>
		public string ReviewFeedAttributeTextValue
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeTextValue);
			set => SetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeTextValue, value);
		}

		public string ReviewFeedAttributeUrlValue
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeUrlValue);
			set => SetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeUrlValue, value);
		}

		public string ReviewFeedAttributeAdvancedUrlValue
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeAdvancedUrlValue);
			set => SetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeAdvancedUrlValue, value);
		}

		public string ReviewFeedAttributeAdvancedMobileUrlValue
		{
			get => (string)GetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeAdvancedMobileUrlValue);
			set => SetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeAdvancedMobileUrlValue, value);
		}

		public string ReviewFeedAttributeTrackingUrlValue
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeTrackingUrlValue);
			set => SetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeTrackingUrlValue, value);
		}

		public string ReviewCustomParameters
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameReviewCustomParameters);
			set => SetValue(SharedPhoneNumber.PropertyNameReviewCustomParameters, value);
		}

		public string ReviewFeedAttributePhoneValue
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributePhoneValue);
			set => SetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributePhoneValue, value);
		}

		public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
		{
			get => (StructuredSnippetHeader?) GetValue(SharedPhoneNumber.PropertyNameFeedAttributeStructuredSnippetHeader);
			set => SetValue(SharedPhoneNumber.PropertyNameFeedAttributeStructuredSnippetHeader, value);
		}

		public string FeedAttributeStructuredSnippetValues
		{
			get => (string)GetValue(SharedPhoneNumber.PropertyNameFeedAttributeStructuredSnippetValues);
			set => SetValue(SharedPhoneNumber.PropertyNameFeedAttributeStructuredSnippetValues, value);
		}

		public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
		{
			get => (StructuredSnippetHeader?) GetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeStructuredSnippetHeader);
			set => SetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeStructuredSnippetHeader, value);
		}

		public string ReviewFeedAttributeStructuredSnippetValues
		{
			get => (string)GetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeStructuredSnippetValues);
			set => SetValue(SharedPhoneNumber.PropertyNameReviewFeedAttributeStructuredSnippetValues, value);
		}

		public LocalTrademarkStatus? TrademarkStatus
		{
			get => (LocalTrademarkStatus?) GetValue(SharedPhoneNumber.PropertyNameTrademarkStatus);
			set => SetValue(SharedPhoneNumber.PropertyNameTrademarkStatus, value);
		}

		public string InvalidedTrademarks
		{
			get => (string) GetValue(SharedPhoneNumber.PropertyNameInvalidedTrademarks);
			set => SetValue(SharedPhoneNumber.PropertyNameInvalidedTrademarks, value);
		}
		
		/// <summary>
		/// Resolves the name against this class's properties so the read goes through the same
		/// getters that bindings use. An unknown name returns false, with value left null.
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
		/// The phone number service supplies the grouped values for the given row ids. The result
		/// is kept in TempGroupedEntity so that PostChangeData and later steps see the same
		/// snapshot.
		/// </summary>
		protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
		{
			TempGroupedEntity = ApplicationServices.Entity.SharedPhoneNumber.GetGroupedEntity(rowIds, isParent);
			return TempGroupedEntity;
		}
	}
}
