namespace CampaignEditor.Code.SponsoredSearch.Campaign
{
	/// <summary>Codes of InputBiddingStrategyTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum InputBiddingStrategyType
	{
		Manual = 0,
		Auto = 1,
	}

	/// <summary>Codes of NegativeGeoTargetTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum NegativeGeoTargetType
	{
		DontCare = 0,
		LocationOfPresence = 1,
	}

	/// <summary>Codes of NetworkCoverageInfo; each value is the number its int indexer finds the item by.</summary>
	public enum NetworkCoverage
	{
		SearchOnly = 0,
		All = 1,
	}
}
