/*
 * Accumulates a main table and its joins, creating one TableQuerySource per distinct table with
 * aliases t0, t1 and so on in first-seen order. The constructor registers the main table first, so
 * it always gets t0. Result packs every source and the assembled FROM text into a
 * TableListQuerySource for member lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Queries.Sources
{
    static class TableQuerySourceBuilder
    {
        internal static TableQuerySourceBuilder<TMainTableInfo> Create<TMainTableInfo>(TMainTableInfo tableInfo) where TMainTableInfo : TableInfo
        { return new TableQuerySourceBuilder<TMainTableInfo>(tableInfo); }
    }

    class TableQuerySourceBuilder<TMainTableInfo> where TMainTableInfo : TableInfo
    {
        private TableQuerySource _main;
        private List<TableQuerySource> _allTableSources= new List<TableQuerySource>();
        private List<IJoinedTableQuerySource> _joins = new List<IJoinedTableQuerySource>();

        public TableQuerySourceBuilder(TMainTableInfo mainTable)
        {
            // Runs before any Join call, so the main table gets alias t0.
            _main = getTableSource(mainTable);
        }

        public void Join<TTableInfo>(JoinOperator joinOperator, TTableInfo joinTableInfo, Expression<Func<TMainTableInfo, TTableInfo, bool>> joinConstraintExpression)
            where TTableInfo : TableInfo
        {
            _joins.Add(new JoinedTableQuerySource<TMainTableInfo, TTableInfo>(_main, getTableSource(joinTableInfo), joinOperator, joinConstraintExpression));
        }

        public void Join<TTableInfo1, TTableInfo2>(TTableInfo1 tableInfo1, JoinOperator joinOperator, TTableInfo2 tableInfo2, Expression<Func<TTableInfo1, TTableInfo2, bool>> joinConstraintExpression)
            where TTableInfo1 : TableInfo
            where TTableInfo2 : TableInfo
        {
            // Joins any two tables. Either table can be one already seen, and its existing alias
            // is reused.
            _joins.Add(new JoinedTableQuerySource<TTableInfo1, TTableInfo2>(getTableSource(tableInfo1), getTableSource(tableInfo2), joinOperator, joinConstraintExpression));
        }

        public void Join<TTableInfo>(JoinOperator joinOperator, TTableInfo joinTableInfo, ColumnInfo mainTableColumn, ColumnInfo joinTableColumn)
            where TTableInfo : TableInfo
        { Join(joinOperator, joinTableInfo, new JoinKey(mainTableColumn, joinTableColumn)); }

        public void Join<TTableInfo>(JoinOperator joinOperator, TTableInfo joinTableInfo, params JoinKey[] keys)
            where TTableInfo : TableInfo
        {
            _joins.Add(new JoinedTableQuerySource<TMainTableInfo, TTableInfo>(_main, getTableSource(joinTableInfo), joinOperator, keys));
        }

        private TableQuerySource getTableSource(TableInfo tableInfo)
        {
            // Reuses an existing source when the same table is seen again (compared with ==). With
            // main t0 and one join t1, joining that table again reuses t1 instead of creating t2.
            var src = _allTableSources.FirstOrDefault(ts => ts.Table == tableInfo);
            if (src != null) return src;
            var newSrc = new TableQuerySource(tableInfo, string.Format("t{0}", _allTableSources.Count));
            _allTableSources.Add(newSrc);
            return newSrc;
        }

        public ITableQuerySource Result
        { get { return new TableListQuerySource(_allTableSources, _main.FromClause + "\r\n    " + string.Join(Environment.NewLine, _joins.Select(ts => ts.JoinClause))); } }

        class TableListQuerySource : ITableQuerySource
        {
            private List<TableQuerySource> _allTableSources;

            internal TableListQuerySource(List<TableQuerySource> allTableSources, string fromClause)
            {
                _allTableSources = allTableSources;
                FromClause = fromClause;
            }
            public string GetMember(MemberExpression expr, bool withAlias)
            {
                // Asks each table in alias order and takes the first non-null column text, so a
                // name present in two tables resolves to the earlier alias.
                return _allTableSources.Select(ts => ts.GetMember(expr, withAlias)).FirstOrDefault(exprString=> exprString!= null);
            }
            public string GetMember(ColumnInfo column, bool withAlias)
            {
                // Matches on the column's own table. A column from a table not in the list makes
                // First throw.
                return _allTableSources.First(t => t.Table == column.Table).GetMember(column, withAlias);
            }

            public string FromClause { get; }
            public string Alias { get; }
        }
    }
}
