namespace CampaignEditor {
	/// <summary>
	/// エンティティのドメインID
	/// </summary>
	public enum Domain {
		/// <summary>
		/// Zero is Empty, so a Domain field that was never assigned reads as Empty and not as
		/// SponsoredSearch.
		/// </summary>
		Empty = 0,
		SponsoredSearch = 1,
	}
}
