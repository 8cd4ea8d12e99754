/*
 * Catalogues the six reasons a bidding strategy can fail as a read-only list of CodeItem entries,
 * each holding the enum value, its name, and a standard and a custom display text from
 * CodeDisplayTextResourceManager. The constructor gives the array to the base list and then reads
 * each entry back once into a named property. The enum indexer returns those properties, so
 * callers can turn a failure reason into displayable text without searching the list.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// Instances hold no state beyond what the base list and the six properties keep, and every
	/// property is set only inside the constructor.
	/// </summary>
	public class BiddingStrategyFailedReasonInfo : ReadOnlyCodeItemList<CodeItem<BiddingStrategyFailedReason>>
	{
		public CodeItem<BiddingStrategyFailedReason> Failure { get; private set; }
		public CodeItem<BiddingStrategyFailedReason> ConversionTrackingNotEnabled { get; private set; }
		public CodeItem<BiddingStrategyFailedReason> NotEnoughConversions { get; private set; }
		public CodeItem<BiddingStrategyFailedReason> CannotCreateCampaignWithConversionOptimizer { get; private set; }
		public CodeItem<BiddingStrategyFailedReason> BiddingStrategyCannotBeOverridden { get; private set; }
		public CodeItem<BiddingStrategyFailedReason> NotCpcCampaign { get; private set; }

		/// <summary>
		/// All six entries pass zero, 0L and three false flags, so they differ only in code, name
		/// and resource texts. A new reason needs an array entry, a property, an assignment and a
		/// switch case.
		/// </summary>
		public BiddingStrategyFailedReasonInfo()
			: base(new CodeItem<BiddingStrategyFailedReason>[]{new CodeItem<BiddingStrategyFailedReason>(0,BiddingStrategyFailedReason.Failure,"Failure",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_Failure,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_Failure_Custom,(long)(0),false,false,false),new CodeItem<BiddingStrategyFailedReason>(0,BiddingStrategyFailedReason.ConversionTrackingNotEnabled,"ConversionTrackingNotEnabled",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_ConversionTrackingNotEnabled,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_ConversionTrackingNotEnabled_Custom,(long)(0),false,false,false),new CodeItem<BiddingStrategyFailedReason>(0,BiddingStrategyFailedReason.NotEnoughConversions,"NotEnoughConversions",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_NotEnoughConversions,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_NotEnoughConversions_Custom,(long)(0),false,false,false),new CodeItem<BiddingStrategyFailedReason>(0,BiddingStrategyFailedReason.CannotCreateCampaignWithConversionOptimizer,"CannotCreateCampaignWithConversionOptimizer",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_CannotCreateCampaignWithConversionOptimizer,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_CannotCreateCampaignWithConversionOptimizer_Custom,(long)(0),false,false,false),new CodeItem<BiddingStrategyFailedReason>(0,BiddingStrategyFailedReason.BiddingStrategyCannotBeOverridden,"BiddingStrategyCannotBeOverridden",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_BiddingStrategyCannotBeOverridden,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_BiddingStrategyCannotBeOverridden_Custom,(long)(0),false,false,false),new CodeItem<BiddingStrategyFailedReason>(0,BiddingStrategyFailedReason.NotCpcCampaign,"NotCpcCampaign",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_NotCpcCampaign,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategyFailedReason_NotCpcCampaign_Custom,(long)(0),false,false,false)})
		{
			// Keys 0 to 5 match the order of the array, with Failure first and NotCpcCampaign
			// last; if the entries are reordered, these keys have to be kept in agreement.
			Failure = base[0];
			ConversionTrackingNotEnabled = base[1];
			NotEnoughConversions = base[2];
			CannotCreateCampaignWithConversionOptimizer = base[3];
			BiddingStrategyCannotBeOverridden = base[4];
			NotCpcCampaign = base[5];
		}

		/// <summary>
		/// Resolves a reason through the switch rather than the base list, so the result is exactly
		/// the item cached in the constructor.
		/// </summary>
		public CodeItem<BiddingStrategyFailedReason> this[BiddingStrategyFailedReason code]
		{
			get
			{
				switch (code)
				{
				case BiddingStrategyFailedReason.Failure:
					return Failure;
				case BiddingStrategyFailedReason.ConversionTrackingNotEnabled:
					return ConversionTrackingNotEnabled;
				case BiddingStrategyFailedReason.NotEnoughConversions:
					return NotEnoughConversions;
				case BiddingStrategyFailedReason.CannotCreateCampaignWithConversionOptimizer:
					return CannotCreateCampaignWithConversionOptimizer;
				case BiddingStrategyFailedReason.BiddingStrategyCannotBeOverridden:
					return BiddingStrategyCannotBeOverridden;
				case BiddingStrategyFailedReason.NotCpcCampaign:
					return NotCpcCampaign;
				default:
					// A reason outside the six cases throws, passing code as the parameter name.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
