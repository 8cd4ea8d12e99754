/*
 * Holds only the constant MaxCount, 10; instances carry no state.
 */
namespace CampaignEditor.SponsoredSearch.Common
{
    public class StructuredSnippet
    {
        public const int MaxCount = 10;
        public StructuredSnippet()
        {

        }
    }
}
