/*
 * Detects symbol misuse in a piece of text, using one shared instance whose pattern table the
 * static constructor fills once. GetErrorForText checks each character of the table against the
 * text. It reports the first symbol that occurs twice, or the third distinct symbol found. If
 * exactly two symbols are found and, in the order they were found, they do not form a table key
 * such as a bracket pair, it reports the second one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Yahoo.CampaignEditor.JavaCompatible;

namespace Yahoo.CampaignEditor.StyleCheck.Backend
{
    public class YceSymbolCombinationChecker
    {
        private readonly HashMap<string, bool> _patterns;
        public static readonly YceSymbolCombinationChecker Ss;

        static YceSymbolCombinationChecker()
        {
            var hashMap = new HashMap<string, bool>();
            var patterns = hashMap;
            // Keys mapped to true are open-and-close bracket pairs, but the final lookup reads
            // only whether a key exists and never its value.
            patterns.Add("()", true);
            patterns.Add("（）", true);
            patterns.Add("〈〉", true);
            patterns.Add("［］", true);
            patterns.Add("「」", true);
            patterns.Add("『』", true);
            patterns.Add("｛｝", true);
            patterns.Add("《》", true);
            patterns.Add("【】", true);
            patterns.Add("｀‘’`´“”。、・，,．.＿％＆：；:;…", false);
            patterns.Add("＋－±×÷＝≠∞-+", false);
            patterns.Add("＜＞≪≫≦≧", false);
            patterns.Add("／＼", false);
            patterns.Add("？！?!", false);
            patterns.Add("⇒⇔→←↑↓", false);
            patterns.Add("￥＄＊＃♪＠〃〆※〒★☆", false);
            patterns.Add("ΑΒΓΔΕΖΗΘΙΚΛΜΝΞΟΠΡΣΤΥΦΧΨΩ", false);
            patterns.Add("αβγδεζηθικλμνξοπρστυφχψω", false);
            patterns.Add("АБВГДЕЁЖЗИЙКЛМНОПРСТУФХЦЧШЩЪЫЬЭЮЯ", false);
            patterns.Add("абвгдеёжзийклмнопрстуфхцчшщъыьэюя", false);
            patterns.Add("‐～℃゜￠￡", false);
            Ss = new YceSymbolCombinationChecker(patterns);
        }

        private YceSymbolCombinationChecker(HashMap<string, bool> patterns)
        {
            _patterns = patterns;
        }

        public (char ErrorSymbol, StyleCheckError ErrorType) GetErrorForText(string text)
        {
            // Null, empty or blank text returns the default tuple, which is a zero char with None.
            if (string.IsNullOrWhiteSpace(text)) return default((char, StyleCheckError));
            var textSymbols = new List<char>();
            foreach (var item in _patterns)
            {
                string symbol = item.Key;
                for (int j = 0; j < symbol.length(); j++)
                {
                    char ch = symbol.charAt(j);
                    // Characters that are in no key, such as digits, are never counted.
                    int index = text.IndexOf(ch);
                    if (index >= 0)
                    {
                        // A second occurrence anywhere later in the text counts as a repeat,
                        // whether or not it is adjacent.
                        if (text.IndexOf(ch, index + 1) >= 0) return (ch, StyleCheckError.ContinueError);
                        textSymbols.Add(ch);
                        // A third distinct symbol ends the scan at once, so later keys are not
                        // checked.
                        if (textSymbols.Count > 2) return (ch, StyleCheckError.CountError);
                    }
                }
            }
            if(textSymbols.Count == 2)
            {
                StringBuilder sb = new StringBuilder();
                sb.append(textSymbols[0].ToString());
                sb.append(textSymbols[1].ToString());
                string str = sb.toString();
                // The pair is built in discovery order. "（セール）" yields "（）", which is a key, so it
                // passes. "セール!?" yields "?!", which is not a key, so it reports '!'.
                return _patterns.ContainsKey(str) ? default((char, StyleCheckError)) : (textSymbols[1], StyleCheckError.CountErrorExceptBrackets);
            }
            return default((char, StyleCheckError));
        }

    }
}
