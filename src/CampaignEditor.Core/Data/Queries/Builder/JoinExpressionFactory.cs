/*
 * Builds the join clauses of a query as text from a sequence of TableInformation. Each join is
 * written as its keyword, then "table AS alias", then "ON" on its own line. After that come its
 * conditions: the first stands alone, one level deeper, and each later one starts with "AND " at
 * the base indent. Each join ends with a newline. An empty sequence yields an empty string.
 */
using System.Collections.Generic;
using System.Text;
using CampaignEditor.Data.Internal;

namespace CampaignEditor.Data.Queries.Builder {
    public static class JoinExpressionFactory {
        public static string Create(
            IEnumerable<TableInformation> joins,
            int indent) {
            StringBuilder join = new StringBuilder();

            // Reading GetJoinKeyword on an entry built without a join operator throws
            // ArgumentOutOfRangeException.
            foreach (var j in joins) {
                bool isFirst = true;


                join.Append(j.GetJoinKeyword +
                    StringUtil.NewLineIndent(indent + 1));
                // The join table is inserted through string.Format, so its ToString text is what
                // appears in the query.
                join.Append(string.Format("{0} AS {1}{2}ON",
                    j.JoinTable,
                    j.JoinTableAliasName,
                    StringUtil.NewLineIndent(indent)));

                // When a join has no conditions, "ON" is left with nothing after it.
                foreach (var c in j.JoinConditions) {
                    var joinText = c.GetJoinExpression();

                    // The first condition gets no AND prefix. Each later one is chained with AND.
                    if (isFirst) {
                        join.Append(
                            StringUtil.NewLineIndent(indent + 1) + joinText);
                        isFirst = false;
                    }
                    else {
                        join.Append(
                            StringUtil.NewLineIndent(indent) + "AND " +
                            joinText);
                    }
                }

                join.Append(StringUtil.NewLine);
            }

            return join.ToString();
        }
    }
}
