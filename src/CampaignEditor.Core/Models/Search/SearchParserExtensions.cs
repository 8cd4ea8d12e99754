using System.Text.RegularExpressions;
using Sprache;

namespace CampaignEditor.Models.Search
{
    /// <summary>
    /// Helpers the search parser builds on.
    /// </summary>
    public static class SearchParserExtensions
    {
        /// <summary>
        /// A parser that reads the text the regular expression matches at the current position.
        /// </summary>
        public static Parser<string> ToParser(this Regex regex)
        {
            return Parse.Regex(regex);
        }

        /// <summary>
        /// The operator as written in a query; the empty checks are written as "=" and "-=" with
        /// an empty value, Unknown as nothing.
        /// </summary>
        public static string GetMark(this BinaryOperators ope)
        {
            switch (ope)
            {
                case BinaryOperators.Equal: return "=";
                case BinaryOperators.NotEqual: return "-=";
                case BinaryOperators.Contains: return ":";
                case BinaryOperators.NotContains: return "-:";
                case BinaryOperators.GThen: return ">";
                case BinaryOperators.GThenE: return ">=";
                case BinaryOperators.LThen: return "<";
                case BinaryOperators.LThenE: return "<=";
                case BinaryOperators.IsEmpty: return "=";
                case BinaryOperators.IsNotEmpty: return "-=";
                default: return string.Empty;
            }
        }
    }
}
