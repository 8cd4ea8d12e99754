/*
 * Holds two settable names, AnyName and ViewName, with no defaults or checks.
 */
namespace CampaignEditor.Models.Search
{
    public class SearchParserOptions
    {
        public string AnyName { get; set; }

        public string ViewName { get; set; }
    }
}
