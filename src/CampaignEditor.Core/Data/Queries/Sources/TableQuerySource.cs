/*
 * Wraps one table and its alias. It renders a column as "alias.column" or as the bare name, and
 * the table as "Name alias".
 */
using System.Linq.Expressions;

namespace CampaignEditor.Data.Queries.Sources
{
    class TableQuerySource : ITableQuerySource
    {
        public TableQuerySource(TableInfo table, string alias)
        {
            Table = table;
            Alias = alias;
        }

        public TableInfo Table { get; }
        public string Alias { get; }

        public string GetMember(ColumnInfo column, bool withAlias)
        { return (withAlias ? Alias + "." : "") + column.Name; }

        public string GetMember(MemberExpression expr, bool withAlias)
        {
            // Returns null for an unknown member name, which lets TableListQuerySource try the
            // next table.
            var column = Table.FindColumn(expr.Member.Name);
            return column != null ? GetMember(column, withAlias) : null;
        }

        public string TableQuery
        { get { return Table.Name + " " + Alias; } }

        public string FromClause
        { get { return "FROM\r\n    " + TableQuery; } }
    }
}
