/*
 * Defines the eight approval status codes as a read-only CodeItem list, each entry with its name
 * and two display texts from CodeDisplayTextResourceManager. The constructor hands the array to
 * the base list, then resolves each status once into a named property through the base integer
 * indexer. After that, the enum indexer returns those cached items by switching on the code.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class ApprovalStatusInfo : ReadOnlyCodeItemList<CodeItem<ApprovalStatus>>
	{
		public CodeItem<ApprovalStatus> Approved { get; private set; }
		public CodeItem<ApprovalStatus> Review { get; private set; }
		public CodeItem<ApprovalStatus> ApprovedWithReview { get; private set; }
		public CodeItem<ApprovalStatus> PreDisapproved { get; private set; }
		public CodeItem<ApprovalStatus> PostDisapproved { get; private set; }
		public CodeItem<ApprovalStatus> Added { get; private set; }
		public CodeItem<ApprovalStatus> Disapproved { get; private set; }
		public CodeItem<ApprovalStatus> None { get; private set; }

		/// <summary>
		/// Added, Disapproved and None pass true as the second of the three trailing flags, while
		/// the first five entries pass false; what that flag controls is defined by CodeItem.
		/// </summary>
		public ApprovalStatusInfo()
			: base(new CodeItem<ApprovalStatus>[]{new CodeItem<ApprovalStatus>(0,ApprovalStatus.Approved,"Approved",CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_Approved,CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_Approved_Custom,(long)(0),false,false,false),new CodeItem<ApprovalStatus>(0,ApprovalStatus.Review,"Review",CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_Review,CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_Review_Custom,(long)(0),false,false,false),new CodeItem<ApprovalStatus>(0,ApprovalStatus.ApprovedWithReview,"ApprovedWithReview",CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_ApprovedWithReview,CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_ApprovedWithReview_Custom,(long)(0),false,false,false),new CodeItem<ApprovalStatus>(0,ApprovalStatus.PreDisapproved,"PreDisapproved",CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_PreDisapproved,CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_PreDisapproved_Custom,(long)(0),false,false,false),new CodeItem<ApprovalStatus>(0,ApprovalStatus.PostDisapproved,"PostDisapproved",CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_PostDisapproved,CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_PostDisapproved_Custom,(long)(0),false,false,false),new CodeItem<ApprovalStatus>(0,ApprovalStatus.Added,"Added",CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_Added,CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_Added_Custom,(long)(0),false,true,false),new CodeItem<ApprovalStatus>(0,ApprovalStatus.Disapproved,"Disapproved",CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_Disapproved,CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_Disapproved_Custom,(long)(0),false,true,false),new CodeItem<ApprovalStatus>(0,ApprovalStatus.None,"None",CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_None,CodeDisplayTextResourceManager.SponsoredSearch_ApprovalStatus_None_Custom,(long)(0),false,true,false)})
		{
			// The keys given here are 1, 4, 2, 8, 16, 32, 64 and 128, one power of two per status
			// and not the array order, so Review, second in the array, is read with key 4. A new
			// status needs its own key that agrees with the base list's lookup.
			Approved = base[1];
			Review = base[4];
			ApprovedWithReview = base[2];
			PreDisapproved = base[8];
			PostDisapproved = base[16];
			Added = base[32];
			Disapproved = base[64];
			None = base[128];
		}

		/// <summary>
		/// Maps each of the eight statuses to its cached property with a plain switch, so the cost
		/// does not depend on the size of the base list.
		/// </summary>
		public CodeItem<ApprovalStatus> this[ApprovalStatus code]
		{
			get
			{
				switch (code)
				{
				case ApprovalStatus.Approved:
					return Approved;
				case ApprovalStatus.Review:
					return Review;
				case ApprovalStatus.ApprovedWithReview:
					return ApprovedWithReview;
				case ApprovalStatus.PreDisapproved:
					return PreDisapproved;
				case ApprovalStatus.PostDisapproved:
					return PostDisapproved;
				case ApprovalStatus.Added:
					return Added;
				case ApprovalStatus.Disapproved:
					return Disapproved;
				case ApprovalStatus.None:
					return None;
				default:
					// Any value not among the eight cases throws, with code as the parameter name
					// and the value attached.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
