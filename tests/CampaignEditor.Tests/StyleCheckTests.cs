/*
 * Checks the YDN style checker on two short Japanese texts: one with an extra closing bracket must
 * report CloseError, and one with balanced brackets must pass.
 */
using System.Linq;
using Xunit;
using Yahoo.CampaignEditor.StyleCheck;

namespace CampaignEditor.Tests
{
    public class StyleCheckTests
    {
        [Fact]
        public void GetErrors_FindsUnbalancedBracket_AndPassesCleanText()
        {
            var errors = YceStyleChecker.Ydn.GetErrors("春の「セール」」").ToList();
            Assert.Contains(errors, e => e.error.HasFlag(StyleCheckError.CloseError));

            Assert.Empty(YceStyleChecker.Ydn.GetErrors("春の「セール」開催中"));
            Assert.True(YceStyleChecker.Ydn.IsValid("春の「セール」開催中"));
        }
    }
}
