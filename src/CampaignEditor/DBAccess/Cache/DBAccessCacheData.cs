using System.Data.SqlClient;
using System.Data.SqlTypes;

using CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.DBAccess.Cache
{
	/// <summary>
	/// Shared criterion cache list.
	/// </summary>
	public sealed class SharedCriterionCacheList : CacheList<
		SharedCriterion,
		GridDataSet.SharedCriterionViewEntitiesDataTable,
		GridDataSet.SharedCriterionViewEntitiesRow>
	{
		/// <summary>
		/// .ctor
		/// </summary>
		/// <param name="accountId">account id</param>
		public SharedCriterionCacheList(long accountId)
			: base(accountId) { }
	} // end class SharedCriterionCacheList

    /// <summary>
	/// Valid structured snippet cache list.
	/// </summary>
	public sealed class ValidStructuredSnippetCacheList : CacheList<
		ValidStructuredSnippet,
		GridDataSet.FeedItemStructuredSnippetViewEntitiesDataTable,
		GridDataSet.FeedItemStructuredSnippetViewEntitiesRow>
	{
		/// <summary>
		/// .ctor
		/// </summary>
		/// <param name="accountId">account id</param>
		public ValidStructuredSnippetCacheList(long accountId)
			: base(accountId) { }
	} // end class ValidStructuredSnippetCacheList

    /// <summary>
    /// Valid call extension cache list.
    /// </summary>
    public sealed class ValidCallExtensionCacheList : CacheList<
        ValidCallExtension,
        GridDataSet.FeedItemTelViewEntitiesDataTable,
        GridDataSet.FeedItemTelViewEntitiesRow>
    {
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="accountId">account id</param>
        public ValidCallExtensionCacheList(long accountId)
            : base(accountId) { }
    } // end class ValidCallExtensionCacheList

    /// <summary>
    /// Valid quick link cache list.
    /// </summary>
    public sealed class ValidQuickLinkCacheList : CacheList<
        ValidQuickLink,
        GridDataSet.FeedItemLinkViewEntitiesDataTable,
        GridDataSet.FeedItemLinkViewEntitiesRow>
    {
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="accountId">account id</param>
        public ValidQuickLinkCacheList(long accountId)
            : base(accountId) { }
    } // end class ValidQuickLinkCacheList

    /// <summary>
    /// Retargeting list association cache list.
    /// </summary>
    public sealed class RetargetingRelationCacheList : CacheList<
        RetargetingRelation,
        GridDataSet.RetargetingListAssociationsViewDataTable,
        GridDataSet.RetargetingListAssociationsViewRow>
    {
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="accountId">account id</param>
        public RetargetingRelationCacheList(long accountId)
            : base(accountId) { }
    } // end class RetargetingRelationCacheList

    /// <summary>
    /// Retargeting list cache list.
    /// </summary>
    public sealed class RetargetingListCacheList : CacheList<
        RetargetingListOwner,
        GridDataSet.RetargetingListViewDataTable,
        GridDataSet.RetargetingListViewRow>
    {
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="accountId">account id</param>
        public RetargetingListCacheList(long accountId)
            : base(accountId) { }
    } // end class RetargetingListCacheList

    /// <summary>
    /// Valid callout text cache list.
    /// </summary>
    public sealed class ValidCalloutTextCacheList : CacheList<
        ValidCalloutText,
        GridDataSet.FeedItemCalloutTextViewEntitiesDataTable,
        GridDataSet.FeedItemCalloutTextViewEntitiesRow>
    {
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="accountId">account id</param>
        public ValidCalloutTextCacheList(long accountId)
            : base(accountId) { }
    } // end class ValidCalloutTextCacheList
} // end namespace CampaignEditor.DBAccess.Cache
