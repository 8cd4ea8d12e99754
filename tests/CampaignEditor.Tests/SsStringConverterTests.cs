/*
 * Checks SsStringConverter's static trimming, space deduplication, control-code removal and
 * character-class checks on Japanese and ASCII text.
 */
using CampaignEditor.BrameRia;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>013's string conversions, run through the native stand-in (stubs/SsStringCheck).</summary>
    public class SsStringConverterTests
    {
        [Fact]
        public void TrimThenDedupe_NormalizesAnEntityName()
        {
            // The order 002's ConvertEntityName applies them: half- and full-width spaces alike.
            var name = SsStringConverter.DedupelicateString(SsStringConverter.TrimString("\u3000 春の  \u3000セール \u3000"));
            Assert.Equal("春の セール", name);
        }

        [Fact]
        public void BadString_RemovesControlCodesOnly()
        {
            // The tab, U+0001 and U+007F are removed, while the ordinary space between 告 and 文
            // stays.
            Assert.Equal("広告 文a", SsStringConverter.BadString("広\t告 文\u0001a\u007f"));
        }

        [Fact]
        public void Conversions_OfEmptyOrAllSpaceText_GiveEmpty()
        {
            Assert.Equal("", SsStringConverter.TrimString("\u3000  "));
            Assert.Equal("", SsStringConverter.BadString(""));
            // Deduplication does not trim: the full-width space and two half-width spaces collapse
            // to one half-width space.
            Assert.Equal(" ", SsStringConverter.DedupelicateString("\u3000  "));
        }

        [Fact]
        public void CheckString_FindsTheCharacterClassesAsked()
        {
            Assert.True(SsStringConverter.CheckString("①番", SsStringConverter.Argument.IS_DEPENDENCE));
            Assert.False(SsStringConverter.CheckString("一番", SsStringConverter.Argument.IS_DEPENDENCE));
            // Half-width katakana is the class that NEED_MAPPING reports here.
            Assert.True(SsStringConverter.CheckString("ｶﾀｶﾅ", SsStringConverter.Argument.NEED_MAPPING));
        }
    }
}
