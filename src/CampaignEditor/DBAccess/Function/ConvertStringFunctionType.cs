/*
 * Fifteen string conversion kinds, from BadString (0), the default, through FormatDisplayUrl (14).
 * The Kana members mostly come in opposite-direction pairs, while
 * ConvertKanaKatakanaHanToZenDakutenCombination has no pair.
 */
namespace CampaignEditor.DBAccess.Function
{
    public enum ConvertStringFunctionType
    {
        BadString,
        DedupelicateString,
        TrimString,
        ConvertKanaAlphabetZenToHan,
        ConvertKanaAlphabetHanToZen,
        ConvertKanaNumberZenToHan,
        ConvertKanaNumberHanToZen,
        ConvertKanaAlphabetNumberZenToHan,
        ConvertKanaAlphabetNumberHanToZen,
        ConvertKanaSpaceZenToHan,
        ConvertKanaSpaceHanToZen,
        ConvertKanaZenKatakanaToZenHiragana,
        ConvertKanaZenHiraganaToZenKatakana,
        ConvertKanaKatakanaHanToZenDakutenCombination,
        FormatDisplayUrl
    }
}
