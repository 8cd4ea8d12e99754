/*
 * Collects the values that a group of ad group rows share, with each of the twenty columns held as
 * a string. The constructor fills every field with an empty string, CopyTo overwrites all of them
 * from one instance, and ColModify compares this instance with another and nulls each flagged
 * field that disagrees. Once a field is null it stays null through later ColModify calls: null
 * differs from every non-null string, and two nulls compare equal and change nothing. Calling
 * CopyTo after merging replaces every field, nulls included, and so discards the merge result.
 */
namespace CampaignEditor.DBAccess.DTO
{
	/// <summary>
	/// Holds bulk edit values for a selection of ad groups as strings. After merging, null means
	/// the rows hold differing values.
	/// </summary>
	public sealed class AdGroupBulkEditDTO : BulkEditDTO
	{
		public string AdGroupName { get; set; }
		public string UserStatus { get; set; }

		/// <summary>
		/// Numeric values such as the CPC and the multipliers are kept as text, so ColModify
		/// compares them as strings. For example, "100" and "100.0" count as differing and the
		/// field is nulled.
		/// </summary>
		public string KeywordMaxCpc { get; set; }
		public string BiddingStrategyType { get; set; }

		public string BidMultiplier { get; set; }
		public string TabletBidMultiplier { get; set; }
		public string DesktopBidMultiplier { get; set; }
		public string AdServingOptimizationStatus { get; set; }
		public string TrackingURL { get; set; }
		public string CustomParameters { get; set; }
		/// <summary>
		/// This overrides a base member. The constructor assigns it through the override like the
		/// other fields, and ColModify tests it under bit 1024.
		/// </summary>
		public override string BiddingStrategyName { get; set; }
		public string HasTargeting { get; set; }
		public string HasFeedQuickLink { get; set; }
		public string HasFeedTel { get; set; }
		public string HasFeedCalloutText { get; set; }
		public string HasExceptKeyword { get; set; }
		public string HasStructuredSnippet { get; set; }
		public string HasPageFeed { get; set; }
		public string TargetAll { get; set; }
		public string LabelNames { get; set; }

		/// <summary>
		/// Every field starts as an empty string rather than null, because null is reserved by
		/// ColModify to mean the values differ.
		/// </summary>
		public AdGroupBulkEditDTO()
		{
			// The empty string is an ordinary value, not a marker. Because ColModify uses !=, an
			// empty field compared with a record whose field is null counts as differing and is
			// nulled.
			AdGroupName = string.Empty;
			UserStatus = string.Empty;
			KeywordMaxCpc = string.Empty;
			BiddingStrategyType = string.Empty;
			BiddingStrategyName = string.Empty;
			BidMultiplier = string.Empty;
			TabletBidMultiplier = string.Empty;
			DesktopBidMultiplier = string.Empty;
			AdServingOptimizationStatus = string.Empty;
			TrackingURL = string.Empty;
			CustomParameters = string.Empty;
			HasTargeting = string.Empty;
			HasFeedQuickLink = string.Empty;
			HasFeedTel = string.Empty;
			HasFeedCalloutText = string.Empty;
			HasExceptKeyword = string.Empty;
			HasStructuredSnippet = string.Empty;
			HasPageFeed = string.Empty;
			TargetAll = string.Empty;
			LabelNames = string.Empty;
		}
		/// <summary>
		/// Despite its name, this copies from record into this instance.
		/// </summary>
		public void CopyTo(AdGroupBulkEditDTO record)
		{
			// A null record throws NullReferenceException at the first read. Null fields in record
			// are copied as null, so copying a merged instance carries its differing markers over.
			AdGroupName = record.AdGroupName;
			UserStatus = record.UserStatus;
			KeywordMaxCpc = record.KeywordMaxCpc;
			BiddingStrategyType = record.BiddingStrategyType;
			BiddingStrategyName = record.BiddingStrategyName;
			BidMultiplier = record.BidMultiplier;
			TabletBidMultiplier = record.TabletBidMultiplier;
			DesktopBidMultiplier = record.DesktopBidMultiplier;
			AdServingOptimizationStatus = record.AdServingOptimizationStatus;
			TrackingURL = record.TrackingURL;
			CustomParameters = record.CustomParameters;
			HasTargeting = record.HasTargeting;
			HasFeedQuickLink = record.HasFeedQuickLink;
			HasFeedTel = record.HasFeedTel;
			HasFeedCalloutText = record.HasFeedCalloutText;
			HasExceptKeyword = record.HasExceptKeyword;
			HasStructuredSnippet = record.HasStructuredSnippet;
			HasPageFeed = record.HasPageFeed;
			TargetAll = record.TargetAll;
			LabelNames = record.LabelNames;
		}

		/// <summary>
		/// Nulls each field whose flag bit is set and whose value differs from record. Bits: 1
		/// name, 2 status, 4 CPC and so on up to 524288 callout. For example, flags 5 with
		/// differing names and CPCs clears both fields. Since flags is passed by value, clearing
		/// bits here affects only this call.
		/// </summary>
		public void ColModify(int flags, AdGroupBulkEditDTO record)
		{
			// String != compares ordinally and is case-sensitive, so "Active" and "active" differ.
			// A field whose bit is clear keeps this instance's value even when the record
			// disagrees.
			if (AdGroupName != record.AdGroupName && (flags & 1) == 1)
			{
				flags = flags & ~1;
				AdGroupName = null;
			}
			if (UserStatus != record.UserStatus && (flags & 2) == 2)
			{
				flags = flags & ~2;
				UserStatus = null;
			}
			if (KeywordMaxCpc != record.KeywordMaxCpc && (flags & 4) == 4)
			{
				flags = flags & ~4;
				KeywordMaxCpc = null;
			}
			if (BiddingStrategyType != record.BiddingStrategyType && (flags & 8) == 8)
			{
				flags = flags & ~8;
				BiddingStrategyType = null;
			}
			if (BidMultiplier != record.BidMultiplier && (flags & 16) == 16)
			{
				flags = flags & ~16;
				BidMultiplier = null;
			}
			// Bit values do not follow the property declaration order. Quick link is 32, tablet
			// multiplier is 2048 and targeting is 262144, so build flags from the tests in this
			// method, not from the property order.
			if (HasFeedQuickLink != record.HasFeedQuickLink && (flags & 32) == 32)
			{
				flags = flags & ~32;
				HasFeedQuickLink = null;
			}
			if (HasFeedTel != record.HasFeedTel && (flags & 64) == 64)
			{
				flags = flags & ~64;
				HasFeedTel = null;
			}
			if (HasExceptKeyword != record.HasExceptKeyword && (flags & 128) == 128)
			{
				flags = flags & ~128;
				HasExceptKeyword = null;
			}
			if (TrackingURL != record.TrackingURL && (flags & 256) == 256)
			{
				flags = flags & ~256;
				TrackingURL = null;
			}
			if (CustomParameters != record.CustomParameters && (flags & 512) == 512)
			{
				flags = flags & ~512;
				CustomParameters = null;
			}
			if (BiddingStrategyName != record.BiddingStrategyName && (flags & 1024) == 1024)
			{
				flags = flags & ~1024;
				BiddingStrategyName = null;
			}
			if (TabletBidMultiplier != record.TabletBidMultiplier && (flags & 2048) == 2048)
			{
				flags = flags & ~2048;
				TabletBidMultiplier = null;
			}
			if (DesktopBidMultiplier != record.DesktopBidMultiplier && (flags & 4096) == 4096)
			{
				flags = flags & ~4096;
				DesktopBidMultiplier = null;
			}
			if (AdServingOptimizationStatus != record.AdServingOptimizationStatus && (flags & 8192) == 8192)
			{
				flags = flags & ~8192;
				AdServingOptimizationStatus = null;
			}
			if (HasStructuredSnippet != record.HasStructuredSnippet && (flags & 16384) == 16384)
			{
				flags = flags & ~16384;
				HasStructuredSnippet = null;
			}
			if (HasPageFeed != record.HasPageFeed && (flags & 32768) == 32768)
			{
				flags = flags & ~32768;
				HasPageFeed = null;
			}
			if (LabelNames != record.LabelNames && (flags & 65536) == 65536)
			{
				flags = flags & ~65536;
				LabelNames = null;
			}
			if (TargetAll != record.TargetAll && (flags & 131072) == 131072)
			{
				flags = flags & ~131072;
				TargetAll = null;
			}
			if (HasTargeting != record.HasTargeting && (flags & 262144) == 262144)
			{
				flags = flags & ~262144;
				HasTargeting = null;
			}
			// The highest bit is 524288 (2^19). Flags 1048575 selects all twenty fields, and any
			// higher bits are ignored.
			if (HasFeedCalloutText != record.HasFeedCalloutText && (flags & 524288) == 524288)
			{
				flags = flags & ~524288;
				HasFeedCalloutText = null;
			}
		}
	}
}
