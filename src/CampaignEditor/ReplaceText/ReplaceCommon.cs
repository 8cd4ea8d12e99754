/*
 * Nested enum naming the five kinds of replace operation: two text operations and three bid
 * operations.
 */
namespace CampaignEditor.ReplaceText
{
    public static class ReplaceCommon
    {
        public enum ReplaceType
        {
            ReplaceText,
            AppendText,
            ChangeBids,
            StandardBids,
            MultiBids,
        }
    }
}
