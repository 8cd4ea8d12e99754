/*
 * String helpers for assembling SQL text. They join a sequence with a separator, or append a line
 * break and four-space indent levels to a string, optionally followed by a comma, using
 * StringUtil.
 */
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.Data.Internal
{
    internal static class StringExtensions
    {
        public static string Join(this IEnumerable<string> collection, string sep)
        {
            // ToArray reads the whole sequence first, and string.Join puts sep only between items,
            // so an empty sequence gives an empty string.
            return string.Join(sep, collection.ToArray());
        }

        public static string JoinNewLineIndentComma(this IEnumerable<string> collection, int indent = 1)
        {
            // The separator leads with the comma, so items sit one per line: with indent 1,
            // ["a","b"] gives "a", a line break, four spaces, then ",b".
            return collection.Join(StringUtil.NewLineIndentComma(indent) ?? "");
        }

        /// <summary>
        /// 後ろに改行とインデントを付けた文字列を返却します。
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="indent">インデント数</param>
        /// <returns>改行付き文字列</returns>
        public static string JoinNewLineIndent(this string str, int indent = 1)
        {
            return $"{str}{StringUtil.NewLineIndent(indent)}";
        }

        /// <summary>
        /// 後ろに改行、インデント、カンマを付けた文字列を返却します。
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="indent">インデント数</param>
        /// <returns>改行付き文字列</returns>
        public static string JoinNewLineIndentComma(this string str, int indent = 1)
        {
            return $"{str}{StringUtil.NewLineIndentComma(indent)}";
        }

        /// <summary>
        /// チェック対象の文字列がnull、Empty、スペース文字列の場合は空文字
        /// それ以外の場合はresultStringを返却します。
        /// </summary>
        /// <param name="checkString">チェック対象の文字列</param>
        /// <param name="resultString">対象文字列が空じゃなかった場合に返却する文字列</param>
        /// <returns>判定結果による文字列</returns>
        public static string IfNotEmpty(this string checkString, string resultString)
        {
            // Whitespace-only input counts as empty, so "  " yields string.Empty rather than
            // resultString.
            return !string.IsNullOrWhiteSpace(checkString) ? resultString : string.Empty;
        }
    }
}
