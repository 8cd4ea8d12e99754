/*
 * Presents the five URL approval statuses, None, Approved, Review, ApprovedWithReview and
 * Disapproved, as CodeItem entries in a ReadOnlyCodeItemList. Unlike its sibling classes, the
 * constructor fills its properties through this[int] with specific numbers rather than base access
 * with positions. The enum indexer returns those cached properties and throws for anything
 * unlisted.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region UrlApprovalStatusInfo

	public class UrlApprovalStatusInfo : ReadOnlyCodeItemList<CodeItem<UrlApprovalStatus>>
	{
		public CodeItem<UrlApprovalStatus> None { get; private set; }
		public CodeItem<UrlApprovalStatus> Approved { get; private set; }
		public CodeItem<UrlApprovalStatus> Review { get; private set; }
		public CodeItem<UrlApprovalStatus> ApprovedWithReview { get; private set; }
		public CodeItem<UrlApprovalStatus> Disapproved { get; private set; }

		/// <summary>
		/// None is the only entry built with its eighth constructor argument set to true; the other
		/// four pass false there.
		/// </summary>
		public UrlApprovalStatusInfo()
			: base(new[]
					{
						new CodeItem<UrlApprovalStatus>(0, UrlApprovalStatus.None, "None", CodeDisplayTextResourceManager.SponsoredSearch_UrlApprovalStatus_None, CodeDisplayTextResourceManager.SponsoredSearch_UrlApprovalStatus_None_Custom, 0, false, true, false),
						new CodeItem<UrlApprovalStatus>(0, UrlApprovalStatus.Approved, "Approved", CodeDisplayTextResourceManager.SponsoredSearch_UrlApprovalStatus_Approved, CodeDisplayTextResourceManager.SponsoredSearch_UrlApprovalStatus_Approved_Custom, 0, false, false, false),
						new CodeItem<UrlApprovalStatus>(0, UrlApprovalStatus.Review, "Review", CodeDisplayTextResourceManager.SponsoredSearch_UrlApprovalStatus_Review, CodeDisplayTextResourceManager.SponsoredSearch_UrlApprovalStatus_Review_Custom, 0, false, false, false),
						new CodeItem<UrlApprovalStatus>(0, UrlApprovalStatus.ApprovedWithReview, "ApprovedWithReview", CodeDisplayTextResourceManager.SponsoredSearch_UrlApprovalStatus_ApprovedWithReview, CodeDisplayTextResourceManager.SponsoredSearch_UrlApprovalStatus_ApprovedWithReview_Custom, 0, false, false, false),
						new CodeItem<UrlApprovalStatus>(0, UrlApprovalStatus.Disapproved, "Disapproved", CodeDisplayTextResourceManager.SponsoredSearch_UrlApprovalStatus_Disapproved, CodeDisplayTextResourceManager.SponsoredSearch_UrlApprovalStatus_Disapproved_Custom, 0, false, false, false),
					})
		{
			// These calls reach the base int indexer because no literal here is 0, and only 0
			// converts implicitly to an enum. Each property keeps whatever item that indexer
			// returns for its number, and the five calls are independent, so their order does not
			// matter.
			None = this[128]; Approved = this[1]; Review = this[4]; ApprovedWithReview = this[2]; Disapproved = this[64];
		}

		/// <summary>
		/// The switch lists None last, but the order of cases has no effect because each case
		/// returns directly.
		/// </summary>
		public CodeItem<UrlApprovalStatus> this[UrlApprovalStatus code]
		{
			get
			{
				switch (code)
				{
				 case UrlApprovalStatus.Approved						: return Approved;
				 case UrlApprovalStatus.Review							: return Review;
				 case UrlApprovalStatus.ApprovedWithReview	: return ApprovedWithReview;
				 case UrlApprovalStatus.Disapproved					: return Disapproved;
				 case UrlApprovalStatus.None									: return None;
				}

				// Any UrlApprovalStatus outside the five cases throws here with its value
				// attached.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion UrlApprovalStatusInfo
}
