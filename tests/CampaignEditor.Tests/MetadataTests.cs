using System.Linq;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.SponsoredSearch;
using Xunit;

namespace CampaignEditor.Tests
{
    public class MetadataTests
    {
        [Fact]
        public void EntityTypes_Build()
        {
            var types = EntityTypeCollection.Instance.ToList();
            Assert.Equal(32, types.Count);
        }

        [Fact]
        public void CodeList_GivesDisplayText()
        {
            Assert.False(string.IsNullOrEmpty(CodeMaster.GetDisplayText(KeywordMatchType.Phrase)));
        }
    }
}
