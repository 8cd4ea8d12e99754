/*
 * Turns ordering terms into an ORDER BY clause. Each term is the source's member expression for
 * the property followed by ASC or DESC, the terms are joined with a separator of line break,
 * indent and comma, and an empty term list gives an empty string.
 */
using System;
using System.Linq;
using CampaignEditor.Data.Queries.Sources;
using CampaignEditor.Data.Internal;

namespace CampaignEditor.Data.Queries
{
    public static class OrderByClauseGenerator
    {
        private const string Ascending = "ASC";
        private const string Descending = "DESC";

        private static string Format(string orderExpr)
        {
            // Whitespace-only input yields no clause. The header break is a fixed CRLF plus four
            // spaces, one StringUtil indent level.
            return !string.IsNullOrWhiteSpace(orderExpr) ? "ORDER BY\r\n    " + orderExpr : string.Empty;
        }

        /// <summary>
        /// ORDER BY句Sql文を生成します。
        /// </summary>
        /// <param name="src">クエリソース</param>
        /// <param name="orders">Order列</param>
        /// <returns>ORDER BY句Sql文</returns>
        internal static string Generate(EntityQuerySource src, OrderingTermInfo[] orders, bool withAlias = true)
        {
            // For the terms "x ASC" and "y DESC" the result is "ORDER BY", a break, "    x ASC", a
            // break, then "    ,y DESC".
            var orderingTerm = orders.Select(o => $"{src.GetMember(o.Property, withAlias)} {GetOrderXXX(o.OrderType)}").JoinNewLineIndentComma();
            return Format(orderingTerm);
        }

        /// <summary>
        /// Order句を作成します。
        /// </summary>
        /// <param name="type">Order種別</param>
        /// <returns>Order句文字列</returns>
        private static string GetOrderXXX(OrderType type)
        {
            switch (type)
            {
                case OrderType.Ascending:
                    return Ascending;

                case OrderType.Descending:
                    return Descending;

                default:
                    // Any other order type throws ArgumentOutOfRangeException.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
