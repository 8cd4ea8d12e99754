/*
 * Builds whitespace fragments for generated SQL. Each indent level is four spaces, NewLineIndent
 * puts the platform line break in front of that indent, and NewLineIndentComma appends a comma.
 */
using System;

namespace CampaignEditor.Data.Internal
{
    static class StringUtil
    {
        public static string Indent(int indent = 1)
        {
            // Zero or negative levels give no indent, and level 2 gives eight spaces.
            return indent > 0 ? new string(' ', indent * 4) : string.Empty;
        }

        public static string NewLine
        {
            get
            {
                return Environment.NewLine;
            }
        }

        public static string NewLineIndent(int indent = 1)
        {
            return $"{StringUtil.NewLine}{Indent(indent)}";
        }

        public static string NewLineIndentComma(int indent = 1)
        {
            return $"{NewLineIndent(indent)},";
        }
    }
}
