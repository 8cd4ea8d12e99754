/*
 * Collects the parts of a SELECT: the main table under key 0, joined tables under increasing keys,
 * output columns, one where condition, ordering terms and paging. One Alias instance serves both
 * the main table and the joins, so each key keeps a single alias. The constructor registers the
 * main table, and AddJoin relies on that entry being present. The collected state is read back
 * through the internal Get properties.
 */
using CampaignEditor.Data.Conditions;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Queries.Builder
{
    public class SelectQueryBuilder
    {
        /// <summary>
        /// Matches the id Alias uses for the base table, so the main table's alias is cached under
        /// the same key it has here.
        /// </summary>
        private const int MainTableKey = 0;
        private readonly IList<ColumnInformation> _columnInformations = new List<ColumnInformation>();
        private readonly Alias _alias = new Alias();

        public SelectQueryBuilder(TableInfo mainTable)
        {
            Tables = new Dictionary<int, TableInformation>
            {
                { MainTableKey, new TableInformation(mainTable, _alias.GetAliasNameForBaseTable(mainTable.Name)) }
            };
        }

        private Dictionary<int, TableInformation> Tables { get; }

        /// <summary>
        /// Recomputed on every read as the highest key plus one. With only the main table it is 1,
        /// and after each Tables.Add it moves up by one.
        /// </summary>
        private int NextKey { get { return Tables.Max(x => x.Key) + 1; } }

        internal bool AnyJoin
        {
            get
            {
                var table=GetJoinTables;
                if (table == null) return false;
                return table.Any();
            }
        }

        internal bool AnyOrder
        {
            get
            {
                // GetOrder stays null until the first AddOrder call, so this is false until then.
                var table = GetOrder;
                if (table == null) return false;
                return table.Any();
            }
        }

        internal IEnumerable<TableInformation> GetJoinTables
        {
            get { return from x in Tables where x.Key != MainTableKey select x.Value; }
        }

        public TableInformation GetMainTable
        {
            get
            {
                return !Tables.ContainsKey(MainTableKey) ? null : Tables[MainTableKey];
            }
        }

        internal IEnumerable<string> GetColumnKeywords { get { return from keyword in _columnInformations select keyword.Output; } }

        internal IEnumerable<string> GetColumnOnlyKeywords { get { return from keyword in _columnInformations select keyword.OutputColumnOnly; } }

        internal Conditions.Condition GetWhereCondition { get; private set; }

        internal IList<OrderingTerm> GetOrder { get; private set; }

        internal PagingInformation GetPaging { get; private set; }

        public TableInformation AddJoin(JoinOperator joinOperator, TableInfo joinTable, IEnumerable<JoinParameter> joinConditions)
        {
            // Joins onto the key-0 entry's MainTable.
            return AddJoin(joinOperator, joinTable, Tables[0].MainTable, joinConditions);
        }

        public TableInformation AddJoin(JoinOperator joinOperator, TableInfo joinTable, TableInfo mainTable, IEnumerable<JoinParameter> joinConditions)
        {
            // Both id and the alias key come from NextKey before the Add, so they are equal and
            // the alias is cached under the join's own key. For example, the first join gets key 1
            // and, for "CampaignItem", alias "CI2".
            var id = NextKey;
            var joinTableAlias = _alias.GetAliasName(NextKey, joinTable.Name);

            // Enumerates the conditions once, reusing the sequence directly when it is already an
            // array.
            var joinConditionArray = joinConditions as JoinParameter[] ?? joinConditions.ToArray();
            var convertedJoinConditions = new List<JoinCondition>();
            foreach (var condition in joinConditionArray)
            {
                // The left side of every condition is the new join table's alias. The right alias
                // is taken as given by the caller.
                convertedJoinConditions.Add(new JoinCondition(condition.JoinExpression, joinTableAlias, condition.LeftColumnName, condition.RightAliasName, condition.RightColumnName));
            }
            // The alias for mainTable comes from the key-0 cache entry, so it is the alias stored
            // at construction whatever table is passed.
            var result = new TableInformation(joinOperator, joinTable, joinTableAlias, mainTable, _alias.GetAliasNameForBaseTable(mainTable.Name), convertedJoinConditions);
            Tables.Add(id, result);
            return result;
        }

        /// <summary>
        /// Columns are appended in call order with no duplicate check, and that order is the order
        /// GetColumnKeywords yields.
        /// </summary>
        public void AddColumn(string aliasName, IEnumerable<INamedObject> columnInfos)
        {
            foreach (var columnInfo in columnInfos)
            {
                _columnInformations.Add(new ColumnInformation(aliasName, columnInfo));    
            }
        }

        public void AddColumn(string aliasName, INamedObject columnInfo)
        {
            _columnInformations.Add(new ColumnInformation(aliasName, columnInfo));
        }

        public void AddColumn(string aliasName, string columnName)
        {
            _columnInformations.Add(new ColumnInformation(aliasName, columnName));
        }

        /// <summary>
        /// Replaces any earlier condition, so only the last call takes effect.
        /// </summary>
        public void SetWhere<T>(LinqExpressionCondition<T> expression)
        {
            GetWhereCondition = expression;
        }

        public void AddOrder(string aliasName, string columnName, OrderType orderType, int priority)
        {
            if (GetOrder == null) GetOrder = new List<OrderingTerm>();
            // Terms keep call order. Alias "t0" with column "Name" gives "t0.Name".
            GetOrder.Add(new OrderingTerm(aliasName + "." + columnName, orderType));
        }

        public void SetPaging(int start, int count)
        {
            // Replaces any earlier paging.
            GetPaging = new PagingInformation(start, count);
        }

        /// <summary>
        /// Describes one join comparison before the join table's alias is known. AddJoin supplies
        /// that alias as the left side.
        /// </summary>
        public class JoinParameter
        {
            internal readonly JoinExpressionType JoinExpression;
            internal readonly string LeftColumnName;
            internal readonly string RightAliasName;
            internal readonly string RightColumnName;

            public JoinParameter(JoinExpressionType joinExpression, string joinTablesColumnName, string rightAliasName, string rightColumnName)
            {
                JoinExpression = joinExpression;
                LeftColumnName = joinTablesColumnName;
                RightAliasName = rightAliasName;
                RightColumnName = rightColumnName;
            }
        }
    }
}
