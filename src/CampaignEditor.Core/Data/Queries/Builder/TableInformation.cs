/*
 * Describes one table in a query: the main table and its alias, and, for a join, the joined table,
 * its alias, the join operator and the join conditions. JoinExpressionFactory reads these values
 * to write join clauses. PagingQueryGenerator reads the main table's alias and its entity id
 * column.
 */
using System.Collections.Generic;

namespace CampaignEditor.Data.Queries.Builder {
    public class TableInformation {
        /// <summary>
        /// Nullable so that an entry for the main table alone can have no join operator.
        /// </summary>
        private readonly JoinOperator? _joinOperator;
        private const string Inner = "INNER JOIN";
        private const string LeftOuter = "LEFT OUTER JOIN";

        public TableInformation(JoinOperator joinOperator,
            TableInfo joinTable, string joinTableAliasName,
            TableInfo mainTable, string mainTableAliasName,
            IEnumerable<JoinCondition> joinConditions) {
            _joinOperator = joinOperator;

            JoinTable = joinTable;
            JoinTableAliasName = joinTableAliasName;

            MainTable = mainTable;
            MainTableAliasName = mainTableAliasName;

            JoinConditions = joinConditions;
        }

        /// <summary>
        /// Leaves the join operator, join table, join alias and join conditions unset. Reading
        /// GetJoinKeyword on such an entry throws.
        /// </summary>
        public TableInformation(
            TableInfo mainTable, string mainTableAliasName) {
            MainTable = mainTable;
            MainTableAliasName = mainTableAliasName;
        }

        /// <summary>
        /// Maps Inner to "INNER JOIN" and LeftOuter to "LEFT OUTER JOIN". A null operator, or any
        /// other value, throws ArgumentOutOfRangeException.
        /// </summary>
        public string GetJoinKeyword {
            get {
                switch (_joinOperator) {
                    case JoinOperator.Inner:
                        return Inner;
                    case JoinOperator.LeftOuter:
                        return LeftOuter;
                    default:
                        throw new System.ArgumentOutOfRangeException(
                            "_joinOperator", _joinOperator, null);
                }
            }
        }

        public TableInfo JoinTable { get; }
        public string JoinTableAliasName { get; }
        public TableInfo MainTable { get; }
        public string MainTableAliasName { get; }
        public IEnumerable<JoinCondition> JoinConditions { get; }
    }
}
