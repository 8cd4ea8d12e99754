/*
 * SQLite scalar function REPLACE_TEXT_FOR_MULTILINE, which works on a multi-line column value. It
 * either replaces whole lines that equal the search text or replaces every occurrence of the
 * search text.
 */
namespace CampaignEditor.ReplaceText.Function
{
    using System;
    using System.Collections.Generic;
    using System.Data.SQLite;

    using System.Text.RegularExpressions;

    /// <summary>
    /// 一括置換(複数行用SQLite UDFクラス)
    /// </summary>
    [SQLiteFunction(Name = "REPLACE_TEXT_FOR_MULTILINE", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal class ReplaceTextForMultilineFunction : SQLiteFunction
    {
        /// <summary>
        /// SQLite関数呼び出し時に呼ばれます
        /// </summary>
        public override object Invoke(object[] args)
        {
            // NULL input stays NULL. Zero in both args[1] and args[2] returns the value unchanged.
            if (args[0] == System.DBNull.Value)
            {
                return null;
            }
            if (((long)args[1] == 0) && ((long)args[2] == 0))
            {
                return args[0];
            }
            var targetText = (string)args[0];
            var oldValue = (string)args[3];
            var newValue = (string)args[4];
            var matchCase = (((long)args[5]) == 1);
            // When args[6] is 1, the value is split on Environment.NewLine and a line is swapped
            // only if it equals oldValue as a whole. For example, lines "abc", "ABC" and "abcd"
            // with oldValue "abc", newValue "x" and case ignored become "x", "x" and "abcd".
            if (((long)args[6]) == 1)
            {
                //全置換
                var resultList = new List<string>();
                foreach (string sourceTxt in targetText.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    var result = ReplaceOne(sourceTxt, oldValue, newValue, matchCase);
                    resultList.Add(result);
                }
                return string.Join(Environment.NewLine, resultList);
            }
            else
            {
                if (!matchCase)
                {
                    // The search text is escaped so it matches literally, and each "$" in newValue
                    // is doubled so no substitution patterns are expanded. Every occurrence is
                    // replaced.
                    return Regex.Replace(targetText, Regex.Escape(oldValue), newValue.Replace("$", "$$"), RegexOptions.IgnoreCase);
                }
                else
                {
                    return Regex.Replace(targetText, Regex.Escape(oldValue), newValue.Replace("$", "$$"));
                }
            }

        }

        /// <summary>
        /// 全文置換
        /// </summary>
        /// <param name="orign">置換元文字列</param>
        /// <param name="oldvalue">置換対象文字列</param>
        /// <param name="newValue">置換後文字列</param>
        /// <param name="matchCase">大文字小文字区別フラグ</param>
        /// <returns>置換後文字列</returns>
        private string ReplaceOne(string orign, string oldvalue, string newValue, bool matchCase)
        {
            // Without case matching, both strings are upper-cased only for the comparison, so a
            // line that does not match comes back in its original case.
            string result = orign;
            if (!matchCase)
            {
                result = orign.ToUpper();
                oldvalue = oldvalue.ToUpper();
            }
            if (result == oldvalue)
            {
                return newValue;
            }
            return orign;
        }

    }
}
