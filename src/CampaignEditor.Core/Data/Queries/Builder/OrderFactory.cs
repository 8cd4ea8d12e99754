/*
 * Builds an ORDER BY clause from a sequence of ordering terms, one term per line.
 */
using System.Collections.Generic;
using System.Text;
using CampaignEditor.Data.Internal;

namespace CampaignEditor.Data.Queries.Builder {
    public static class OrderFactory {
        /// <summary>
        /// An empty sequence returns an empty string, so no ORDER BY keyword is written.
        /// </summary>
        public static string Create(
            IEnumerable<OrderingTerm> orders, int indent) {
            var query = new StringBuilder();
            foreach (var order in orders) {
                // The builder is empty only before the first term, so "ORDER BY" goes in front of
                // the first term alone.
                if (query.IsEmpty()) {
                    query.Append("ORDER BY".JoinNewLineIndent(indent + 1));
                }
                else {
                    // Each later term starts on a new line with a leading comma.
                    query.Append(StringUtil.NewLineIndent(indent + 1) + ",");
                }

                query.Append(order.CollationName + " " + order.OrderTypeText);
            }
            return query.ToString();
        }
    }
}
