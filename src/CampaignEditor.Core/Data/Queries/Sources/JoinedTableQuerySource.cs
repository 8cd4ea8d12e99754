/*
 * Joins two table sources with one operator and one constraint, built either from a lambda
 * expression or from key column pairs, and renders the JOIN and FROM text. The private constructor
 * stores the parts both public forms share.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Queries.Sources
{
    class JoinedTableQuerySource<TTableInfo1, TTableInfo2> : IJoinedTableQuerySource
        where TTableInfo1 : TableInfo
        where TTableInfo2 : TableInfo
    {
        private TableQuerySource _table;
        private TableQuerySource _joinTable;
        private JoinOperator _joinOperator;
        private IJoinConstraint _joinConstraint;

        private JoinedTableQuerySource(TableQuerySource table, TableQuerySource joinTable, JoinOperator joinOperator)
        {
            _table = table;
            _joinTable = joinTable;
            _joinOperator = joinOperator;
        }

        internal JoinedTableQuerySource(TableQuerySource table, TableQuerySource joinTable, JoinOperator joinOperator, Expression<Func<TTableInfo1, TTableInfo2, bool>> joinConstraintExpression)
            :this(table, joinTable, joinOperator)
        {
            _joinConstraint = new ExpressionJoinConstraint(this, joinConstraintExpression);
        }

        internal JoinedTableQuerySource(TableQuerySource table, TableQuerySource joinTable, JoinOperator joinOperator, params JoinKey[] keys)
            :this(table, joinTable, joinOperator)
        {
            // Exactly one key gives a SimpleJoinConstraint. Any other count, including zero, goes
            // to MultiColumnJoinConstraint.
            _joinConstraint = keys.Length==1
                ? ((IJoinConstraint)new SimpleJoinConstraint(table, joinTable, keys.Single().Column, keys.Single().OtherTableColumn))
                : new MultiColumnJoinConstraint(table, joinTable, keys);
        }

        public string GetMember(MemberExpression expr, bool withAlias)
        {
            // Picks the first side whose TableInfo runtime type equals the expression's owner
            // type. When both sides share a type the left one always wins, and when neither
            // matches First throws InvalidOperationException.
            return new[] { _table, _joinTable }.First(t => expr.Expression.Type == t.Table.GetType()).GetMember(expr, withAlias);
        }

        private string JoinOperator
        { get { return _joinOperator.ToQuery() + " JOIN"; } }

        /// <summary>
        /// Produces the operator text, "JOIN", the table name with its alias, and then the
        /// constraint text, separated by spaces.
        /// </summary>
        public string JoinClause
        { get { return JoinOperator + " " + _joinTable.TableQuery + " " + _joinConstraint.JoinConstraintText; } }

        public string FromClause
        { get { return "FROM\r\n    " + _table.TableQuery + "\r\n        " + JoinClause; } }
    }
}
