/*
 * Holds the values shown in the ad group bulk-edit panel, together with the flags that make its
 * fields editable or not. Several properties keep a stored code in a private field and convert it
 * to a display value through ValueConverter on read. CopyTo fills all value properties from an
 * AdGroupBulkEditDTO, and Reset clears them and sets SelectedStatus to NewBlank. The read-only and
 * enabled flags delegate to IsItemReadOnlyNewEdit or IsItemEnabledNewEdit, so each group of flags
 * shares one rule.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using System.Collections.Generic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	public sealed class AdGroupBulkEditDataModel : BulkEditDataModel
	{
		#region フィールド
		/// <summary>
		/// These fields hold stored codes, not display text; the matching properties convert them
		/// on read.
		/// </summary>
		private string userStatus;
		private string biddingStrategyType;
		private string biddingStrategyName;
		private string targetAll;
		private string adServingOptimizationStatus;
		#endregion
		#region プロパティ(DBに設定される値)
		public string AdGroupName { get; set; }
		public string UserStatus
		{
			// The setter maps through GetUserStatusKey and the getter through GetUserStatusValue,
			// so the field always holds the key form.
			get { return ValueConverter.GetUserStatusValue(this.userStatus); }
			set { this.userStatus = ValueConverter.GetUserStatusKey(value); }
		}
		public string KeywordMaxCpc { get; set; }
		public string BiddingStrategyType
		{
			get { return ValueConverter.GetAdGroupBiddingStrategyTypeValue(this.biddingStrategyType); }
			// Unlike UserStatus, the setter stores the value as given, so it expects the code form
			// that the getter converts; TargetAll and AdServingOptimizationStatus follow the same
			// rule.
			set { this.biddingStrategyType = value; }
		}
		public string BidMultiplier { get; set; }
		public string TabletBidMultiplier { get; set; }
		public string DesktopBidMultiplier { get; set; }
		public string TrackingURL { get; set; }
		public string CustomParameters { get; set; }
		public string BiddingStrategyName
		{
			get { return ValueConverter.GetBiddingStrategyNameValue(this.biddingStrategyName); }
			set { this.biddingStrategyName = ValueConverter.GetBiddingStrategyNameKey(value); }
		}
		public string AdGroupTargeting { get; set; }
		public string AdGroupFeedQuickLink { get; set; }
		public string AdGroupFeedTel { get; set; }
		public string AdGroupFeedCalloutText { get; set; }
		public string AdGroupExceptKeyword { get; set; }
		public string AdGroupStructuredSnippet { get; set; }
		public string AdGroupPageFeed { get; set; }
		public string TargetAll
		{
			get { return ValueConverter.GetTargetAllValue(this.targetAll); }
			set { this.targetAll = value; }
		}
		public string AdServingOptimizationStatus
		{
			get { return ValueConverter.GetAdGroupAdServingOptimizationStatusValue(this.adServingOptimizationStatus); }
			set { this.adServingOptimizationStatus = value; }
		}
		public string LabelNames { get; set; }
		#endregion
		#region プロパティ(チェック用)
		/// <summary>
		/// Neither Reset nor CopyTo sets this list, so it keeps whatever was last assigned.
		/// </summary>
		public List<long> SelectedRowId { get; set; }
		/// <summary>
		/// Each ReadOnly flag returns IsItemReadOnlyNewEdit and each Enabled flag returns
		/// IsItemEnabledNewEdit, so changing either helper affects every field in its group at
		/// once.
		/// </summary>
		public bool AdGroupNameReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool UserStatusEnabled { get { return this.IsItemEnabledNewEdit(); } }
		public bool KeywordMaxCpcReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool BidMultiplierReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool TabletBidMultiplierReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool DesktopBidMultiplierReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool TrackingURLReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool CustomParametersReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool BiddingStrategyTypeEnabled { get { return this.IsItemEnabledNewEdit(); } }
		public bool BiddingStrategyNameEnabled { get { return this.IsItemEnabledNewEdit(); } }
		public bool TargetAllEnabled { get { return this.IsItemEnabledNewEdit(); } }
		public bool AdServingOptimizationStatusEnabled { get { return this.IsItemEnabledNewEdit(); } }
		#endregion
		#region メソッド
		public override void Reset()
		{
			// Clearing goes through the property setters, so UserStatus and BiddingStrategyName
			// pass the empty value through their Key converters instead of storing it directly.
			this.AdGroupName = string.Empty;
			this.UserStatus = string.Empty;
			this.KeywordMaxCpc = string.Empty;
			this.BiddingStrategyType = string.Empty;
			this.BiddingStrategyName = string.Empty;
			this.BidMultiplier = string.Empty;
			this.TabletBidMultiplier = string.Empty;
			this.DesktopBidMultiplier = string.Empty;
			this.AdServingOptimizationStatus = string.Empty;
			this.TrackingURL = string.Empty;
			this.CustomParameters = string.Empty;
			this.AdGroupTargeting = string.Empty;
			this.AdGroupFeedQuickLink = string.Empty;
			this.AdGroupFeedTel = string.Empty;
			this.AdGroupFeedCalloutText = string.Empty;
			this.AdGroupExceptKeyword = string.Empty;
			this.AdGroupStructuredSnippet = string.Empty;
			this.AdGroupPageFeed = string.Empty;
			this.TargetAll = string.Empty;
			this.LabelNames = string.Empty;
			this.SelectedStatus = DataLogic.SelectedRowStatus.NewBlank;
		}
		public void CopyTo(AdGroupBulkEditDTO record)
		{
			// Fills this model from the DTO. The AdGroup* link properties take the record's Has*
			// fields, and SelectedStatus and SelectedRowId are left unchanged.
			this.AdGroupName = record.AdGroupName;
			this.UserStatus = record.UserStatus;
			this.KeywordMaxCpc = record.KeywordMaxCpc;
			this.BiddingStrategyType = record.BiddingStrategyType;
			this.BiddingStrategyName = record.BiddingStrategyName;
			this.BidMultiplier = record.BidMultiplier;
			this.TabletBidMultiplier = record.TabletBidMultiplier;
			this.DesktopBidMultiplier = record.DesktopBidMultiplier;
			this.AdServingOptimizationStatus = record.AdServingOptimizationStatus;
			this.TrackingURL = record.TrackingURL;
			this.CustomParameters = record.CustomParameters;
			this.AdGroupTargeting = record.HasTargeting;
			this.AdGroupFeedQuickLink = record.HasFeedQuickLink;
			this.AdGroupFeedTel = record.HasFeedTel;
			this.AdGroupFeedCalloutText = record.HasFeedCalloutText;
			this.AdGroupExceptKeyword = record.HasExceptKeyword;
			this.AdGroupStructuredSnippet = record.HasStructuredSnippet;
			this.AdGroupPageFeed = record.HasPageFeed;
			this.TargetAll = record.TargetAll;
			this.LabelNames = record.LabelNames;
		}
		#endregion
	}
}
