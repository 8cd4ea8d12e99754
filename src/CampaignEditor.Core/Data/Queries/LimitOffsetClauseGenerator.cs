/*
 * Builds the LIMIT/OFFSET tail of a query. Each part appears only when its value is present, and
 * Generate joins the two parts with a space.
 */
using System;
using System.Linq;
using CampaignEditor.Data.Queries.Sources;
using CampaignEditor.Data.Internal;

namespace CampaignEditor.Data.Queries
{
    /// <summary>
    /// LIMIT/OFFSET句Sql文の生成を行うクラスです。
    /// </summary>
    public static class LimitOffsetClauseGenerator
    {
        /// <summary>
        /// LIMIT句を作成します。
        /// </summary>
        /// <param name="limit">LIMITの値</param>
        private static string FormatLimit(int? limit)
        {
            if (!limit.HasValue)
            {
                return string.Empty;
            }
            // The value is written as it is, with no range check: 10 gives "LIMIT 10".
            return $"LIMIT {limit}";
        }

        /// <summary>
        /// OFFSET句を作成します。
        /// </summary>
        /// <param name="offset">OFFSETの値</param>
        private static string FormatOffset(int? offset)
        {
            if (!offset.HasValue)
            {
                return string.Empty;
            }
            return $"OFFSET {offset}";
        }

        /// <summary>
        /// LIMIT/OFFSET句Sql文を生成します。
        /// </summary>
        /// <param name="limit">LIMITの値</param>
        /// <param name="offset">OFFSETの値</param>
        /// <returns>LIMIT/OFFSET句Sql文</returns>
        internal static string Generate(int? limit, int? offset)
        {
            // Both parts are joined even when empty, so the space stays: (10, null) gives "LIMIT
            // 10 ", (null, 20) gives " OFFSET 20", and (null, null) gives a single space.
            return String.Join(" ", FormatLimit(limit), FormatOffset(offset));
        }
    }
}
