/*
 * Declares three sealed FeedItem kinds with parameterless constructors. Each fixes its
 * FeedItemType (StructuredSnippet, CallExtension or QuickLink) and passes false as the base
 * constructor's second argument.
 */
namespace CampaignEditor.DBAccess.SqlBuilder {

    /// <summary>
    /// ValidStructuredSnippet のインスタンスを生成します。
    /// </summary>
    public sealed class ValidStructuredSnippet : FeedItem {
        public ValidStructuredSnippet() : base(FeedItemType.StructuredSnippet, false) { }
    }

    /// <summary>
    /// ValidCallExtension のインスタンスを生成します。
    /// </summary>
    public sealed class ValidCallExtension : FeedItem {
        public ValidCallExtension() : base(FeedItemType.CallExtension, false) { }
    }
    /// <summary>
    /// ValidQuickLink のインスタンスを生成します。
    /// </summary>
    public sealed class ValidQuickLink : FeedItem {
        public ValidQuickLink() : base(FeedItemType.QuickLink, false) { }
    }
}
