/*
 * Holds the code points, ranges and lookup tables used to convert Japanese text between full-width
 * and half-width forms. The constructor fills three character maps and two symbol sets, so every
 * lookup is ready once an instance exists. The maps are half-width katakana to full-width,
 * full-width to half-width, and voiced full-width katakana to two-character half-width sequences.
 * Getters return the live collections, not copies, so callers share and can change the same state.
 * The numeric fields are public and writable, but the symbol sets copy their values at
 * construction, so later edits to the fields leave the sets unchanged.
 */
using System.Collections.Generic;
using CommonLibrary.JavaCompatible;

namespace CommonLibrary
{
    /// <summary>
    /// 全角半角文字処理のメタデータクラス
    /// </summary>
    public class MultiByteTextMetaData
    {
        public int SPACE_ZENKAKU = 0x3000;
        public int SPACE_HANKAKU = 0x0020;
        /// <summary>
        /// Offset from a printable ASCII character to its full-width form: 'A' 0x0041 + 0xFEE0 =
        /// 0xFF21 (START_ZEN_ALPHABET_UPPER_CASE), and '!' 0x0021 + 0xFEE0 = 0xFF01
        /// (START_ZEN_SYMBOL).
        /// </summary>
        public int SHIFT_ALPHABET_NUMBER_SYMBOL = 0xFEE0;
        /// <summary>
        /// Offset from hiragana to katakana: START_HIRAGANA 0x3041 + 0x60 = 0x30A1
        /// (START_ZEN_KATAKANA), END_HIRAGANA 0x3093 + 0x60 = 0x30F3, and V_HIRAGANA 0x3094 + 0x60
        /// = 0x30F4 (V_ZEN_KATAKANA).
        /// </summary>
        public int SHIFT_HIRAGANA_ZEN_KATAKANA = 0x60;
        public int START_HIRAGANA = 0x3041;
        public int END_HIRAGANA = 0x3093;
        /// <summary>
        /// Lies one past END_HIRAGANA, so a range check against START_HIRAGANA..END_HIRAGANA does
        /// not include it.
        /// </summary>
        public int V_HIRAGANA = 0x3094;
        public int START_ZEN_KATAKANA = 0x30A1;
        public int END_ZEN_KATAKANA = 0x30F3;
        public int V_ZEN_KATAKANA = 0x30F4;
        /// <summary>
        /// Full-width digits are the half-width digits shifted by 0xFEE0: 0x0030 + 0xFEE0 = 0xFF10
        /// and 0x0039 + 0xFEE0 = 0xFF19.
        /// </summary>
        public int START_ZEN_NUMBER = 0xFF10;
        public int END_ZEN_NUMBER = 0xFF19;
        public int START_HAN_NUMBER = 0x0030;
        public int END_HAN_NUMBER = 0x0039;
        /// <summary>
        /// The range 0x21..0x7E covers all printable ASCII except the space, so it also contains
        /// the half-width digit and letter ranges below.
        /// </summary>
        public int START_HAN_SYMBOL = 0x0021;
        public int END_HAN_SYMBOL = 0x007E;
        /// <summary>
        /// Quote, apostrophe, backslash and tilde lie inside the symbol range but are named on
        /// their own; each pairs with its ZEN_ counterpart by the same offset, e.g. 0x0022 + 0xFEE0
        /// = 0xFF02.
        /// </summary>
        public int HAN_DOUBLE_QUOT = 0x0022;
        public int HAN_SINGLE_QUOT = 0x0027;
        public int HAN_BACK_SLASH = 0x005C;
        public int HAN_TILDE = 0x007E;
        public int START_ZEN_SYMBOL = 0xFF01;
        public int END_ZEN_SYMBOL = 0xFF5E;
        public int ZEN_DOUBLE_QUOT = 0xFF02;
        public int ZEN_SINGLE_QUOT = 0xFF07;
        public int ZEN_BACK_SLASH = 0xFF3C;
        public int ZEN_TILDE = 0xFF5E;
        /// <summary>
        /// Prolonged sound mark; it pairs with HAN_KATAKANA_HYPHEN 0xFF70 only through the kana
        /// maps, because 0x30FC and 0xFF70 are not 0xFEE0 apart.
        /// </summary>
        public int ZEN_HYPHEN = 0x30FC;
        /// <summary>
        /// These full-width punctuation marks and the HAN_ ones below share no common offset
        /// (0x3002 + 0xFEE0 exceeds 0xFFFF), so their pairing comes only from the maps and symbol
        /// sets.
        /// </summary>
        public int ZEN_KUTEN = 0x3002;
        public int ZEN_LEFT_CORNER_BRACKET = 0x300C;
        public int ZEN_RIGHT_CORNER_BRACKET = 0x300D;
        public int ZEN_TOTEN = 0x3001;
        public int ZEN_MIDDLE_DOT = 0x30FB;
        public int HAN_KUTEN = 0xFF61;
        public int HAN_LEFT_CORNER_BRACKET = 0xFF62;
        public int HAN_RIGHT_CORNER_BRACKET = 0xFF63;
        public int HAN_TOTEN = 0xFF64;
        public int HAN_MIDDLE_DOT = 0xFF65;
        /// <summary>
        /// Standalone voiced and semi-voiced marks; in half-width text they follow the base kana as
        /// a separate character.
        /// </summary>
        public int HAN_KATAKANA_DAKUTEN = 0xFF9E;
        public int HAN_KATAKANA_HAN_DAKUTEN = 0xFF9F;
        public int HAN_KATAKANA_HYPHEN = 0xFF70;
        public int ZEN_DAKUTEN = 0x309B;
        public int ZEN_HAN_DAKUTEN = 0x309C;
        /// <summary>
        /// Full-width letters are the ASCII letters shifted by 0xFEE0, e.g. 0x005A + 0xFEE0 =
        /// 0xFF3A and 0x0061 + 0xFEE0 = 0xFF41.
        /// </summary>
        public int START_ZEN_ALPHABET_UPPER_CASE = 0xFF21;
        public int END_ZEN_ALPHABET_UPPER_CASE = 0xFF3A;
        public int START_ZEN_ALPHABET_LOWER_CASE = 0xFF41;
        public int END_ZEN_ALPHABET_LOWER_CASE = 0xFF5A;
        public int START_HAN_ALPHABET_UPPER_CASE = 0x0041;
        public int END_HAN_ALPHABET_UPPER_CASE = 0x005A;
        public int START_HAN_ALPHABET_LOWER_CASE = 0x0061;
        public int END_HAN_ALPHABET_LOWER_CASE = 0x007A;

        // 全角に変換する記号
        private ISet<int> zenConvertibleSymbol = new HashSet<int>();
        // 半角に変換する記号
        private ISet<int> hanConvertibleSymbol = new HashSet<int>();
        /// <summary>
        /// Keys and values are nullable chars, so a lookup of an absent key can yield null instead
        /// of a character.
        /// </summary>
        private Map<char?, char?> hankanaToZenkanaMap = new ConcurrentHashMap<char?, char?>();
        private Map<char?, char?> zenkakukanaToHankanaMap = new ConcurrentHashMap<char?, char?>();
        /// <summary>
        /// Values are two-character strings (half-width base kana plus a half-width mark), because
        /// one full-width voiced katakana becomes two half-width characters.
        /// </summary>
        private Map<char?, string> dakutenZenKatakanaMap = new ConcurrentHashMap<char?, string>();

        /// <summary>
        /// The symbol-set builders read the int fields, which the field initializers have already
        /// set before this body runs; the map setups are independent of one another.
        /// </summary>
        public MultiByteTextMetaData()
        {
            setupHakanaToZenkanaMap();
            setupZenkakukanaToHankanaMap();
            setupDakutenZenKatakanaMap();
            
            setZenConvertibleSymbol();
            setHanConvertibleSymbol();
        }

        /// <summary>
        /// Returns the map instance itself, so any change a caller makes is seen by every other
        /// user of this object.
        /// </summary>
        internal Map<char?, char?> getHankanaToZenkanaMap()
        {
            return hankanaToZenkanaMap;
        }

        internal Map<char?, char?> getZenkakukanaToHankanaMap()
        {
            return zenkakukanaToHankanaMap;
        }

        internal Map<char?, string> getDakutenZenKatakanaMap()
        {
            return dakutenZenKatakanaMap;
        }

        /// <summary>
        /// Stores the current values of the five full-width punctuation fields; these are the same
        /// code points as the first five keys of the full-width-to-half-width map.
        /// </summary>
        private void setZenConvertibleSymbol()
        {
            zenConvertibleSymbol.add(ZEN_KUTEN);
            zenConvertibleSymbol.add(ZEN_LEFT_CORNER_BRACKET);
            zenConvertibleSymbol.add(ZEN_RIGHT_CORNER_BRACKET);
            zenConvertibleSymbol.add(ZEN_TOTEN);
            zenConvertibleSymbol.add(ZEN_MIDDLE_DOT);
        }

        /// <summary>
        /// Returns the live set, not a copy.
        /// </summary>
        public ISet<int> getZenConvertibleSymbol()
        {
            return zenConvertibleSymbol;
        }

        /// <summary>
        /// Mirror of the full-width set: the half-width forms of the same five punctuation marks.
        /// </summary>
        private void setHanConvertibleSymbol()
        {
            hanConvertibleSymbol.add(HAN_KUTEN);
            hanConvertibleSymbol.add(HAN_LEFT_CORNER_BRACKET);
            hanConvertibleSymbol.add(HAN_RIGHT_CORNER_BRACKET);
            hanConvertibleSymbol.add(HAN_TOTEN);
            hanConvertibleSymbol.add(HAN_MIDDLE_DOT);
        }

        /// <summary>
        /// Returns the live set, not a copy.
        /// </summary>
        public ISet<int> getHanConvertibleSymbol()
        {
            return hanConvertibleSymbol;
        }

        /// <summary>
        /// Holds only the 25 voiced and semi-voiced katakana listed here; ヴ (V_ZEN_KATAKANA) and
        /// the voiced hiragana have no entry, so their lookups find nothing.
        /// </summary>
        private void setupDakutenZenKatakanaMap()
        {
            // Example: ガ maps to the two characters ｶ and ﾞ, HAN_KATAKANA_DAKUTEN 0xFF9E.
            dakutenZenKatakanaMap.put('ガ', "ｶﾞ");
            dakutenZenKatakanaMap.put('ギ', "ｷﾞ");
            dakutenZenKatakanaMap.put('グ', "ｸﾞ");
            dakutenZenKatakanaMap.put('ゲ', "ｹﾞ");
            dakutenZenKatakanaMap.put('ゴ', "ｺﾞ");
            dakutenZenKatakanaMap.put('ザ', "ｻﾞ");
            dakutenZenKatakanaMap.put('ジ', "ｼﾞ");
            dakutenZenKatakanaMap.put('ズ', "ｽﾞ");
            dakutenZenKatakanaMap.put('ゼ', "ｾﾞ");
            dakutenZenKatakanaMap.put('ゾ', "ｿﾞ");
            dakutenZenKatakanaMap.put('ダ', "ﾀﾞ");
            dakutenZenKatakanaMap.put('ヂ', "ﾁﾞ");
            dakutenZenKatakanaMap.put('ヅ', "ﾂﾞ");
            dakutenZenKatakanaMap.put('デ', "ﾃﾞ");
            dakutenZenKatakanaMap.put('ド', "ﾄﾞ");
            dakutenZenKatakanaMap.put('バ', "ﾊﾞ");
            dakutenZenKatakanaMap.put('パ', "ﾊﾟ");
            dakutenZenKatakanaMap.put('ビ', "ﾋﾞ");
            dakutenZenKatakanaMap.put('ピ', "ﾋﾟ");
            dakutenZenKatakanaMap.put('ブ', "ﾌﾞ");
            dakutenZenKatakanaMap.put('プ', "ﾌﾟ");
            dakutenZenKatakanaMap.put('ベ', "ﾍﾞ");
            dakutenZenKatakanaMap.put('ペ', "ﾍﾟ");
            dakutenZenKatakanaMap.put('ボ', "ﾎﾞ");
            dakutenZenKatakanaMap.put('ポ', "ﾎﾟ");
        }

        /// <summary>
        /// Maps one full-width character to one half-width character and holds 63 entries:
        /// punctuation, small kana, ー, the plain katakana and the two standalone marks. Voiced kana
        /// such as ガ are absent here and are found in the voiced map instead.
        /// </summary>
        private void setupZenkakukanaToHankanaMap()
        {
            zenkakukanaToHankanaMap.put('。', '｡');
            zenkakukanaToHankanaMap.put('「', '｢');
            zenkakukanaToHankanaMap.put('」', '｣');
            zenkakukanaToHankanaMap.put('、', '､');
            zenkakukanaToHankanaMap.put('・', '･');
            zenkakukanaToHankanaMap.put('ヲ', 'ｦ');
            zenkakukanaToHankanaMap.put('ァ', 'ｧ');
            zenkakukanaToHankanaMap.put('ィ', 'ｨ');
            zenkakukanaToHankanaMap.put('ゥ', 'ｩ');
            zenkakukanaToHankanaMap.put('ェ', 'ｪ');
            zenkakukanaToHankanaMap.put('ォ', 'ｫ');
            zenkakukanaToHankanaMap.put('ャ', 'ｬ');
            zenkakukanaToHankanaMap.put('ュ', 'ｭ');
            zenkakukanaToHankanaMap.put('ョ', 'ｮ');
            zenkakukanaToHankanaMap.put('ッ', 'ｯ');
            // ー (ZEN_HYPHEN 0x30FC) maps to ｰ (HAN_KATAKANA_HYPHEN 0xFF70).
            zenkakukanaToHankanaMap.put('ー', 'ｰ');
            zenkakukanaToHankanaMap.put('ア', 'ｱ');
            zenkakukanaToHankanaMap.put('イ', 'ｲ');
            zenkakukanaToHankanaMap.put('ウ', 'ｳ');
            zenkakukanaToHankanaMap.put('エ', 'ｴ');
            zenkakukanaToHankanaMap.put('オ', 'ｵ');
            zenkakukanaToHankanaMap.put('カ', 'ｶ');
            zenkakukanaToHankanaMap.put('キ', 'ｷ');
            zenkakukanaToHankanaMap.put('ク', 'ｸ');
            zenkakukanaToHankanaMap.put('ケ', 'ｹ');
            zenkakukanaToHankanaMap.put('コ', 'ｺ');
            zenkakukanaToHankanaMap.put('サ', 'ｻ');
            zenkakukanaToHankanaMap.put('シ', 'ｼ');
            zenkakukanaToHankanaMap.put('ス', 'ｽ');
            zenkakukanaToHankanaMap.put('セ', 'ｾ');
            zenkakukanaToHankanaMap.put('ソ', 'ｿ');
            zenkakukanaToHankanaMap.put('タ', 'ﾀ');
            zenkakukanaToHankanaMap.put('チ', 'ﾁ');
            zenkakukanaToHankanaMap.put('ツ', 'ﾂ');
            zenkakukanaToHankanaMap.put('テ', 'ﾃ');
            zenkakukanaToHankanaMap.put('ト', 'ﾄ');
            zenkakukanaToHankanaMap.put('ナ', 'ﾅ');
            zenkakukanaToHankanaMap.put('ニ', 'ﾆ');
            zenkakukanaToHankanaMap.put('ヌ', 'ﾇ');
            zenkakukanaToHankanaMap.put('ネ', 'ﾈ');
            zenkakukanaToHankanaMap.put('ノ', 'ﾉ');
            zenkakukanaToHankanaMap.put('ハ', 'ﾊ');
            zenkakukanaToHankanaMap.put('ヒ', 'ﾋ');
            zenkakukanaToHankanaMap.put('フ', 'ﾌ');
            zenkakukanaToHankanaMap.put('ヘ', 'ﾍ');
            zenkakukanaToHankanaMap.put('ホ', 'ﾎ');
            zenkakukanaToHankanaMap.put('マ', 'ﾏ');
            zenkakukanaToHankanaMap.put('ミ', 'ﾐ');
            zenkakukanaToHankanaMap.put('ム', 'ﾑ');
            zenkakukanaToHankanaMap.put('メ', 'ﾒ');
            zenkakukanaToHankanaMap.put('モ', 'ﾓ');
            zenkakukanaToHankanaMap.put('ヤ', 'ﾔ');
            zenkakukanaToHankanaMap.put('ユ', 'ﾕ');
            zenkakukanaToHankanaMap.put('ヨ', 'ﾖ');
            zenkakukanaToHankanaMap.put('ラ', 'ﾗ');
            zenkakukanaToHankanaMap.put('リ', 'ﾘ');
            zenkakukanaToHankanaMap.put('ル', 'ﾙ');
            zenkakukanaToHankanaMap.put('レ', 'ﾚ');
            zenkakukanaToHankanaMap.put('ロ', 'ﾛ');
            zenkakukanaToHankanaMap.put('ワ', 'ﾜ');
            zenkakukanaToHankanaMap.put('ン', 'ﾝ');
            // Standalone marks ZEN_DAKUTEN and ZEN_HAN_DAKUTEN map to HAN_KATAKANA_DAKUTEN and
            // HAN_KATAKANA_HAN_DAKUTEN.
            zenkakukanaToHankanaMap.put('゛', 'ﾞ');
            zenkakukanaToHankanaMap.put('゜', 'ﾟ');
        }

        /// <summary>
        /// Exact inverse of the full-width-to-half-width map, with 63 entries. A half-width pair
        /// such as ｶﾞ looks up one character at a time, giving カ followed by ゛; this map does not
        /// combine them into ガ.
        /// </summary>
        private void setupHakanaToZenkanaMap()
        {
            hankanaToZenkanaMap.put('｡', '。');
            hankanaToZenkanaMap.put('｢', '「');
            hankanaToZenkanaMap.put('｣', '」');
            hankanaToZenkanaMap.put('､', '、');
            hankanaToZenkanaMap.put('･', '・');
            hankanaToZenkanaMap.put('ｦ', 'ヲ');
            hankanaToZenkanaMap.put('ｧ', 'ァ');
            hankanaToZenkanaMap.put('ｨ', 'ィ');
            hankanaToZenkanaMap.put('ｩ', 'ゥ');
            hankanaToZenkanaMap.put('ｪ', 'ェ');
            hankanaToZenkanaMap.put('ｫ', 'ォ');
            hankanaToZenkanaMap.put('ｬ', 'ャ');
            hankanaToZenkanaMap.put('ｭ', 'ュ');
            hankanaToZenkanaMap.put('ｮ', 'ョ');
            hankanaToZenkanaMap.put('ｯ', 'ッ');
            hankanaToZenkanaMap.put('ｰ', 'ー');
            hankanaToZenkanaMap.put('ｱ', 'ア');
            hankanaToZenkanaMap.put('ｲ', 'イ');
            hankanaToZenkanaMap.put('ｳ', 'ウ');
            hankanaToZenkanaMap.put('ｴ', 'エ');
            hankanaToZenkanaMap.put('ｵ', 'オ');
            hankanaToZenkanaMap.put('ｶ', 'カ');
            hankanaToZenkanaMap.put('ｷ', 'キ');
            hankanaToZenkanaMap.put('ｸ', 'ク');
            hankanaToZenkanaMap.put('ｹ', 'ケ');
            hankanaToZenkanaMap.put('ｺ', 'コ');
            hankanaToZenkanaMap.put('ｻ', 'サ');
            hankanaToZenkanaMap.put('ｼ', 'シ');
            hankanaToZenkanaMap.put('ｽ', 'ス');
            hankanaToZenkanaMap.put('ｾ', 'セ');
            hankanaToZenkanaMap.put('ｿ', 'ソ');
            hankanaToZenkanaMap.put('ﾀ', 'タ');
            hankanaToZenkanaMap.put('ﾁ', 'チ');
            hankanaToZenkanaMap.put('ﾂ', 'ツ');
            hankanaToZenkanaMap.put('ﾃ', 'テ');
            hankanaToZenkanaMap.put('ﾄ', 'ト');
            hankanaToZenkanaMap.put('ﾅ', 'ナ');
            hankanaToZenkanaMap.put('ﾆ', 'ニ');
            hankanaToZenkanaMap.put('ﾇ', 'ヌ');
            hankanaToZenkanaMap.put('ﾈ', 'ネ');
            hankanaToZenkanaMap.put('ﾉ', 'ノ');
            hankanaToZenkanaMap.put('ﾊ', 'ハ');
            hankanaToZenkanaMap.put('ﾋ', 'ヒ');
            hankanaToZenkanaMap.put('ﾌ', 'フ');
            hankanaToZenkanaMap.put('ﾍ', 'ヘ');
            hankanaToZenkanaMap.put('ﾎ', 'ホ');
            hankanaToZenkanaMap.put('ﾏ', 'マ');
            hankanaToZenkanaMap.put('ﾐ', 'ミ');
            hankanaToZenkanaMap.put('ﾑ', 'ム');
            hankanaToZenkanaMap.put('ﾒ', 'メ');
            hankanaToZenkanaMap.put('ﾓ', 'モ');
            hankanaToZenkanaMap.put('ﾔ', 'ヤ');
            hankanaToZenkanaMap.put('ﾕ', 'ユ');
            hankanaToZenkanaMap.put('ﾖ', 'ヨ');
            hankanaToZenkanaMap.put('ﾗ', 'ラ');
            hankanaToZenkanaMap.put('ﾘ', 'リ');
            hankanaToZenkanaMap.put('ﾙ', 'ル');
            hankanaToZenkanaMap.put('ﾚ', 'レ');
            hankanaToZenkanaMap.put('ﾛ', 'ロ');
            hankanaToZenkanaMap.put('ﾜ', 'ワ');
            hankanaToZenkanaMap.put('ﾝ', 'ン');
            // A half-width mark becomes the standalone full-width mark, not a combining one, so it
            // stays a separate character after conversion.
            hankanaToZenkanaMap.put('ﾞ', '゛');
            hankanaToZenkanaMap.put('ﾟ', '゜');
        }
    }
}
