/*
 * Checks kana width conversion: by default half-width katakana become full-width, and with
 * StripType.KATAKANA_ZEN_TO_HAN full-width katakana become half-width.
 */
using CommonLibrary;
using Xunit;

namespace CampaignEditor.Tests
{
    public class MultiByteStringConverterTests
    {
        [Fact]
        public void ConvertKana_HalfWidthToFullWidthAndBack()
        {
            Assert.Equal("ガイド", MultiByteStringConverter.ConvertKana("ｶﾞｲﾄﾞ"));
            Assert.Equal("ｶﾞｲﾄﾞ", MultiByteStringConverter.ConvertKana("ガイド", StripType.KATAKANA_ZEN_TO_HAN));
        }
    }
}
