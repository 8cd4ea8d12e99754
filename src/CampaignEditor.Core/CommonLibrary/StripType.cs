using System;
using System.Linq;

namespace CommonLibrary
{
    /// <summary>
    /// Each member is a single bit, so members combine with | into one value. A new member needs a
    /// power of two not used here.
    /// </summary>
    [Flags]
    public enum StripType
    {
        /// <summary>
        /// %FF41 %FF5A 
        /// </summary>
        ALPHABET_ZEN_TO_HAN = 32,
        /// <summary>
        /// \u0061 \u007A 
        /// </summary>
        ALPHABET_HAN_TO_ZEN = 2,

        /// <summary>
        /// %FF10 ‾ %FF19 
        /// </summary>
        NUMBER_ZEN_TO_HAN = 64,
        /// <summary>
        /// \u0030 ~ \u0039
        /// </summary>
        NUMBER_HAN_TO_ZEN = 4,

        /// <summary>
        /// %FF01%FF5E
        /// </summary>
        ALPHABET_NUMBER_ZEN_TO_HAN = 16,
        /// <summary>
        /// \u0021 ~ \u007E
        /// </summary>
        ALPHABET_NUMBER_HAN_TO_ZEN = 1,

        /// <summary>
        /// \u3000
        /// </summary>
        SPACE_ZEN_TO_HAN = 128,
        /// <summary>
        /// \u0020
        /// </summary>
        SPACE_HAN_TO_ZEN = 8,

        /// <summary>
        /// %30A1 %30F6
        /// </summary>
        KATAKANA_ZEN_TO_HAN = 4096,
        /// <summary>
        /// \uFF71 ~ \uFF9D
        /// </summary>
        KATAKANA_HAN_TO_ZEN = 256,

        /// <summary>
        /// %3041 %3096
        /// </summary>
        ZEN_HIRAGANA_TO_HAN_KATAKANA = 8192,
        /// <summary>
        /// \uFF71 ~ \uFF9D
        /// </summary>
        HAN_KATAKANA_TO_ZEN_HIRAGANA = 512,

        /// <summary>
        /// These values sit above every other member, so they never overlap the half/full-width
        /// bits.
        /// </summary>
        ZEN_KATAKANA_TO_ZEN_HIRAGANA = 131072,
        ZEN_HIRAGANA_TO_ZEN_KATAKANA = 65536,

        /// <summary>
        /// すし゛　ぱんだ　→　すじぱんだ
        /// </summary>
        DAKUTEN_COMBINATION = 2048,

        // 002 の SQLite 関数が呼ぶ名前 (ConvertStringFunctionType の各変換と同じ組)
        KatakanaHiraganaProlongedSoundMarkVu = ALPHABET_ZEN_TO_HAN,
        AsciiAlphabet = ALPHABET_HAN_TO_ZEN,
        ZenkakuNumbers = NUMBER_ZEN_TO_HAN,
        AsciiNumbers = NUMBER_HAN_TO_ZEN,
        ZenkakuAsciiAlphabet = ALPHABET_NUMBER_ZEN_TO_HAN,
        AlphabetNoEucjp = ALPHABET_NUMBER_HAN_TO_ZEN,
        SingleByteHarfToZenkakuNoEucjpSpace = SPACE_ZEN_TO_HAN,
        NoEucjpSpace = SPACE_HAN_TO_ZEN,
        NoEucjpZenKatakana = ZEN_KATAKANA_TO_ZEN_HIRAGANA,
        NoEucjpHiragana = ZEN_HIRAGANA_TO_ZEN_KATAKANA,
        SingleByteKatakanaVu = KATAKANA_HAN_TO_ZEN | DAKUTEN_COMBINATION,
        NoEucjpKatakanaAlphabetNumber = ALPHABET_NUMBER_ZEN_TO_HAN
    }
    /// <summary>
    /// Helpers that move StripType flags between enum form and plain int bit masks.
    /// </summary>
    public static class StripTypeMethods
    {
        public static int value(this StripType x)
        {
            return (int)x;
        }
        /// <summary>
        /// ORs the flags together; an empty array gives 0, and repeated flags count once. For
        /// example, {1, 2, 2} gives 3.
        /// </summary>
        public static int getValue(this StripType[] enumList)
        {
            int c = 0;
            foreach (var v in enumList)
            {
                c |= (int)v;
            }
            return c;
        }
        /// <summary>
        /// <br/>フラグが立っているビットに対応する値を配列に返す
        /// <br/>例: value = 12 (1100) なら { 4,8 } を返す
        /// </summary>
        /// <param name="type">strip type</param>
        /// <returns>enum value 配列</returns>
        public static StripType[] Decompose(this StripType type)
        {
            // Goes through the declared members in ascending value order and keeps each one whose
            // bit is set (single-bit members only, once each: the combined names are skipped).
            // Bits with no matching member are dropped, and 0 gives an empty array.
            return Enum.GetValues(typeof(StripType)).Cast<int>().Distinct().Where(x => (x & (x - 1)) == 0 && (x & (int)type) != 0).Select(x => (StripType)x).ToArray();
        }
    }
    
}
