/*
 * Converts text between full-width and half-width forms of letters, digits, symbols, spaces and
 * katakana, and between hiragana and katakana, one character at a time. Each conversion is a
 * singleton subclass of MultiByteTextStripType that pairs a match test with a convert step, and
 * all of them are registered once in a static map keyed by StripType. A call expands the requested
 * StripType options, looks each one up in that map, and runs the passes over the whole text in the
 * given order, so each pass works on the previous pass's output. DAKUTEN_COMBINATION is left out
 * of those passes and instead runs last, merging a kana with a following voiced or semi-voiced
 * mark. All character ranges, shift offsets and lookup tables come from one shared
 * MultiByteTextMetaData object.
 */
using CommonLibrary.JavaCompatible;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CommonLibrary
{
    /// <summary>
    /// 全角 文字を半角 文字に、半角 文字を全角 文字に変換するクラス。
    /// 
    /// Unicode は、<code>U+ff5e</code> (<code>'～'</code>) を
    /// <code>WAVE DASH</code>。<code>U+301c</code>(<code>'〜'</code>) を
    /// <code>WAVE DASH</code> です。これらは、異なる 文字として、
    /// 判定されるので、ここでは、<code>TILDE</code> と定義します。
    /// </summary>
    public class MultiByteStringConverter
    {
        /// <summary>
        /// Shared instance behind the static ConvertKana methods; the converter has no instance
        /// fields, so one object can serve every caller.
        /// </summary>
        public static MultiByteStringConverter Instance { get; } = new MultiByteStringConverter();

        /// <summary>
        /// 渡された文字列を指定された変換種別で変換します。
        /// </summary>
        /// <param name="str">変換する文字列</param>
        /// <returns>変換された文字列</returns>
        public static string ConvertKana(string str, StripType option)
        {
            // The single option becomes a one-element params array in convert, so only that
            // option, after Decompose, is applied.
            return Instance.convertKana(str, option);
        }

        public static string ConvertKana(string str)
        {
            // Runs the same default conversion as the instance convertKana(string), through the
            // shared instance.
            return Instance.convertKana(str);
        }

        /// <summary>
        /// 渡された文字列を半角カナから全角カナに変換します。
        /// その際、濁点、半濁点のみ半角カナとして残します。
        /// </summary>
        /// <param name="str">変換する文字列</param>
        /// <returns>変換された文字列</returns>
        public string convertKana(string str)
        {
            // DAKUTEN_COMBINATION always runs after the other passes, so the merge sees the
            // full-width kana produced by the half-to-full katakana pass.
            return convert(str, StripType.KATAKANA_HAN_TO_ZEN, StripType.DAKUTEN_COMBINATION);
        }

        /// <summary>
        /// 渡された文字列を指定された変換種別で変換します。
        /// </summary>
        /// <param name="str">変換する文字列</param>
        /// <returns>変換された文字列</returns>
        public string convertKana(string str, StripType option)
        {
            return convert(str, option);
        }

        /// <summary>
        /// 渡された文字列を指定された変換種別で変換します。
        /// </summary>
        /// <param name="str">変換する文字列</param>
        /// <returns>変換された文字列</returns>
        public string convertKana(string str, StripType[] option)
        {
            // A null array reaches getMultiByteTextStripTypes as null and makes it throw
            // ArgumentException; an empty array runs no pass and returns the text unchanged.
            return convert(str, option);
        }

        private string convert(string text, params StripType[] options)
        {
            // Each option is expanded by its Decompose method and the results are flattened in
            // order, so one option can stand for several passes; the null-conditional lets a null
            // options array stay null here rather than throw.
            StripType[] convertTypes = options?.SelectMany(o => o.Decompose())?.ToArray();

            // Throws ArgumentException for a null array or for any StripType missing from the
            // static map; duplicates are kept, so the same pass can run twice.
            List<MultiByteTextStripType> stripTypes = MultiByteTextStripType.getMultiByteTextStripTypes(convertTypes);

            string convertedText = text;

            // Passes run in list order, each on the previous output, so order matters when two
            // passes touch the same characters: hiragana-to-katakana followed by full-to-half
            // katakana can turn hiragana into half-width katakana in one call.
            foreach (MultiByteTextStripType type in stripTypes)
            {
                // DAKUTEN_COMBINATION is skipped as a pass because its convert is an identity; its
                // real work is the whole-text normalize, which needs the output of all other
                // passes.
                if (!ReferenceEquals(type, MultiByteTextStripType.DAKUTEN_COMBINATION))
                {
                    convertedText = type.convertText(convertedText);
                }
            }
            convertedText = normalize(convertedText, stripTypes);
            return convertedText;
        }

        /// <summary>
        /// Applies the DAKUTEN_COMBINATION normalize at most once, even if the list holds that type
        /// several times, and returns the text untouched when it is absent.
        /// </summary>
        private string normalize(string text, List<MultiByteTextStripType> stripTypes)
        {
            foreach (MultiByteTextStripType typeObject in stripTypes)
            {
                if (ReferenceEquals(typeObject, MultiByteTextStripType.DAKUTEN_COMBINATION))
                {
                    return MultiByteTextStripType.DAKUTEN_COMBINATION.normalize(text);
                }
            }
            return text;
        }

        private static class MultiByteTextMetaDataHolder
        {
            /// <summary>
            /// One metadata object is shared by every strip type; all range bounds, shift offsets,
            /// special characters and kana maps are read from it.
            /// </summary>
            internal static MultiByteTextMetaData meta = new MultiByteTextMetaData();
        }

        /// <summary>
        /// Base of the conversion strategies: a subclass decides per character with match, and
        /// convertText copies rejected characters as they are and replaces accepted ones with the
        /// string from convert, which may be longer than one character.
        /// </summary>
        public abstract class MultiByteTextStripType
        {
            /// <summary>
            /// Singleton instances, one per subclass, created in the static constructor; the outer
            /// class compares against them by reference.
            /// </summary>
            internal static ALPHABET_ZEN_TO_HAN_Impl ALPHABET_ZEN_TO_HAN;
            internal static ALPHABET_HAN_TO_ZEN_Impl ALPHABET_HAN_TO_ZEN;
            internal static NUMBER_ZEN_TO_HAN_Impl NUMBER_ZEN_TO_HAN;
            internal static NUMBER_HAN_TO_ZEN_Impl NUMBER_HAN_TO_ZEN;
            internal static SPACE_ZEN_TO_HAN_Impl SPACE_ZEN_TO_HAN;
            internal static SPACE_HAN_TO_ZEN_Impl SPACE_HAN_TO_ZEN;
            internal static ALPHABET_NUMBER_ZEN_TO_HAN_Impl ALPHABET_NUMBER_ZEN_TO_HAN;
            internal static ALPHABET_NUMBER_HAN_TO_ZEN_Impl ALPHABET_NUMBER_HAN_TO_ZEN;
            internal static ZEN_KATAKANA_TO_ZEN_HIRAGANA_Impl ZEN_KATAKANA_TO_ZEN_HIRAGANA;
            internal static ZEN_HIRAGANA_TO_ZEN_KATAKANA_Impl ZEN_HIRAGANA_TO_ZEN_KATAKANA;
            internal static KATAKANA_ZEN_TO_HAN_Impl KATAKANA_ZEN_TO_HAN;
            internal static KATAKANA_HAN_TO_ZEN_Impl KATAKANA_HAN_TO_ZEN;
            internal static ZEN_HIRAGANA_TO_HAN_KATAKANA_Impl ZEN_HIRAGANA_TO_HAN_KATAKANA;
            internal static HAN_KATAKANA_TO_ZEN_HIRAGANA_Impl HAN_KATAKANA_TO_ZEN_HIRAGANA;
            internal static DAKUTEN_COMBINATION_Impl DAKUTEN_COMBINATION;

            /// <summary>
            /// Number given by the static constructor: 1 to 14 in creation order and 99 for
            /// DAKUTEN_COMBINATION; within this class it is read only through getSeqId.
            /// </summary>
            private int seqId;

            /// <summary>
            /// StripType-to-singleton lookup, filled once in the static constructor with all
            /// fifteen types; after that, the code here only reads from it.
            /// </summary>
            private static Map<StripType, MultiByteTextStripType> stripType;

            public abstract string convert(char c);

            public abstract bool match(char c);

            /// <summary>
            /// The singletons are created before the map is filled, so every map entry points at a
            /// ready instance; ZEN_HIRAGANA_TO_HAN_KATAKANA's match also relies on
            /// ZEN_HIRAGANA_TO_ZEN_KATAKANA being set here.
            /// </summary>
            static MultiByteTextStripType()
            {
                ALPHABET_ZEN_TO_HAN = new ALPHABET_ZEN_TO_HAN_Impl(1);
                ALPHABET_HAN_TO_ZEN = new ALPHABET_HAN_TO_ZEN_Impl(2);
                NUMBER_ZEN_TO_HAN = new NUMBER_ZEN_TO_HAN_Impl(3);
                NUMBER_HAN_TO_ZEN = new NUMBER_HAN_TO_ZEN_Impl(4);
                SPACE_ZEN_TO_HAN = new SPACE_ZEN_TO_HAN_Impl(5);
                SPACE_HAN_TO_ZEN = new SPACE_HAN_TO_ZEN_Impl(6);
                ALPHABET_NUMBER_ZEN_TO_HAN = new ALPHABET_NUMBER_ZEN_TO_HAN_Impl(7);
                ALPHABET_NUMBER_HAN_TO_ZEN = new ALPHABET_NUMBER_HAN_TO_ZEN_Impl(8);
                ZEN_KATAKANA_TO_ZEN_HIRAGANA = new ZEN_KATAKANA_TO_ZEN_HIRAGANA_Impl(9);
                ZEN_HIRAGANA_TO_ZEN_KATAKANA = new ZEN_HIRAGANA_TO_ZEN_KATAKANA_Impl(10);
                KATAKANA_ZEN_TO_HAN = new KATAKANA_ZEN_TO_HAN_Impl(11);
                KATAKANA_HAN_TO_ZEN = new KATAKANA_HAN_TO_ZEN_Impl(12);
                ZEN_HIRAGANA_TO_HAN_KATAKANA = new ZEN_HIRAGANA_TO_HAN_KATAKANA_Impl(13);
                HAN_KATAKANA_TO_ZEN_HIRAGANA = new HAN_KATAKANA_TO_ZEN_HIRAGANA_Impl(14);
                DAKUTEN_COMBINATION = new DAKUTEN_COMBINATION_Impl(99);

                stripType = new ConcurrentHashMap<StripType, MultiByteTextStripType>();
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.ALPHABET_ZEN_TO_HAN, ALPHABET_ZEN_TO_HAN);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.ALPHABET_HAN_TO_ZEN, ALPHABET_HAN_TO_ZEN);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.NUMBER_ZEN_TO_HAN, NUMBER_ZEN_TO_HAN);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.NUMBER_HAN_TO_ZEN, NUMBER_HAN_TO_ZEN);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.ALPHABET_NUMBER_ZEN_TO_HAN, ALPHABET_NUMBER_ZEN_TO_HAN);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.ALPHABET_NUMBER_HAN_TO_ZEN, ALPHABET_NUMBER_HAN_TO_ZEN);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.SPACE_ZEN_TO_HAN, SPACE_ZEN_TO_HAN);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.SPACE_HAN_TO_ZEN, SPACE_HAN_TO_ZEN);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.KATAKANA_ZEN_TO_HAN, KATAKANA_ZEN_TO_HAN);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.KATAKANA_HAN_TO_ZEN, KATAKANA_HAN_TO_ZEN);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.ZEN_HIRAGANA_TO_HAN_KATAKANA, ZEN_HIRAGANA_TO_HAN_KATAKANA);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.HAN_KATAKANA_TO_ZEN_HIRAGANA, HAN_KATAKANA_TO_ZEN_HIRAGANA);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.ZEN_KATAKANA_TO_ZEN_HIRAGANA, ZEN_KATAKANA_TO_ZEN_HIRAGANA);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.ZEN_HIRAGANA_TO_ZEN_KATAKANA, ZEN_HIRAGANA_TO_ZEN_KATAKANA);
                MapExt.put<StripType, MultiByteTextStripType>(stripType, StripType.DAKUTEN_COMBINATION, DAKUTEN_COMBINATION);
            }

            /// <summary>
            /// The constructor is private, so only the nested Impl classes can derive from this
            /// type, and the set of strip types is fixed to the ones built here.
            /// </summary>
            private MultiByteTextStripType(int seqId)
            {
                this.seqId = seqId;
            }

            public int getSeqId()
            {
                return this.seqId;
            }

            /// <summary>
            /// Looks the type up twice, once to test for null and once to return it; a StripType
            /// with no entry ends in an ArgumentException that names the type.
            /// </summary>
            public static MultiByteTextStripType getMultiByteTextStripType(StripType type)
            {
                if (MapExt.get<StripType, MultiByteTextStripType>(stripType, type) != null)
                {
                    return MapExt.get<StripType, MultiByteTextStripType>(stripType, type);
                }
                throw new ArgumentException("type is not found. type=" + type);
            }

            /// <summary>
            /// Keeps input order and duplicates; one unknown type aborts the whole call with
            /// ArgumentException, so no partial list is ever returned.
            /// </summary>
            public static List<MultiByteTextStripType> getMultiByteTextStripTypes(params StripType[] types)
            {
                if (types != null)
                {
                    List<MultiByteTextStripType> convertTypes = new List<MultiByteTextStripType>();
                    foreach (StripType type in types)
                    {
                        ListExt.add<MultiByteTextStripType>(convertTypes, getMultiByteTextStripType(type));
                    }
                    return convertTypes;
                }
                throw new ArgumentException("types is null.");
            }

            /// <summary>
            /// Maps a full-width voiced or semi-voiced mark to its half-width form through the
            /// full-to-half kana map; any character without an entry comes back unchanged.
            /// normalize uses it so that NFKC receives the half-width mark.
            /// </summary>
            protected char zenDakutenToHanDakuten(char c)
            {
                if (!MapExt.containsKey<char?, char?>(MultiByteTextMetaDataHolder.meta.getZenkakukanaToHankanaMap(), c))
                {
                    return c;
                }
                return MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getZenkakukanaToHankanaMap(), c).Value;
            }

            /// <summary>
            /// A plain code-point shift by the metadata offset with no range check, so callers must
            /// pass only characters their match accepted; anything else lands outside the intended
            /// block.
            /// </summary>
            protected char zenAlphabetNumberSymbolToHanAlphabetNumberSymbol(char character)
            {
                return (char)(character - MultiByteTextMetaDataHolder.meta.SHIFT_ALPHABET_NUMBER_SYMBOL);
            }

            /// <summary>
            /// Inverse of the shift above; adding and then subtracting the same offset gives back
            /// the original character.
            /// </summary>
            protected char hanAlphabetNumberSymbolToZenAlphabetNumberSymbol(char character)
            {
                return (char)(character + MultiByteTextMetaDataHolder.meta.SHIFT_ALPHABET_NUMBER_SYMBOL);
            }

            /// <summary>
            /// The HAN_KATAKANA_HYPHEN character is treated like the two half-width marks, so
            /// normalize merges it with the preceding kana as well, and
            /// HAN_KATAKANA_TO_ZEN_HIRAGANA keeps it out of the hiragana shift.
            /// </summary>
            protected bool isHanDakuten(char c)
            {
                return c == MultiByteTextMetaDataHolder.meta.HAN_KATAKANA_HYPHEN || c == MultiByteTextMetaDataHolder.meta.HAN_KATAKANA_DAKUTEN || c == MultiByteTextMetaDataHolder.meta.HAN_KATAKANA_HAN_DAKUTEN;
            }

            protected bool isZenDakuten(char c)
            {
                return c == MultiByteTextMetaDataHolder.meta.ZEN_DAKUTEN || c == MultiByteTextMetaDataHolder.meta.ZEN_HAN_DAKUTEN;
            }

            /// <summary>
            /// Inclusive range test, plus V_HIRAGANA, which is checked separately from the range.
            /// </summary>
            protected bool isHiragana(char c)
            {
                return (c >= MultiByteTextMetaDataHolder.meta.START_HIRAGANA && c <= MultiByteTextMetaDataHolder.meta.END_HIRAGANA || c == MultiByteTextMetaDataHolder.meta.V_HIRAGANA);
            }

            protected bool isZenkakuKatakana(char c)
            {
                return (c >= MultiByteTextMetaDataHolder.meta.START_ZEN_KATAKANA && c <= MultiByteTextMetaDataHolder.meta.END_ZEN_KATAKANA || c == MultiByteTextMetaDataHolder.meta.V_ZEN_KATAKANA);
            }

            protected bool isHankakuNumber(char c)
            {
                return (c >= MultiByteTextMetaDataHolder.meta.START_HAN_NUMBER && c <= MultiByteTextMetaDataHolder.meta.END_HAN_NUMBER);
            }

            protected bool isZenkakuNumber(char c)
            {
                return (c >= MultiByteTextMetaDataHolder.meta.START_ZEN_NUMBER && c <= MultiByteTextMetaDataHolder.meta.END_ZEN_NUMBER);
            }

            /// <summary>
            /// Double quote, single quote, back slash and tilde are refused before the range test,
            /// so they are never shifted, whatever the range bounds are.
            /// </summary>
            protected bool isZenkakuNumberAlphabetSymbol(char c)
            {
                if (c == MultiByteTextMetaDataHolder.meta.ZEN_DOUBLE_QUOT || c == MultiByteTextMetaDataHolder.meta.ZEN_SINGLE_QUOT || c == MultiByteTextMetaDataHolder.meta.ZEN_BACK_SLASH || c == MultiByteTextMetaDataHolder.meta.ZEN_TILDE)
                {
                    return false;
                }
                return (c >= MultiByteTextMetaDataHolder.meta.START_ZEN_SYMBOL && c <= MultiByteTextMetaDataHolder.meta.END_ZEN_SYMBOL);
            }

            /// <summary>
            /// Mirrors the full-width test by refusing the same four characters in half-width form,
            /// so both directions leave them alone.
            /// </summary>
            protected bool isHankakuNumberAlphabetSymbol(char c)
            {
                if (c == MultiByteTextMetaDataHolder.meta.HAN_DOUBLE_QUOT || c == MultiByteTextMetaDataHolder.meta.HAN_SINGLE_QUOT || c == MultiByteTextMetaDataHolder.meta.HAN_BACK_SLASH || c == MultiByteTextMetaDataHolder.meta.HAN_TILDE)
                {
                    return false;
                }
                return (c >= MultiByteTextMetaDataHolder.meta.START_HAN_SYMBOL && c <= MultiByteTextMetaDataHolder.meta.END_HAN_SYMBOL);
            }

            protected bool isZenkanaHyphen(char c)
            {
                return c == MultiByteTextMetaDataHolder.meta.ZEN_HYPHEN;
            }

            /// <summary>
            /// The set holds int values, so the char is looked up by its code point.
            /// </summary>
            protected bool isZenConvertibleSymbol(char c)
            {
                return ISetExt.contains<int>(MultiByteTextMetaDataHolder.meta.getZenConvertibleSymbol(), c);
            }

            protected bool isHanConvertibleSymbol(char c)
            {
                return ISetExt.contains<int>(MultiByteTextMetaDataHolder.meta.getHanConvertibleSymbol(), c);
            }

            /// <summary>
            /// Hiragana and full-width katakana sit one fixed offset apart, so a single addition
            /// converts a letter; range checks are left to the caller's match.
            /// </summary>
            protected char zenHiraganaToZenKatakana(char character)
            {
                return (char)(character + MultiByteTextMetaDataHolder.meta.SHIFT_HIRAGANA_ZEN_KATAKANA);
            }

            protected char zenKatakanaToZenHiragana(char character)
            {
                return (char)(character - MultiByteTextMetaDataHolder.meta.SHIFT_HIRAGANA_ZEN_KATAKANA);
            }

            /// <summary>
            /// A character rejected by match comes back as a one-character string, so convert only
            /// ever receives characters its own match accepted.
            /// </summary>
            public string convertCharacter(char c)
            {
                if (this.match(c))
                {
                    return this.convert(c);
                }
                return StringExt.valueOf(c);
            }

            /// <summary>
            /// Null is returned as null; otherwise each UTF-16 code unit is handled alone, so the
            /// two halves of a surrogate pair go through separate match and convert calls.
            /// </summary>
            public string convertText(string text)
            {
                if (text == null)
                {
                    return text;
                }
                StringBuilder convertedText = new StringBuilder();
                for (int i = 0; i < StringExt.length(text); i++)
                {
                    char c = StringExt.charAt(text, i);
                    StringBuilderExt.append(convertedText, this.convertCharacter(c));
                }
                return ObjectExt.toString(convertedText);
            }

            /// <summary>
            /// Only DAKUTEN_COMBINATION overrides this, and every other type throws
            /// NotSupportedException, which is why the outer normalize calls it only on that
            /// singleton.
            /// </summary>
            public virtual string normalize(string text)
            {
                throw new NotSupportedException("normalize is unavailable");
            }

            internal class ALPHABET_ZEN_TO_HAN_Impl : MultiByteTextStripType
            {
                internal ALPHABET_ZEN_TO_HAN_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    return StringExt.valueOf(this.zenAlphabetNumberSymbolToHanAlphabetNumberSymbol(c));
                }

                public override bool match(char c)
                {
                    // Accepts only the upper-case and lower-case full-width alphabet ranges, so
                    // full-width digits and symbols are left to the other types even though
                    // convert uses the same shift.
                    return (c >= MultiByteTextMetaDataHolder.meta.START_ZEN_ALPHABET_UPPER_CASE && c <= MultiByteTextMetaDataHolder.meta.END_ZEN_ALPHABET_UPPER_CASE) || (c >= MultiByteTextMetaDataHolder.meta.START_ZEN_ALPHABET_LOWER_CASE && c <= MultiByteTextMetaDataHolder.meta.END_ZEN_ALPHABET_LOWER_CASE);
                }
            }

            internal class ALPHABET_HAN_TO_ZEN_Impl : MultiByteTextStripType
            {
                internal ALPHABET_HAN_TO_ZEN_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    return StringExt.valueOf(this.hanAlphabetNumberSymbolToZenAlphabetNumberSymbol(c));
                }

                public override bool match(char c)
                {
                    // Accepts only the two half-width alphabet ranges; the shift in convert is the
                    // same one used for digits and symbols.
                    return (c >= MultiByteTextMetaDataHolder.meta.START_HAN_ALPHABET_UPPER_CASE && c <= MultiByteTextMetaDataHolder.meta.END_HAN_ALPHABET_UPPER_CASE) || (c >= MultiByteTextMetaDataHolder.meta.START_HAN_ALPHABET_LOWER_CASE && c <= MultiByteTextMetaDataHolder.meta.END_HAN_ALPHABET_LOWER_CASE);
                }
            }

            internal class NUMBER_ZEN_TO_HAN_Impl : MultiByteTextStripType
            {
                internal NUMBER_ZEN_TO_HAN_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    return StringExt.valueOf(this.zenAlphabetNumberSymbolToHanAlphabetNumberSymbol(c));
                }

                public override bool match(char c)
                {
                    // Digits share the letter shift, so this range test is what separates this
                    // type from ALPHABET_ZEN_TO_HAN.
                    return this.isZenkakuNumber(c);
                }
            }

            internal class NUMBER_HAN_TO_ZEN_Impl : MultiByteTextStripType
            {
                internal NUMBER_HAN_TO_ZEN_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    return StringExt.valueOf(this.hanAlphabetNumberSymbolToZenAlphabetNumberSymbol(c));
                }

                public override bool match(char c)
                {
                    return this.isHankakuNumber(c);
                }
            }

            internal class SPACE_ZEN_TO_HAN_Impl : MultiByteTextStripType
            {
                internal SPACE_ZEN_TO_HAN_Impl(int val) : base(val) { }

                /// <summary>
                /// Both space types ignore the input in convert and return the fixed space of the
                /// other width; this works because match accepts only that one space character.
                /// </summary>
                public override string convert(char c)
                {
                    c = (char)MultiByteTextMetaDataHolder.meta.SPACE_HANKAKU;
                    return StringExt.valueOf(c);
                }

                public override bool match(char c)
                {
                    return c == MultiByteTextMetaDataHolder.meta.SPACE_ZENKAKU;
                }
            }

            internal class SPACE_HAN_TO_ZEN_Impl : MultiByteTextStripType
            {
                internal SPACE_HAN_TO_ZEN_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    c = (char)MultiByteTextMetaDataHolder.meta.SPACE_ZENKAKU;
                    return StringExt.valueOf(c);
                }

                public override bool match(char c)
                {
                    return c == MultiByteTextMetaDataHolder.meta.SPACE_HANKAKU;
                }
            }

            internal class ALPHABET_NUMBER_ZEN_TO_HAN_Impl : MultiByteTextStripType
            {
                public ALPHABET_NUMBER_ZEN_TO_HAN_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    return StringExt.valueOf(this.zenAlphabetNumberSymbolToHanAlphabetNumberSymbol(c));
                }

                public override bool match(char c)
                {
                    // Covers the whole full-width symbol range except the four refused characters,
                    // so letters, digits and punctuation are converted in one pass with one shift.
                    return this.isZenkakuNumberAlphabetSymbol(c);
                }
            }

            internal class ALPHABET_NUMBER_HAN_TO_ZEN_Impl : MultiByteTextStripType
            {
                public ALPHABET_NUMBER_HAN_TO_ZEN_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    return StringExt.valueOf(this.hanAlphabetNumberSymbolToZenAlphabetNumberSymbol(c));
                }

                public override bool match(char c)
                {
                    // Accepts the half-width symbol range except the four refused characters,
                    // mirroring ALPHABET_NUMBER_ZEN_TO_HAN.
                    return this.isHankakuNumberAlphabetSymbol(c);
                }
            }

            internal class ZEN_KATAKANA_TO_ZEN_HIRAGANA_Impl : MultiByteTextStripType
            {
                public ZEN_KATAKANA_TO_ZEN_HIRAGANA_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    return StringExt.valueOf(this.zenKatakanaToZenHiragana(c));
                }

                public override bool match(char c)
                {
                    return this.isZenkakuKatakana(c);
                }
            }

            internal class ZEN_HIRAGANA_TO_ZEN_KATAKANA_Impl : MultiByteTextStripType
            {
                public ZEN_HIRAGANA_TO_ZEN_KATAKANA_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    return StringExt.valueOf(this.zenHiraganaToZenKatakana(c));
                }

                public override bool match(char c)
                {
                    return this.isHiragana(c);
                }
            }

            internal class KATAKANA_ZEN_TO_HAN_Impl : MultiByteTextStripType
            {
                public KATAKANA_ZEN_TO_HAN_Impl(int val) : base(val) { }

                /// <summary>
                /// Tries the one-to-one map first and then the voiced-kana map, whose values are
                /// strings, so one full-width character can expand to more than one output
                /// character; anything in neither map is returned as is.
                /// </summary>
                public override string convert(char c)
                {
                    if (MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getZenkakukanaToHankanaMap(), c).HasValue)
                    {
                        return StringExt.valueOf(MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getZenkakukanaToHankanaMap(), c));
                    }
                    else if (MapExt.get<char?, string>(MultiByteTextMetaDataHolder.meta.getDakutenZenKatakanaMap(), c) != null)
                    {
                        return MapExt.get<char?, string>(MultiByteTextMetaDataHolder.meta.getDakutenZenKatakanaMap(), c);
                    }
                    return StringExt.valueOf(c);
                }

                public override bool match(char c)
                {
                    // Accepts a character found in either map, matching the two lookups that
                    // convert tries.
                    if (MapExt.containsKey<char?, char?>(MultiByteTextMetaDataHolder.meta.getZenkakukanaToHankanaMap(), c))
                    {
                        return true;
                    }
                    else if (MapExt.containsKey<char?, string>(MultiByteTextMetaDataHolder.meta.getDakutenZenKatakanaMap(), c))
                    {
                        return true;
                    }
                    return false;
                }
            }

            internal class KATAKANA_HAN_TO_ZEN_Impl : MultiByteTextStripType
            {
                public KATAKANA_HAN_TO_ZEN_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    // Only a one-to-one map is used here, so each half-width character yields
                    // exactly one full-width character; merging a kana with a following mark is
                    // left to DAKUTEN_COMBINATION's normalize.
                    if (MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getHankanaToZenkanaMap(), c).HasValue)
                    {
                        return StringExt.valueOf(MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getHankanaToZenkanaMap(), c));
                    }
                    return StringExt.valueOf(c);
                }

                public override bool match(char c)
                {
                    return MapExt.containsKey<char?, char?>(MultiByteTextMetaDataHolder.meta.getHankanaToZenkanaMap(), c);
                }
            }

            internal class ZEN_HIRAGANA_TO_HAN_KATAKANA_Impl : MultiByteTextStripType
            {
                public ZEN_HIRAGANA_TO_HAN_KATAKANA_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    // Hiragana is first shifted to full-width katakana and then looked up in the
                    // same two maps as KATAKANA_ZEN_TO_HAN; if neither map has an entry, control
                    // falls through and the original hiragana is returned, not the shifted
                    // katakana.
                    if (this.isHiragana(c))
                    {
                        char zenKatakana = this.zenHiraganaToZenKatakana(c);
                        if (MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getZenkakukanaToHankanaMap(), zenKatakana).HasValue)
                        {
                            return StringExt.valueOf(MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getZenkakukanaToHankanaMap(), zenKatakana));
                        }
                        else if (MapExt.get<char?, string>(MultiByteTextMetaDataHolder.meta.getDakutenZenKatakanaMap(), zenKatakana) != null)
                        {
                            return MapExt.get<char?, string>(MultiByteTextMetaDataHolder.meta.getDakutenZenKatakanaMap(), zenKatakana);
                        }
                    }
                    else if (this.isZenkanaHyphen(c))
                    {
                        // The hyphen and the convertible symbols are looked up directly without
                        // the hiragana shift, because they lie outside the hiragana range that the
                        // shift assumes.
                        return StringExt.valueOf(MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getZenkakukanaToHankanaMap(), c));
                    }
                    else if (this.isZenConvertibleSymbol(c))
                    {
                        return StringExt.valueOf(MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getZenkakukanaToHankanaMap(), c));
                    }
                    return StringExt.valueOf(c);
                }

                public override bool match(char c)
                {
                    // The hiragana test is delegated to the ZEN_HIRAGANA_TO_ZEN_KATAKANA
                    // singleton, which applies isHiragana; the full-width hyphen and the
                    // convertible symbols are then added to it.
                    return (MultiByteTextStripType.ZEN_HIRAGANA_TO_ZEN_KATAKANA.match(c) || this.isZenkanaHyphen(c) || this.isZenConvertibleSymbol(c));
                }
            }

            internal class HAN_KATAKANA_TO_ZEN_HIRAGANA_Impl : MultiByteTextStripType
            {
                public HAN_KATAKANA_TO_ZEN_HIRAGANA_Impl(int val) : base(val) { }

                public override string convert(char c)
                {
                    // A mapped character takes one of three paths: convertible symbols return
                    // their full-width mapping directly; characters accepted by isHanDakuten
                    // return their mapping unshifted, because the hiragana offset applies only to
                    // kana letters; all other kana map to full-width katakana and are then shifted
                    // to hiragana.
                    if (MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getHankanaToZenkanaMap(), c).HasValue)
                    {
                        if (this.isHanConvertibleSymbol(c))
                        {
                            return StringExt.valueOf(MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getHankanaToZenkanaMap(), c));
                        }
                        char? zenKatakana = MapExt.get<char?, char?>(MultiByteTextMetaDataHolder.meta.getHankanaToZenkanaMap(), c);
                        if (this.isHanDakuten(c))
                        {
                            return StringExt.valueOf(zenKatakana);
                        }
                        return StringExt.valueOf(this.zenKatakanaToZenHiragana(zenKatakana.Value));
                    }
                    return StringExt.valueOf(c);
                }

                public override bool match(char c)
                {
                    return MapExt.containsKey<char?, char?>(MultiByteTextMetaDataHolder.meta.getHankanaToZenkanaMap(), c);
                }
            }

            internal class DAKUTEN_COMBINATION_Impl : MultiByteTextStripType
            {
                public DAKUTEN_COMBINATION_Impl(int val) : base(val) { }

                /// <summary>
                /// An identity convert and an always-true match make this type a no-op as a pass;
                /// its work happens only in normalize.
                /// </summary>
                public override string convert(char c)
                {
                    return StringExt.valueOf(c);
                }

                public override bool match(char c)
                {
                    return true;
                }

                /// <summary>
                /// Walks the text once, and when a hiragana or full-width katakana is followed by a
                /// mark, replaces the pair with its NFKC form and skips the mark; all other
                /// characters are copied unchanged. Example: NFKC turns か followed by the
                /// half-width ﾞ into the single character が.
                /// </summary>
                public override string normalize(string text)
                {
                    if (text == null)
                    {
                        return text;
                    }
                    StringBuilder convertedText = new StringBuilder();
                    for (int i = 0; i < StringExt.length(text); i++)
                    {
                        string charText = StringExt.valueOf(StringExt.charAt(text, i));
                        // The i + 1 bound stops a kana at the very end of the text from reading
                        // past it, so a lone trailing kana is copied as is.
                        if ((this.isHiragana(StringExt.charAt(text, i)) || this.isZenkakuKatakana(StringExt.charAt(text, i))) && i + 1 < StringExt.length(text))
                        {
                            if (this.isHanDakuten(StringExt.charAt(text, i + 1)))
                            {
                                charText = Normalizer.normalize(StringExt.valueOf(new char[] { StringExt.charAt(text, i), StringExt.charAt(text, i + 1) }), Normalizer.Form.NFKC);
                                // Advancing i consumes the merged mark, so it is not copied a
                                // second time on the next iteration.
                                i++;
                            }
                            else if (this.isZenDakuten(StringExt.charAt(text, i + 1)))
                            {
                                // A full-width mark is first changed to its half-width form and
                                // then normalized together with the kana, so both mark widths take
                                // the same path through NFKC.
                                charText = Normalizer.normalize(StringExt.valueOf(new char[] { StringExt.charAt(text, i), this.zenDakutenToHanDakuten(StringExt.charAt(text, i + 1)) }), Normalizer.Form.NFKC);
                                i++;
                            }
                            // When NFKC cannot compose the pair, as with あ followed by a voiced
                            // mark, the result is the kana plus the combining U+3099 or U+309A;
                            // these are replaced with the spacing ゛ or ゜ so the mark stays visible
                            // as its own character.
                            if (charText.Length > 1)
                            {
                                if (charText[1] == '\u3099')
                                {
                                    charText = new string(new char[] { charText[0], '゛' });
                                }
                                else if (charText[1] == '\u309A')
                                {
                                    charText = new string(new char[] { charText[0], '゜' });
                                }
                            }
                        }
                        StringBuilderExt.append(convertedText, charText);
                    }
                    return ObjectExt.toString(convertedText);
                }
            }
        }
    }
}
