/*
 * Checks campaign text, URLs and display URLs against character whitelists and returns error
 * strings. The static constructor builds the whitelists once. Each list holds UTF-16 code values
 * taken from single characters and from code page 932 ranges, and is sorted so the checks can look
 * values up with BinarySearch. Each public check walks its input one character at a time, tests it
 * against the list for that kind of field, and adds error codes such as "V00226_5|x" without
 * repeats; GetIllegalCharacterError supplies the codes for spaces. The display-URL checks also add
 * at most one code for the shape of the URL, and CheckParenthesisPair matches brackets across
 * several strings and returns one error array per input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CampaignEditor.DBAccess.Validation.Common
{
	/// <summary>
	/// After the static constructor finishes, the shown methods only read the lists and
	/// dictionaries, and no public member changes them.
	/// </summary>
	public static class CharacterErrorCheck
	{
		/// <summary>
		/// Substrings that CheckCharacterCheck reports when they appear anywhere in its input; the
		/// order here is the order they take in its comma-joined result.
		/// </summary>
		private static readonly List<string> ErrWordListForPageFeed = new List<string>
		{
			">>",
			"==",
			"&+"
		};

		/// <summary>
		/// The ASCII space and the U+3000 ideographic space are the only characters
		/// CheckWhiteSapceOnly and EndWithWhiteSpace trim; tabs and newlines count as content.
		/// </summary>
		private static char[] whiteSpaces = new char[]
		{
			' ',
			'　'
		};

		/// <summary>
		/// Second whitelist for the public CheckIllegalCharacter. A character passes if it is found
		/// here or in LegalCharacterList, so this list only has to add full-width symbols and Greek
		/// and Cyrillic letters.
		/// </summary>
		private static List<int> BinaryUsableSymbolList;

		/// <summary>
		/// Named groups of symbol characters; each array is sorted in place once the dictionary has
		/// been filled.
		/// </summary>
		private static Dictionary<string, char[]> UsableDoubleSymbolDictionary;

		/// <summary>
		/// Same scheme as UsableDoubleSymbolDictionary, but without the bracket, punctuation,
		/// middle-dot, comma and period groups, and with Greek and Cyrillic merged into one group.
		/// </summary>
		private static Dictionary<string, char[]> UsableTripleSymbolDictionary;

		/// <summary>
		/// Main whitelist for CheckIllegalCharacter: ASCII digits and letters, a fixed set of ASCII
		/// symbols including space, full-width alphanumerics, hiragana, katakana, two sets of kanji
		/// ranges and three special marks.
		/// </summary>
		private static List<int> LegalCharacterList;

		/// <summary>
		/// Space, ideographic space, newline, tab and carriage return, sorted.
		/// GetIllegalCharacterError turns only the two spaces into codes, so the other three match
		/// here but produce no code.
		/// </summary>
		private static List<int> IllegalCharacterList;

		/// <summary>
		/// ASCII URL whitelist: digits, letters, a set of punctuation, the middle dot '・' and the
		/// 'ｦ'..'ﾟ' range. The check methods add no other character on top of it.
		/// </summary>
		private static List<int> URLCharacterList;

		/// <summary>
		/// URLCharacterList plus kana, kanji and the special marks. URLDirectoryCharacterListJP is
		/// copied from it, so its contents flow into the directory check too.
		/// </summary>
		private static List<int> URLCharacterListJP;

		/// <summary>
		/// Page-feed URL whitelist; compared with URLCharacterList it has no ';' and no '*', and it
		/// already includes kana and kanji.
		/// </summary>
		private static List<int> URLCharacterListJPForPageFeed;

		/// <summary>
		/// Like the page-feed URL list but with ';'; '*' is still absent.
		/// </summary>
		private static List<int> CharacterListForPageFeedArgument;

		/// <summary>
		/// Widest page-feed list: it adds backslash, double quote, angle and square brackets,
		/// caret, backquote and vertical bar, but has no ';' or '*'.
		/// </summary>
		private static List<int> CharacterListForPageFeedCustomLabel;

		/// <summary>
		/// Only ASCII digits and letters. The display-URL checks allow '-', '.', '_', '~' and '/'
		/// by their position in the string, not through this list.
		/// </summary>
		private static List<int> DisplayURLCharacterList;

		/// <summary>
		/// DisplayURLCharacterList plus kana, kanji and special marks, for
		/// CheckDisplayUrlCharacterJP.
		/// </summary>
		private static List<int> DisplayURLCharacterListJP;

		/// <summary>
		/// URLCharacterListJP without '/', ':', ',', ';', '.', 'ゝ', 'ゞ' and the 'ｦ'..'ﾟ' range, so
		/// a directory segment cannot contain separators.
		/// </summary>
		private static List<int> URLDirectoryCharacterListJP;

		/// <summary>
		/// Symbol list paired with CriterionLegalCharacterList in CheckCriterionIllegalCharacter.
		/// </summary>
		private static List<int> CriterionBinaryUsableSymbolList;

		/// <summary>
		/// Same as LegalCharacterList except for its ASCII symbol set, which comes from
		/// SetCriterionHankakuSymbol.
		/// </summary>
		private static List<int> CriterionLegalCharacterList;

		/// <summary>
		/// Runs once, before the type is first used. Order matters in one place:
		/// SetURLDirectorCharacterList copies URLCharacterListJP, so it must stay after
		/// SetURLCharacterList. Otherwise the List copy constructor receives null and throws, and
		/// because this is a type initializer, every later use of the class then fails with
		/// TypeInitializationException.
		/// </summary>
		static CharacterErrorCheck()
		{
			CharacterErrorCheck.SetBinaryUsableSymbolList();
			CharacterErrorCheck.SetUsableDoubleSymbolDictionary();
			CharacterErrorCheck.SetUsableTripleSymbolDictionary();
			CharacterErrorCheck.SetLegalCharacterList();
			CharacterErrorCheck.SetIllegalCharacterList();
			CharacterErrorCheck.SetURLCharacterList();
			CharacterErrorCheck.SetURLCharacterListJPForPageFeed();
			CharacterErrorCheck.SetCharacterListForPageFeedArgument();
			CharacterErrorCheck.SetCharacterListForPageFeedCustomLabel();
			CharacterErrorCheck.SetDisplayURLCharacterList();
			CharacterErrorCheck.SetCriterionBinaryUsableSymbolList();
			CharacterErrorCheck.SetCriterionLegalCharacterList();
			CharacterErrorCheck.SetURLDirectorCharacterList();
		}

		/// <summary>
		/// Adds each character of the joined full-width symbol strings as one code, then adds the
		/// Greek and Cyrillic letter ranges. Sorting last is required because CheckIllegalCharacter
		/// searches this list with BinarySearch.
		/// </summary>
		private static void SetBinaryUsableSymbolList()
		{
			string str = string.Empty;
			CharacterErrorCheck.BinaryUsableSymbolList = new List<int>();
			foreach (char value in CharacterErrorCheck.GetUnicodeChars(string.Concat(new string[]
			{
				str,
				"（）",
				"‘’｀´",
				"。、",
				"・",
				"，",
				"．",
				"％",
				"＆",
				"：；",
				"…",
				"＋－±×÷＝≠∞",
				"／",
				"？！",
				"￥＠",
				"℃‐",
				"＃♯"
			})))
			{
				CharacterErrorCheck.BinaryUsableSymbolList.Add((int)value);
			}
			// Each range call encodes both end letters in code page 932 and adds every code
			// between them. What the range contains therefore follows that code page's order
			// rather than Unicode order.
			CharacterErrorCheck.BinaryUsableSymbolList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("Α", "Ω"));
			CharacterErrorCheck.BinaryUsableSymbolList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("α", "ω"));
			CharacterErrorCheck.BinaryUsableSymbolList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("А", "Я"));
			CharacterErrorCheck.BinaryUsableSymbolList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("а", "я"));
			CharacterErrorCheck.BinaryUsableSymbolList.Sort();
		}

		/// <summary>
		/// Much smaller symbol set for criterion text: only '・', '＿' and 'Å' as single symbols,
		/// plus the same Greek and Cyrillic ranges, sorted for BinarySearch.
		/// </summary>
		private static void SetCriterionBinaryUsableSymbolList()
		{
			string str = string.Empty;
			CharacterErrorCheck.CriterionBinaryUsableSymbolList = new List<int>();
			foreach (char value in CharacterErrorCheck.GetUnicodeChars(str + "・" + "＿" + "Å"))
			{
				CharacterErrorCheck.CriterionBinaryUsableSymbolList.Add((int)value);
			}
			CharacterErrorCheck.CriterionBinaryUsableSymbolList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("Α", "Ω"));
			CharacterErrorCheck.CriterionBinaryUsableSymbolList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("α", "ω"));
			CharacterErrorCheck.CriterionBinaryUsableSymbolList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("А", "Я"));
			CharacterErrorCheck.CriterionBinaryUsableSymbolList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("а", "я"));
			CharacterErrorCheck.CriterionBinaryUsableSymbolList.Sort();
		}

		/// <summary>
		/// Most groups come straight from literal strings. Greek and Cyrillic are built afterwards
		/// from code page 932 ranges through GetASCIIRangeChar, which returns chars rather than the
		/// int codes GetASCIIRangeCode returns.
		/// </summary>
		private static void SetUsableDoubleSymbolDictionary()
		{
			CharacterErrorCheck.UsableDoubleSymbolDictionary = new Dictionary<string, char[]>
			{
				{
					"括弧全角開始",
					CharacterErrorCheck.GetUnicodeChars("（")
				},
				{
					"括弧全角終了",
					CharacterErrorCheck.GetUnicodeChars("）")
				},
				{
					"括弧半角開始",
					CharacterErrorCheck.GetUnicodeChars("(")
				},
				{
					"括弧半角終了",
					CharacterErrorCheck.GetUnicodeChars(")")
				},
				{
					"引用符",
					CharacterErrorCheck.GetUnicodeChars("‘’｀´\"")
				},
				{
					"句読点",
					CharacterErrorCheck.GetUnicodeChars("。、")
				},
				{
					"中点",
					CharacterErrorCheck.GetUnicodeChars("・")
				},
				{
					"カンマ",
					CharacterErrorCheck.GetUnicodeChars("，,")
				},
				{
					"ピリオド",
					CharacterErrorCheck.GetUnicodeChars("．.")
				},
				{
					"パーセント",
					CharacterErrorCheck.GetUnicodeChars("％%")
				},
				{
					"アンパサンド",
					CharacterErrorCheck.GetUnicodeChars("＆&")
				},
				{
					"コロン・セミコロン",
					CharacterErrorCheck.GetUnicodeChars("：；:;")
				},
				{
					"三点リーダー",
					CharacterErrorCheck.GetUnicodeChars("…")
				},
				{
					"ハイフン",
					CharacterErrorCheck.GetUnicodeChars("-")
				},
				{
					"計算記号",
					CharacterErrorCheck.GetUnicodeChars("＋－±×÷＝≠∞-+")
				},
				{
					"スラッシュ",
					CharacterErrorCheck.GetUnicodeChars("／/")
				},
				{
					"疑問符・感嘆符",
					CharacterErrorCheck.GetUnicodeChars("？！?!")
				},
				{
					"その他",
					CharacterErrorCheck.GetUnicodeChars("￥＠@#＃♯")
				}
			};
			List<char> list = new List<char>();
			list.AddRange(CharacterErrorCheck.GetASCIIRangeChar("Α", "Ω"));
			list.AddRange(CharacterErrorCheck.GetASCIIRangeChar("α", "ω"));
			CharacterErrorCheck.UsableDoubleSymbolDictionary.Add("ギリシャ文字", list.ToArray());
			List<char> list2 = new List<char>();
			list2.AddRange(CharacterErrorCheck.GetASCIIRangeChar("А", "Я"));
			list2.AddRange(CharacterErrorCheck.GetASCIIRangeChar("а", "я"));
			CharacterErrorCheck.UsableDoubleSymbolDictionary.Add("キリル文字", list2.ToArray());
			// Values yields the same array references the dictionary stores, so Array.Sort
			// reorders the stored arrays themselves.
			foreach (char[] array in CharacterErrorCheck.UsableDoubleSymbolDictionary.Values)
			{
				Array.Sort<char>(array);
			}
		}

		/// <summary>
		/// Builds the reduced group set; the Greek and Cyrillic ranges go into one combined array
		/// before the per-group sort.
		/// </summary>
		private static void SetUsableTripleSymbolDictionary()
		{
			CharacterErrorCheck.UsableTripleSymbolDictionary = new Dictionary<string, char[]>
			{
				{
					"引用符",
					CharacterErrorCheck.GetUnicodeChars("‘’｀´\"")
				},
				{
					"パーセント",
					CharacterErrorCheck.GetUnicodeChars("％%")
				},
				{
					"アンパサンド",
					CharacterErrorCheck.GetUnicodeChars("＆&")
				},
				{
					"コロン・セミコロン",
					CharacterErrorCheck.GetUnicodeChars("：；:;")
				},
				{
					"三点リーダー",
					CharacterErrorCheck.GetUnicodeChars("…")
				},
				{
					"ハイフン",
					CharacterErrorCheck.GetUnicodeChars("-")
				},
				{
					"計算記号",
					CharacterErrorCheck.GetUnicodeChars("＋－±×÷＝≠∞-+")
				},
				{
					"スラッシュ",
					CharacterErrorCheck.GetUnicodeChars("／/")
				},
				{
					"疑問符・感嘆符",
					CharacterErrorCheck.GetUnicodeChars("？！?!")
				},
				{
					"その他",
					CharacterErrorCheck.GetUnicodeChars("￥＠@#＃♯")
				}
			};
			List<char> list = new List<char>();
			list.AddRange(CharacterErrorCheck.GetASCIIRangeChar("Α", "Ω"));
			list.AddRange(CharacterErrorCheck.GetASCIIRangeChar("α", "ω"));
			list.AddRange(CharacterErrorCheck.GetASCIIRangeChar("А", "Я"));
			list.AddRange(CharacterErrorCheck.GetASCIIRangeChar("а", "я"));
			CharacterErrorCheck.UsableTripleSymbolDictionary.Add("ギリシャ・キリル文字", list.ToArray());
			// Sorts each stored array in place, in the same way as for the other dictionary.
			foreach (char[] array in CharacterErrorCheck.UsableTripleSymbolDictionary.Values)
			{
				Array.Sort<char>(array);
			}
		}

		/// <summary>
		/// Each helper appends to the shared list without checking for duplicates, and a single
		/// Sort comes last. BinarySearch still finds duplicated values, because any match returns a
		/// non-negative index.
		/// </summary>
		private static void SetLegalCharacterList()
		{
			CharacterErrorCheck.LegalCharacterList = new List<int>();
			CharacterErrorCheck.SetHankakuCharacter(CharacterErrorCheck.LegalCharacterList);
			CharacterErrorCheck.SetHankakuSymbol(CharacterErrorCheck.LegalCharacterList);
			CharacterErrorCheck.SetZenkakuAlphaNumeric(CharacterErrorCheck.LegalCharacterList);
			CharacterErrorCheck.SetZenkakuHiragana(CharacterErrorCheck.LegalCharacterList);
			CharacterErrorCheck.SetZenkakuKatakana(CharacterErrorCheck.LegalCharacterList);
			CharacterErrorCheck.SetZenkakuKanji1(CharacterErrorCheck.LegalCharacterList);
			CharacterErrorCheck.SetZenkakuKanji2(CharacterErrorCheck.LegalCharacterList);
			CharacterErrorCheck.SetSpecialCharacter(CharacterErrorCheck.LegalCharacterList);
			CharacterErrorCheck.LegalCharacterList.Sort();
		}

		/// <summary>
		/// Differs from SetLegalCharacterList only in the symbol helper. The criterion list lacks
		/// '!', '(', ')', ',', ';', '?', '%' and '@', and has '$', ''', '[', ']' and '_', which the
		/// other lacks.
		/// </summary>
		private static void SetCriterionLegalCharacterList()
		{
			CharacterErrorCheck.CriterionLegalCharacterList = new List<int>();
			CharacterErrorCheck.SetHankakuCharacter(CharacterErrorCheck.CriterionLegalCharacterList);
			CharacterErrorCheck.SetCriterionHankakuSymbol(CharacterErrorCheck.CriterionLegalCharacterList);
			CharacterErrorCheck.SetZenkakuAlphaNumeric(CharacterErrorCheck.CriterionLegalCharacterList);
			CharacterErrorCheck.SetZenkakuHiragana(CharacterErrorCheck.CriterionLegalCharacterList);
			CharacterErrorCheck.SetZenkakuKatakana(CharacterErrorCheck.CriterionLegalCharacterList);
			CharacterErrorCheck.SetZenkakuKanji1(CharacterErrorCheck.CriterionLegalCharacterList);
			CharacterErrorCheck.SetZenkakuKanji2(CharacterErrorCheck.CriterionLegalCharacterList);
			CharacterErrorCheck.SetSpecialCharacter(CharacterErrorCheck.CriterionLegalCharacterList);
			CharacterErrorCheck.CriterionLegalCharacterList.Sort();
		}

		/// <summary>
		/// Sorted so GetIllegalCharacterError can search it with BinarySearch.
		/// </summary>
		private static void SetIllegalCharacterList()
		{
			CharacterErrorCheck.IllegalCharacterList = new List<int>
			{
				(int)CharacterErrorCheck.GetSingleUnicodeChar(" "),
				(int)CharacterErrorCheck.GetSingleUnicodeChar("　"),
				(int)CharacterErrorCheck.GetSingleUnicodeChar("\n"),
				(int)CharacterErrorCheck.GetSingleUnicodeChar("\t"),
				(int)CharacterErrorCheck.GetSingleUnicodeChar("\r")
			};
			CharacterErrorCheck.IllegalCharacterList.Sort();
		}

		/// <summary>
		/// Builds the ASCII URL list and sorts it, then copies it into URLCharacterListJP and
		/// appends kana, kanji and special marks. The JP copy is sorted again because those ranges
		/// are appended at its end.
		/// </summary>
		private static void SetURLCharacterList()
		{
			CharacterErrorCheck.URLCharacterList = new List<int>();
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("-"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("_"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("."));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(":"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("!"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("~"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("'"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("("));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(")"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(";"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("/"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("?"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("@"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("&"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("="));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("+"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("$"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("%"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("#"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("*"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("{"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("}"));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(","));
			CharacterErrorCheck.URLCharacterList.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("・"));
			CharacterErrorCheck.URLCharacterList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("0", "9"));
			CharacterErrorCheck.URLCharacterList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("a", "z"));
			CharacterErrorCheck.URLCharacterList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("A", "Z"));
			// 'ｦ' and 'ﾟ' are each a single byte in code page 932, so GetASCIIRangeCode takes its
			// one-byte branch and adds every byte value between them.
			CharacterErrorCheck.URLCharacterList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("ｦ", "ﾟ"));
			CharacterErrorCheck.URLCharacterList.Sort();
			CharacterErrorCheck.URLCharacterListJP = new List<int>(CharacterErrorCheck.URLCharacterList);
			CharacterErrorCheck.SetZenkakuHiragana(CharacterErrorCheck.URLCharacterListJP);
			CharacterErrorCheck.SetZenkakuKatakana(CharacterErrorCheck.URLCharacterListJP);
			CharacterErrorCheck.SetZenkakuKanji1(CharacterErrorCheck.URLCharacterListJP);
			CharacterErrorCheck.SetZenkakuKanji2(CharacterErrorCheck.URLCharacterListJP);
			CharacterErrorCheck.SetSpecialCharacter(CharacterErrorCheck.URLCharacterListJP);
			CharacterErrorCheck.URLCharacterListJP.Sort();
		}

		/// <summary>
		/// Built from scratch rather than copied from URLCharacterList. It leaves out ';' and '*',
		/// appends kana, kanji and special marks directly, and relies on one final sort.
		/// </summary>
		private static void SetURLCharacterListJPForPageFeed()
		{
			CharacterErrorCheck.URLCharacterListJPForPageFeed = new List<int>();
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("-"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("_"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("."));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(":"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("!"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("~"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("'"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("("));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(")"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("/"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("?"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("@"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("&"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("="));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("+"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("$"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("%"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("#"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("{"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("}"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(","));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("・"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.AddRange(CharacterErrorCheck.GetASCIIRangeCode("0", "9"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.AddRange(CharacterErrorCheck.GetASCIIRangeCode("a", "z"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.AddRange(CharacterErrorCheck.GetASCIIRangeCode("A", "Z"));
			CharacterErrorCheck.URLCharacterListJPForPageFeed.AddRange(CharacterErrorCheck.GetASCIIRangeCode("ｦ", "ﾟ"));
			CharacterErrorCheck.SetZenkakuHiragana(CharacterErrorCheck.URLCharacterListJPForPageFeed);
			CharacterErrorCheck.SetZenkakuKatakana(CharacterErrorCheck.URLCharacterListJPForPageFeed);
			CharacterErrorCheck.SetZenkakuKanji1(CharacterErrorCheck.URLCharacterListJPForPageFeed);
			CharacterErrorCheck.SetZenkakuKanji2(CharacterErrorCheck.URLCharacterListJPForPageFeed);
			CharacterErrorCheck.SetSpecialCharacter(CharacterErrorCheck.URLCharacterListJPForPageFeed);
			CharacterErrorCheck.URLCharacterListJPForPageFeed.Sort();
		}

		/// <summary>
		/// Same construction as the page-feed URL list, but ';' is kept; '*' is still left out.
		/// </summary>
		private static void SetCharacterListForPageFeedArgument()
		{
			CharacterErrorCheck.CharacterListForPageFeedArgument = new List<int>();
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("-"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("_"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("."));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(":"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("!"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("~"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("'"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("("));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(")"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(";"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("/"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("?"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("@"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("&"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("="));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("+"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("$"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("%"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("#"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("{"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("}"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(","));
			CharacterErrorCheck.CharacterListForPageFeedArgument.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("・"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.AddRange(CharacterErrorCheck.GetASCIIRangeCode("0", "9"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.AddRange(CharacterErrorCheck.GetASCIIRangeCode("a", "z"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.AddRange(CharacterErrorCheck.GetASCIIRangeCode("A", "Z"));
			CharacterErrorCheck.CharacterListForPageFeedArgument.AddRange(CharacterErrorCheck.GetASCIIRangeCode("ｦ", "ﾟ"));
			CharacterErrorCheck.SetZenkakuHiragana(CharacterErrorCheck.CharacterListForPageFeedArgument);
			CharacterErrorCheck.SetZenkakuKatakana(CharacterErrorCheck.CharacterListForPageFeedArgument);
			CharacterErrorCheck.SetZenkakuKanji1(CharacterErrorCheck.CharacterListForPageFeedArgument);
			CharacterErrorCheck.SetZenkakuKanji2(CharacterErrorCheck.CharacterListForPageFeedArgument);
			CharacterErrorCheck.SetSpecialCharacter(CharacterErrorCheck.CharacterListForPageFeedArgument);
			CharacterErrorCheck.CharacterListForPageFeedArgument.Sort();
		}

		/// <summary>
		/// Leaves out ';' and '*' like the page-feed URL list, and adds backslash, double quote,
		/// '&lt;', '&gt;', '[', ']', '^', '`' and '|'; the single final sort covers everything
		/// appended.
		/// </summary>
		private static void SetCharacterListForPageFeedCustomLabel()
		{
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel = new List<int>();
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("-"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("_"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("."));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(":"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("!"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("~"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("'"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("("));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(")"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("/"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("?"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("@"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("&"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("="));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("+"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("$"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("%"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("#"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("\\"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("{"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("}"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(","));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("・"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("\""));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("<"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(">"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("["));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("]"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("^"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("`"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("|"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.AddRange(CharacterErrorCheck.GetASCIIRangeCode("0", "9"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.AddRange(CharacterErrorCheck.GetASCIIRangeCode("a", "z"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.AddRange(CharacterErrorCheck.GetASCIIRangeCode("A", "Z"));
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.AddRange(CharacterErrorCheck.GetASCIIRangeCode("ｦ", "ﾟ"));
			CharacterErrorCheck.SetZenkakuHiragana(CharacterErrorCheck.CharacterListForPageFeedCustomLabel);
			CharacterErrorCheck.SetZenkakuKatakana(CharacterErrorCheck.CharacterListForPageFeedCustomLabel);
			CharacterErrorCheck.SetZenkakuKanji1(CharacterErrorCheck.CharacterListForPageFeedCustomLabel);
			CharacterErrorCheck.SetZenkakuKanji2(CharacterErrorCheck.CharacterListForPageFeedCustomLabel);
			CharacterErrorCheck.SetSpecialCharacter(CharacterErrorCheck.CharacterListForPageFeedCustomLabel);
			CharacterErrorCheck.CharacterListForPageFeedCustomLabel.Sort();
		}

		/// <summary>
		/// The base list is sorted before it is copied into the JP list; the JP list is sorted
		/// again after kana, kanji and special marks are appended.
		/// </summary>
		private static void SetDisplayURLCharacterList()
		{
			CharacterErrorCheck.DisplayURLCharacterList = new List<int>();
			CharacterErrorCheck.DisplayURLCharacterList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("0", "9"));
			CharacterErrorCheck.DisplayURLCharacterList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("a", "z"));
			CharacterErrorCheck.DisplayURLCharacterList.AddRange(CharacterErrorCheck.GetASCIIRangeCode("A", "Z"));
			CharacterErrorCheck.DisplayURLCharacterList.Sort();
			CharacterErrorCheck.DisplayURLCharacterListJP = new List<int>(CharacterErrorCheck.DisplayURLCharacterList);
			CharacterErrorCheck.SetZenkakuHiragana(CharacterErrorCheck.DisplayURLCharacterListJP);
			CharacterErrorCheck.SetZenkakuKatakana(CharacterErrorCheck.DisplayURLCharacterListJP);
			CharacterErrorCheck.SetZenkakuKanji1(CharacterErrorCheck.DisplayURLCharacterListJP);
			CharacterErrorCheck.SetZenkakuKanji2(CharacterErrorCheck.DisplayURLCharacterListJP);
			CharacterErrorCheck.SetSpecialCharacter(CharacterErrorCheck.DisplayURLCharacterListJP);
			CharacterErrorCheck.DisplayURLCharacterListJP.Sort();
		}

		/// <summary>
		/// Needs URLCharacterListJP to be fully built. Each Remove deletes only the first matching
		/// value, so a character that was added twice to the source list would keep one copy and
		/// still pass.
		/// </summary>
		private static void SetURLDirectorCharacterList()
		{
			CharacterErrorCheck.URLDirectoryCharacterListJP = new List<int>(CharacterErrorCheck.URLCharacterListJP);
			CharacterErrorCheck.URLDirectoryCharacterListJP.Remove((int)CharacterErrorCheck.GetSingleUnicodeChar("/"));
			CharacterErrorCheck.URLDirectoryCharacterListJP.Remove((int)CharacterErrorCheck.GetSingleUnicodeChar(":"));
			CharacterErrorCheck.URLDirectoryCharacterListJP.Remove((int)CharacterErrorCheck.GetSingleUnicodeChar(","));
			CharacterErrorCheck.URLDirectoryCharacterListJP.Remove((int)CharacterErrorCheck.GetSingleUnicodeChar(";"));
			CharacterErrorCheck.URLDirectoryCharacterListJP.Remove((int)CharacterErrorCheck.GetSingleUnicodeChar("."));
			CharacterErrorCheck.URLDirectoryCharacterListJP.Remove((int)CharacterErrorCheck.GetSingleUnicodeChar("ゝ"));
			CharacterErrorCheck.URLDirectoryCharacterListJP.Remove((int)CharacterErrorCheck.GetSingleUnicodeChar("ゞ"));
			// Strips every code in the 'ｦ'..'ﾟ' range, which URLCharacterListJP inherited from
			// URLCharacterList.
			foreach (int item in CharacterErrorCheck.GetASCIIRangeCode("ｦ", "ﾟ"))
			{
				CharacterErrorCheck.URLDirectoryCharacterListJP.Remove(item);
			}
			CharacterErrorCheck.URLDirectoryCharacterListJP.Sort();
		}

		/// <summary>
		/// '0' and '9' are single bytes in code page 932, so the one-byte branch yields codes 48
		/// through 57, ten values. The two letter ranges add 26 codes each.
		/// </summary>
		private static void SetHankakuCharacter(List<int> LegalCL)
		{
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode('0'.ToString(), '9'.ToString()));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode('A'.ToString(), 'Z'.ToString()));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode('a'.ToString(), 'z'.ToString()));
		}

		/// <summary>
		/// Includes the ASCII space, so a space always passes the list lookup;
		/// CheckIllegalCharacter rejects it through a separate test when allowHankakuSpace is
		/// false.
		/// </summary>
		private static void SetHankakuSymbol(List<int> LegalCL)
		{
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(" "));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("!"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("("));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(")"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("+"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(","));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("-"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("."));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(":"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(";"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("?"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("%"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("&"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("/"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("\""));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("@"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("#"));
		}

		/// <summary>
		/// Full-width digits and letters are two-byte codes in code page 932, so these ranges go
		/// through the 16-bit walk in GetASCIIRangeCode.
		/// </summary>
		private static void SetZenkakuAlphaNumeric(List<int> LegalCL)
		{
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("０", "９"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("Ａ", "Ｚ"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("ａ", "ｚ"));
		}

		/// <summary>
		/// The prolonged sound mark 'ー' is added on its own, alongside the hiragana range.
		/// </summary>
		private static void SetZenkakuHiragana(List<int> LegalCL)
		{
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("ー"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("ぁ", "ん"));
		}

		/// <summary>
		/// Katakana from 'ァ' to 'ヶ' in code page 932 order, walked as two-byte codes.
		/// </summary>
		private static void SetZenkakuKatakana(List<int> LegalCL)
		{
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("ァ", "ヶ"));
		}

		/// <summary>
		/// Kanji are added as many separate code page 932 ranges, each walked one code at a time.
		/// Each pair must list its start before its end: if the start code is higher, the loop adds
		/// nothing and no error is raised.
		/// </summary>
		private static void SetZenkakuKanji1(List<int> LegalCL)
		{
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("亜", "蔭"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("院", "応"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("押", "改"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("魁", "萱"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("粥", "棄"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("機", "京"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("供", "屈"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("掘", "捲"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("検", "向"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("后", "込"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("此", "刷"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("察", "時"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("次", "周"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("宗", "償"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("勝", "飾"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("拭", "裾"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("澄", "線"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("繊", "憎"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("臓", "只"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("叩", "寵"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("帖", "逓"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("邸", "到"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("董", "入"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("如", "麦"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("函", "美"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("鼻", "服"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("福", "朋"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("法", "満"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("漫", "癒"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("諭", "璃"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("痢", "聯"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("蓮", "腕"));
		}

		/// <summary>
		/// A second series of kanji ranges, added with the same scheme. Nothing is sorted here;
		/// every caller sorts once all helpers have run.
		/// </summary>
		private static void SetZenkakuKanji2(List<int> LegalCL)
		{
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("弌", "傲"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("僉", "辨"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("辧", "咨"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("咫", "圉"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("圈", "奩"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("奸", "屓"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("屐", "廏"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("廖", "悚"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("悄", "戛"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("戞", "撼"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("據", "暼"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("曄", "棍"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("棔", "檣"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("檗", "沾"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("沺", "滌"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("漾", "燼"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("燹", "珱"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("瓠", "癰"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("癲", "磬"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("磧", "筐"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("筺", "紆"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("紂", "缺"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("罅", "腋"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("隋", "苙"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("茵", "蕈"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("蕁", "蝙"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("蝓", "襞"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("襦", "譫"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("譟", "蹊"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("蹇", "迸"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("遏", "錮"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("錙", "陞"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("陝", "顰"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("顱", "髷"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("髻", "鵈"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("鵝", "龠"));
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode("堯", "熙"));
		}

		/// <summary>
		/// Adds three iteration marks one by one; SetURLDirectorCharacterList later removes two of
		/// them from its copy.
		/// </summary>
		private static void SetSpecialCharacter(List<int> LegalCL)
		{
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("ゝ"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("ゞ"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("々"));
		}

		private static void SetHankakuKatakana(List<int> LegalCL)
		{
			LegalCL.AddRange(CharacterErrorCheck.GetASCIIRangeCode('¦'.ToString(), 'ß'.ToString()));
		}

		/// <summary>
		/// Symbol set used only by SetCriterionLegalCharacterList. It keeps the ASCII space, so
		/// whether a space is rejected still depends on allowHankakuSpace.
		/// </summary>
		private static void SetCriterionHankakuSymbol(List<int> LegalCL)
		{
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(" "));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("."));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(":"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("-"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("+"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("\""));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("#"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("$"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("&"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("'"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("/"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("["));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("]"));
			LegalCL.Add((int)CharacterErrorCheck.GetSingleUnicodeChar("_"));
		}

		/// <summary>
		/// Checks bracket pairing across all items as one sequence and returns an array of error
		/// codes for each item, in input order. Half-width "()" and full-width "（）" are matched
		/// separately. A close bracket with no open gets "V01246_1|" plus the bracket, and an item
		/// with an open left unclosed gets "V01246_2|" plus the bracket. Every matched pair after
		/// the second, of either kind, flags the items holding both its brackets with "V01233|" and
		/// the over-limit bracket kinds. Null items are skipped but still get an empty array.
		/// </summary>
		public static string[][] CheckParenthesisPair(params string[] items)
		{
			// The stacks store the index of the item holding each open bracket, not its character
			// position. An open in one item can therefore be closed by a later item without error:
			// {"(", ")"} returns two empty arrays.
			Stack<int> halfOpenStack = new Stack<int>();
			HashSet<int> halfUnmatchedClose = new HashSet<int>();
			Stack<int> fullOpenStack = new Stack<int>();
			HashSet<int> fullUnmatchedClose = new HashSet<int>();
			HashSet<int> overLimitIndexes = new HashSet<int>();
			HashSet<string> overLimitPairs = new HashSet<string>();
			// Shared by both bracket kinds and all items. Example: {"(a)(b)", "（c）"} matches two
			// pairs in item 0 and a third in item 1, so only index 1 is flagged, with "V01233|（）".
			int pairCount = 0;
			for (int i = 0; i < items.Length; i++)
			{
				string text = items[i];
				if (text != null)
				{
					for (int j = 0; j < text.Length; j++)
					{
						char c = text[j];
						switch (c)
						{
						// '(' only pushes its item index; it is paired later by whichever ')'
						// comes next.
						case '(':
							halfOpenStack.Push(i);
							continue;
						case ')':
							// Pops the most recent unmatched '(', so brackets nest in the usual
							// last-opened, first-closed order.
							if (halfOpenStack.Count > 0)
							{
								int openIndex = halfOpenStack.Pop();
								pairCount++;
								if (pairCount > 2)
								{
									overLimitIndexes.Add(openIndex);
									overLimitIndexes.Add(i);
									overLimitPairs.Add("()");
								}
								continue;
							}
							// Half-width and full-width brackets never match each other, so "(a）"
							// leaves '(' unclosed and records '）' as unmatched.
							halfUnmatchedClose.Add(i);
							continue;
						case '（':
							fullOpenStack.Push(i);
							continue;
						// '）' breaks out of the switch to the full-width matching code below;
						// every other case continues straight to the next character.
						case '）':
							break;
						default:
							continue;
						}
						if (fullOpenStack.Count > 0)
						{
							int fullOpenIndex = fullOpenStack.Pop();
							pairCount++;
							if (pairCount > 2)
							{
								overLimitIndexes.Add(fullOpenIndex);
								overLimitIndexes.Add(i);
								overLimitPairs.Add("（）");
							}
						}
						else
						{
							fullUnmatchedClose.Add(i);
						}
					}
				}
			}
			// One list per input item, so errors can be attached by item index.
			List<string>[] array = new List<string>[items.Length];
			for (int k = 0; k < array.Length; k++)
			{
				array[k] = new List<string>();
			}
			// Anything left on a stack was never closed. Distinct makes an item with several
			// unclosed opens of one kind report that bracket once.
			foreach (int index in halfOpenStack.Distinct<int>())
			{
				array[index].Add(string.Format("V01246_2|{0}", "("));
			}
			foreach (int index in fullOpenStack.Distinct<int>())
			{
				array[index].Add(string.Format("V01246_2|{0}", "（"));
			}
			foreach (int index in halfUnmatchedClose)
			{
				array[index].Add(string.Format("V01246_1|{0}", ")"));
			}
			foreach (int index in fullUnmatchedClose)
			{
				array[index].Add(string.Format("V01246_1|{0}", "）"));
			}
			foreach (int index in overLimitIndexes)
			{
				// Every flagged item receives the same joined set of over-limit bracket kinds,
				// gathered across all items, even kinds it did not take part in.
				array[index].Add(string.Format("V01233|{0}", string.Join(string.Empty, overLimitPairs)));
			}
			string[][] result = new string[items.Length][];
			for (int l = 0; l < items.Length; l++)
			{
				result[l] = array[l].ToArray();
			}
			return result;
		}

		/// <summary>
		/// General text check against LegalCharacterList and BinaryUsableSymbolList; the private
		/// overload decides how each character is judged.
		/// </summary>
		public static List<string> CheckIllegalCharacter(bool allowHankakuSpace, bool allowZenkakuSpace, string strText)
		{
			return CharacterErrorCheck.CheckIllegalCharacter(allowHankakuSpace, allowZenkakuSpace, strText, CharacterErrorCheck.LegalCharacterList, CharacterErrorCheck.BinaryUsableSymbolList);
		}

		/// <summary>
		/// Same character-by-character check, but against the two criterion lists.
		/// </summary>
		public static List<string> CheckCriterionIllegalCharacter(bool allowHankakuSpace, bool allowZenkakuSpace, string strText)
		{
			return CharacterErrorCheck.CheckIllegalCharacter(allowHankakuSpace, allowZenkakuSpace, strText, CharacterErrorCheck.CriterionLegalCharacterList, CharacterErrorCheck.CriterionBinaryUsableSymbolList);
		}

		private static List<string> CheckIllegalCharacter(bool allowHankakuSpace, bool allowZenkakuSpace, string strText, List<int> pLegalCharacterList, List<int> pBinaryUsableSymbolList)
		{
			List<string> list = new List<string>();
			if (strText == string.Empty)
			{
				return list;
			}
			string text = strText;
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				// The space is in LegalCharacterList, so the first clause is the only way a
				// disallowed space is caught. Any other character is flagged only when both sorted
				// lists miss it, with a negative BinarySearch result.
				if ((c == ' ' && !allowHankakuSpace) || (pLegalCharacterList.BinarySearch((int)c) <= -1 && pBinaryUsableSymbolList.BinarySearch((int)c) <= -1))
				{
					// Returns V00226_1 or V00226_2 for a disallowed space and an empty string for
					// anything else.
					string illegalCharacterError = CharacterErrorCheck.GetIllegalCharacterError(allowHankakuSpace, allowZenkakuSpace, c);
					if (!ErrorCheck.IsNullOrEmpty(illegalCharacterError))
					{
						if (!list.Contains(illegalCharacterError))
						{
							list.Add(illegalCharacterError);
						}
					}
					else if ((!allowHankakuSpace || c != ' ') && (!allowZenkakuSpace || c != '　') && c >= ' ' && !list.Contains(string.Format("V00226_5|{0}", c.ToString())))
					{
						// Reached only when no space code applied. Allowed spaces and characters
						// below U+0020, such as tab or newline, are dropped without an entry; any
						// other character is reported once as V00226_5 with the character
						// appended.
						list.Add(string.Format("V00226_5|{0}", c.ToString()));
					}
				}
			}
			return list;
		}

		public static bool CheckWhiteSapceOnly(string value)
		{
			return !string.IsNullOrEmpty(value) && value.Trim(CharacterErrorCheck.whiteSpaces).Length == 0;
		}

		public static bool EndWithWhiteSpace(string value)
		{
			return !string.IsNullOrEmpty(value) && (value.Length != value.TrimStart(CharacterErrorCheck.whiteSpaces).Length || value.Length != value.TrimEnd(CharacterErrorCheck.whiteSpaces).Length);
		}

		public static List<string> CheckUrlCharacter(string strUrl, bool protChk = true)
		{
			List<string> list = new List<string>();
			if (protChk && strUrl.IndexOf("http://") != 0 && strUrl.IndexOf("https://") != 0)
			{
				list.Add("V00225");
			}
			foreach (char c in CharacterErrorCheck.GetUnicodeChars(strUrl))
			{
				// Both allow flags are passed as false, so any space produces its code, control
				// characters produce nothing, and every other unlisted character produces one
				// V00226_5 entry.
				if (CharacterErrorCheck.URLCharacterList.BinarySearch((int)c) <= -1)
				{
					string illegalCharacterError = CharacterErrorCheck.GetIllegalCharacterError(false, false, c);
					if (!ErrorCheck.IsNullOrEmpty(illegalCharacterError))
					{
						if (!list.Contains(illegalCharacterError))
						{
							list.Add(illegalCharacterError);
						}
					}
					else if (c >= ' ' && !list.Contains(string.Format("V00226_5|{0}", c.ToString())))
					{
						list.Add(string.Format("V00226_5|{0}", c.ToString()));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same rules as CheckUrlCharacter, but against URLCharacterListJP, so kana and kanji pass.
		/// </summary>
		public static List<string> CheckUrlCharacterJP(string strUrl, bool protChk = true)
		{
			List<string> list = new List<string>();
			if (protChk && strUrl.IndexOf("http://") != 0 && strUrl.IndexOf("https://") != 0)
			{
				list.Add("V00225");
			}
			foreach (char c in CharacterErrorCheck.GetUnicodeChars(strUrl))
			{
				if (CharacterErrorCheck.URLCharacterListJP.BinarySearch((int)c) <= -1)
				{
					string illegalCharacterError = CharacterErrorCheck.GetIllegalCharacterError(false, false, c);
					if (!ErrorCheck.IsNullOrEmpty(illegalCharacterError))
					{
						if (!list.Contains(illegalCharacterError))
						{
							list.Add(illegalCharacterError);
						}
					}
					else if (c >= ' ' && !list.Contains(string.Format("V00226_5|{0}", c.ToString())))
					{
						list.Add(string.Format("V00226_5|{0}", c.ToString()));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns the matched entries of ErrWordListForPageFeed joined with commas, in list order:
		/// "a&gt;&gt;b==c" gives "&gt;&gt;,==", and text with none gives an empty string. Null
		/// input throws on IndexOf.
		/// </summary>
		public static string CheckCharacterCheck(string character)
		{
			string text = string.Empty;
			foreach (string value in CharacterErrorCheck.ErrWordListForPageFeed)
			{
				if (character.IndexOf(value) > -1)
				{
					if (!ErrorCheck.IsNullOrEmpty(text))
					{
						text += ",";
					}
					text += value;
				}
			}
			return text;
		}

		/// <summary>
		/// Shared loop for the three page-feed checks; whiteList must already be sorted for
		/// BinarySearch. It reports spaces and other characters in the same way as
		/// CheckUrlCharacter but does no protocol check.
		/// </summary>
		private static List<string> CheckCharacterJPForPageFeed(string strUrl, List<int> whiteList)
		{
			List<string> list = new List<string>();
			foreach (char c in CharacterErrorCheck.GetUnicodeChars(strUrl))
			{
				if (whiteList.BinarySearch((int)c) <= -1)
				{
					string illegalCharacterError = CharacterErrorCheck.GetIllegalCharacterError(false, false, c);
					if (!ErrorCheck.IsNullOrEmpty(illegalCharacterError))
					{
						if (!list.Contains(illegalCharacterError))
						{
							list.Add(illegalCharacterError);
						}
					}
					else if (c >= ' ' && !list.Contains(string.Format("V00226_5|{0}", c.ToString())))
					{
						list.Add(string.Format("V00226_5|{0}", c.ToString()));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Always checks the protocol, so V00225 comes before any character errors from the
		/// page-feed URL list.
		/// </summary>
		public static List<string> CheckPageFeedUrlCharacter(string strUrl)
		{
			List<string> list = new List<string>();
			if (strUrl.IndexOf("http://") != 0 && strUrl.IndexOf("https://") != 0)
			{
				list.Add("V00225");
			}
			list.AddRange(CharacterErrorCheck.CheckCharacterJPForPageFeed(strUrl, CharacterErrorCheck.URLCharacterListJPForPageFeed));
			return list;
		}

		/// <summary>
		/// No protocol check; uses the list that allows ';'.
		/// </summary>
		public static List<string> CheckArgumentCharacter(string strUrl)
		{
			return CharacterErrorCheck.CheckCharacterJPForPageFeed(strUrl, CharacterErrorCheck.CharacterListForPageFeedArgument);
		}

		/// <summary>
		/// No protocol check; uses the widest page-feed list.
		/// </summary>
		public static List<string> CheckCustomLabelCharacter(string strUrl)
		{
			return CharacterErrorCheck.CheckCharacterJPForPageFeed(strUrl, CharacterErrorCheck.CharacterListForPageFeedCustomLabel);
		}

		/// <summary>
		/// Adds at most one shape code, because the tests form an else-if chain, then checks each
		/// character. The input must be non-empty: "" skips the first two tests and reaches
		/// Substring with start -1, which throws.
		/// </summary>
		public static List<string> CheckDisplayUrlCharacter(string strDisplayUrl)
		{
			List<string> list = new List<string>();
			if (strDisplayUrl.IndexOf("http://") == 0 || strDisplayUrl.IndexOf("https://") == 0)
			{
				// A display URL must not carry a scheme; this takes priority over every other
				// shape code.
				list.Add("V00218");
			}
			else if (strDisplayUrl.IndexOf(".html") > -1)
			{
				// Any occurrence of ".html" gets V00219, regardless of where it appears.
				list.Add("V00219");
			}
			else if (strDisplayUrl.Substring(strDisplayUrl.Length - 1, 1) == "/" && strDisplayUrl.IndexOf("/") == strDisplayUrl.Length - 1)
			{
				// The only '/' is the final character, e.g. "example.com/".
				list.Add("V00217");
			}
			else if (strDisplayUrl.Substring(strDisplayUrl.Length - 1, 1) != "/" && strDisplayUrl.IndexOf("/") > -1)
			{
				// Contains a '/' but does not end with one, e.g. "example.com/a".
				list.Add("V00222");
			}
			else if (strDisplayUrl.Split(new char[]
			{
				'/'
			}).Length > 3)
			{
				// Reached only when there is no '/' or the string ends with '/' after an earlier
				// one. "a/b/c/" splits into four parts and gets V00223, while "a/b/" splits into
				// three and passes.
				list.Add("V00223");
			}
			// Stays true until the first '/'. The flag changes before that character is tested, so
			// the '/' itself is judged by the path rules and accepted.
			bool flag = true;
			foreach (char c in CharacterErrorCheck.GetUnicodeChars(strDisplayUrl))
			{
				if (c == CharacterErrorCheck.GetSingleUnicodeChar("/"))
				{
					flag = false;
				}
				// Besides the list, the host part before the first '/' allows only '-' and '.',
				// and the path from the first '/' on allows '-', '_', '~' and '/'. So
				// "ex_ample.com" fails on '_', while "example.com/a_b" passes the character check.
				if (CharacterErrorCheck.DisplayURLCharacterList.BinarySearch((int)c) <= -1 && ((flag && c != CharacterErrorCheck.GetSingleUnicodeChar("-") && c != CharacterErrorCheck.GetSingleUnicodeChar(".")) || (!flag && c != CharacterErrorCheck.GetSingleUnicodeChar("-") && c != CharacterErrorCheck.GetSingleUnicodeChar("_") && c != CharacterErrorCheck.GetSingleUnicodeChar("~") && c != CharacterErrorCheck.GetSingleUnicodeChar("/"))))
				{
					string illegalCharacterError = CharacterErrorCheck.GetIllegalCharacterError(false, false, c);
					if (!ErrorCheck.IsNullOrEmpty(illegalCharacterError))
					{
						if (!list.Contains(illegalCharacterError))
						{
							list.Add(illegalCharacterError);
						}
					}
					else if (!list.Contains("V00224"))
					{
						// Every rejected character other than a space, control characters included
						// since there is no U+0020 test here, is folded into a single V00224.
						list.Add("V00224");
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same shape and position rules as CheckDisplayUrlCharacter; only the list differs, adding
		/// kana, kanji and special marks.
		/// </summary>
		public static List<string> CheckDisplayUrlCharacterJP(string strDisplayUrl)
		{
			List<string> list = new List<string>();
			if (strDisplayUrl.IndexOf("http://") == 0 || strDisplayUrl.IndexOf("https://") == 0)
			{
				list.Add("V00218");
			}
			else if (strDisplayUrl.IndexOf(".html") > -1)
			{
				list.Add("V00219");
			}
			else if (strDisplayUrl.Substring(strDisplayUrl.Length - 1, 1) == "/" && strDisplayUrl.IndexOf("/") == strDisplayUrl.Length - 1)
			{
				list.Add("V00217");
			}
			else if (strDisplayUrl.Substring(strDisplayUrl.Length - 1, 1) != "/" && strDisplayUrl.IndexOf("/") > -1)
			{
				list.Add("V00222");
			}
			else if (strDisplayUrl.Split(new char[]
			{
				'/'
			}).Length > 3)
			{
				list.Add("V00223");
			}
			bool flag = true;
			foreach (char c in CharacterErrorCheck.GetUnicodeChars(strDisplayUrl))
			{
				if (c == CharacterErrorCheck.GetSingleUnicodeChar("/"))
				{
					flag = false;
				}
				if (CharacterErrorCheck.DisplayURLCharacterListJP.BinarySearch((int)c) <= -1 && ((flag && c != CharacterErrorCheck.GetSingleUnicodeChar("-") && c != CharacterErrorCheck.GetSingleUnicodeChar(".")) || (!flag && c != CharacterErrorCheck.GetSingleUnicodeChar("-") && c != CharacterErrorCheck.GetSingleUnicodeChar("_") && c != CharacterErrorCheck.GetSingleUnicodeChar("~") && c != CharacterErrorCheck.GetSingleUnicodeChar("/"))))
				{
					string illegalCharacterError = CharacterErrorCheck.GetIllegalCharacterError(false, false, c);
					if (!ErrorCheck.IsNullOrEmpty(illegalCharacterError))
					{
						if (!list.Contains(illegalCharacterError))
						{
							list.Add(illegalCharacterError);
						}
					}
					else if (!list.Contains("V00224"))
					{
						list.Add("V00224");
					}
				}
			}
			return list;
		}

		/// <summary>
		/// No protocol check. A space allowed by its flag is missing from the directory list, gets
		/// an empty code from GetIllegalCharacterError, and is then left out by the final test, so
		/// it passes without an entry.
		/// </summary>
		public static List<string> CheckUrlDirectoryCharacterJP(bool allowHankakuSpace, bool allowZenkakuSpace, string strUrl)
		{
			List<string> list = new List<string>();
			foreach (char c in CharacterErrorCheck.GetUnicodeChars(strUrl))
			{
				if (CharacterErrorCheck.URLDirectoryCharacterListJP.BinarySearch((int)c) <= -1)
				{
					string illegalCharacterError = CharacterErrorCheck.GetIllegalCharacterError(allowHankakuSpace, allowZenkakuSpace, c);
					if (!ErrorCheck.IsNullOrEmpty(illegalCharacterError))
					{
						if (!list.Contains(illegalCharacterError))
						{
							list.Add(illegalCharacterError);
						}
					}
					else if ((!allowHankakuSpace || c != ' ') && (!allowZenkakuSpace || c != '　') && c >= ' ' && !list.Contains(string.Format("V00226_5|{0}", c.ToString())))
					{
						list.Add(string.Format("V00226_5|{0}", c.ToString()));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Equivalent to CheckUrlCharacterJP with protChk false: same list and the same reporting
		/// rules.
		/// </summary>
		public static List<string> CheckTrackingURLCharacter(string strUrl)
		{
			List<string> list = new List<string>();
			foreach (char c in CharacterErrorCheck.GetUnicodeChars(strUrl))
			{
				if (CharacterErrorCheck.URLCharacterListJP.BinarySearch((int)c) <= -1)
				{
					string illegalCharacterError = CharacterErrorCheck.GetIllegalCharacterError(false, false, c);
					if (!ErrorCheck.IsNullOrEmpty(illegalCharacterError))
					{
						if (!list.Contains(illegalCharacterError))
						{
							list.Add(illegalCharacterError);
						}
					}
					else if (c >= ' ' && !list.Contains(string.Format("V00226_5|{0}", c.ToString())))
					{
						list.Add(string.Format("V00226_5|{0}", c.ToString()));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Unlike the other checks, every occurrence adds an entry, so "{{" yields two. Double
		/// quote and braces are always rejected, while '.', '/', ':' and space are rejected only
		/// when columnName is "path1" or "path2". Example: "a.b c" with "path1" gives
		/// ["V00226_5|.", "V00226_1"], and with any other column gives an empty list.
		/// </summary>
		public static List<string> CheckDefaultTextIllegalCharcter(string defaultText, string columnName)
		{
			List<string> list = new List<string>();
			if (defaultText == string.Empty)
			{
				return list;
			}
			string text = defaultText;
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				switch (c)
				{
				// Double quotes are rejected for every column.
				case '"':
					list.Add(string.Format("V00226_5|{0}", c));
					break;
				case '.':
					if (columnName == "path1" || columnName == "path2")
					{
						list.Add(string.Format("V00226_5|{0}", c));
					}
					break;
				case '/':
					if (columnName == "path1" || columnName == "path2")
					{
						list.Add(string.Format("V00226_5|{0}", c));
					}
					break;
				// Covers every character not named in another case; only '{' and '}' produce an
				// entry here, and any other character passes.
				default:
					if (c != '{')
					{
						if (c == '}')
						{
							list.Add(string.Format("V00226_5|{0}", c));
						}
					}
					else
					{
						list.Add(string.Format("V00226_5|{0}", c));
					}
					break;
				case ':':
					if (columnName == "path1" || columnName == "path2")
					{
						list.Add(string.Format("V00226_5|{0}", c));
					}
					break;
				// For path columns, each space adds the bare code "V00226_1", without the
				// character appended.
				case ' ':
					if (columnName == "path1" || columnName == "path2")
					{
						list.Add(string.Format("V00226_1", c));
					}
					break;
				}
			}
			return list;
		}

		/// <summary>
		/// Only the two spaces map to codes, and only when their flag disallows them: V00226_1 for
		/// the ASCII space and V00226_2 for the ideographic space. Every other character, including
		/// newline, tab and carriage return, gets an empty string.
		/// </summary>
		private static string GetIllegalCharacterError(bool hankakuSpace, bool zenkakuSpace, char chrValue)
		{
			if (CharacterErrorCheck.IllegalCharacterList.BinarySearch((int)chrValue) > -1)
			{
				if (chrValue == ' ')
				{
					if (!hankakuSpace)
					{
						return "V00226_1";
					}
				}
				else if (chrValue == '　' && !zenkakuSpace)
				{
					return "V00226_2";
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// True for one or more ASCII letters or digits only: "" is false and full-width digits are
		/// false; null throws.
		/// </summary>
		public static bool IsAlphanumeric(string target)
		{
			return new System.Text.RegularExpressions.Regex("^[0-9a-zA-Z]+$").IsMatch(target);
		}

		/// <summary>
		/// Encodes to UTF-16 bytes and decodes them back, giving a new array of the string's code
		/// units. With the default replacement fallback, a lone surrogate comes back as U+FFFD.
		/// </summary>
		private static char[] GetUnicodeChars(string strSeries)
		{
			byte[] bytes = Encoding.Unicode.GetBytes(strSeries);
			return Encoding.Unicode.GetChars(bytes);
		}

		/// <summary>
		/// Returns the first UTF-16 code unit of the string; an empty string throws
		/// IndexOutOfRangeException.
		/// </summary>
		private static char GetSingleUnicodeChar(string strSingle)
		{
			byte[] bytes = Encoding.Unicode.GetBytes(strSingle);
			return Encoding.Unicode.GetChars(bytes)[0];
		}

		/// <summary>
		/// Works in code page 932, not ASCII. If both ends encode to one byte, every byte value
		/// from start to end is decoded; if both encode to two bytes, the pair is walked as a
		/// 16-bit code. Mixed lengths, or a start above the end, return an empty list. Each decoded
		/// char is stored as its UTF-16 value.
		/// </summary>
		private static List<int> GetASCIIRangeCode(string startCharacter, string endCharacter)
		{
			List<int> list = new List<int>();
			byte[] bytes = Encoding.GetEncoding(932).GetBytes(startCharacter);
			byte[] bytes2 = Encoding.GetEncoding(932).GetBytes(endCharacter);
			if (bytes.Length == 1 && bytes2.Length == 1)
			{
				byte b = bytes[0];
				byte b2 = bytes2[0];
				for (byte b3 = b; b3 <= b2; b3 += 1)
				{
					char c = Encoding.GetEncoding(932).GetChars(new byte[]
					{
						b3
					})[0];
					list.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(c.ToString()));
				}
			}
			else if (bytes.Length == 2 && bytes2.Length == 2)
			{
				// Reversing puts the lead byte last, so on a little-endian machine BitConverter
				// reads bytes {0x82, 0xA0} as the code 0x82A0.
				Array.Reverse(bytes);
				Array.Reverse(bytes2);
				// Two-byte codes with a lead byte of 0x80 or more become negative shorts. Both
				// ends of a range share that sign, so the <= test and the increment still walk
				// upward in code order.
				short num = BitConverter.ToInt16(bytes, 0);
				short num2 = BitConverter.ToInt16(bytes2, 0);
				for (short num3 = num; num3 <= num2; num3 += 1)
				{
					// Reversing again restores lead-byte-first order before GetChars decodes the
					// code.
					byte[] bytes3 = BitConverter.GetBytes(num3);
					Array.Reverse(bytes3);
					char c = Encoding.GetEncoding(932).GetChars(bytes3)[0];
					// Codes in the numeric span that decode to '・' are skipped, so gaps between
					// rows add no '・' entries. Lists that need '・' add it on their own, as the URL
					// lists do.
					if (c != '・')
					{
						list.Add((int)CharacterErrorCheck.GetSingleUnicodeChar(c.ToString()));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same range walk as GetASCIIRangeCode, including the '・' skip, but returns chars for the
		/// symbol dictionaries instead of int codes.
		/// </summary>
		private static List<char> GetASCIIRangeChar(string startCharacter, string endCharacter)
		{
			List<char> list = new List<char>();
			byte[] bytes = Encoding.GetEncoding(932).GetBytes(startCharacter);
			byte[] bytes2 = Encoding.GetEncoding(932).GetBytes(endCharacter);
			if (bytes.Length == 1 && bytes2.Length == 1)
			{
				byte b = bytes[0];
				byte b2 = bytes2[0];
				for (byte b3 = b; b3 <= b2; b3 += 1)
				{
					char c = Encoding.GetEncoding(932).GetChars(new byte[]
					{
						b3
					})[0];
					list.Add(CharacterErrorCheck.GetSingleUnicodeChar(c.ToString()));
				}
			}
			else if (bytes.Length == 2 && bytes2.Length == 2)
			{
				Array.Reverse(bytes);
				Array.Reverse(bytes2);
				short num = BitConverter.ToInt16(bytes, 0);
				short num2 = BitConverter.ToInt16(bytes2, 0);
				for (short num3 = num; num3 <= num2; num3 += 1)
				{
					byte[] bytes3 = BitConverter.GetBytes(num3);
					Array.Reverse(bytes3);
					char c = Encoding.GetEncoding(932).GetChars(bytes3)[0];
					if (c != '・')
					{
						list.Add(CharacterErrorCheck.GetSingleUnicodeChar(c.ToString()));
					}
				}
			}
			return list;
		}
	}
}
