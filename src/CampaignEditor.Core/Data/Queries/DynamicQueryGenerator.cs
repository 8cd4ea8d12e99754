/*
 * Builds INSERT, UPDATE, DELETE and SELECT text for an entity type's table, using ":i_" parameters
 * for inserted values and ":u_" for updated ones. INSERT text is cached per entity type in a
 * static dictionary; the other statements are rebuilt on every call. UPDATE and DELETE take their
 * WHERE text from QueryHelper. SELECT assembles clauses from an EntityQuerySource and the clause
 * generators, joined by CRLF.
 */
using CampaignEditor.Data.Conditions;
using CampaignEditor.Data.Internal;
using CampaignEditor.Data.Queries.Sources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.Data.Queries
{
    public static class DynamicQueryGenerator
    {
        /// <summary>
        /// Shared by all callers for the life of the process. After the first build for a type,
        /// later calls return the stored string.
        /// </summary>
        private static Dictionary<EntityType, string> _insertQueryCache = new Dictionary<EntityType, string>();

        public static string InsertQuery(EntityType entityType)
        {
            if (_insertQueryCache.ContainsKey(entityType)) return _insertQueryCache[entityType];

            // Keeps properties mapped to the entity's own table that have a column, skipping
            // auto-increment primary keys. OrderByOrdinal then removes duplicates and sorts by
            // Ordinal, so the column list and the value list below line up.
            var insertProps = (from p in entityType.Properties
                               where p.Table == entityType.Table && p.Column != null && !(p.Column.IsPrimaryKey && p.Column.IsAutoIncrementPrimaryKey)
                               select p).OrderByOrdinal().ToArray();

            var insertedColumnNames = insertProps.Select(p => p.Column.Name ?? "");

            Func<EntityPropertyInfo, string> valueSelector = propInfo =>
            {
                var c = propInfo.Column;
                // Computes the new id in SQL. When the table is empty (IFNULL yields 1) or the
                // smallest id is above 0, the value is -1. Otherwise it is the minimum minus one,
                // so a minimum of -3 gives -4.
                if (c.IsAutoDecrementEntityId) return "(SELECT CASE WHEN IFNULL(MIN(" + c.Name + "), 1) > 0 THEN -1 ELSE MIN(" + c.Name + ") -1 END FROM " + c.Table.Name + ")";
                // Normalized values pass through a SQL function, for example
                // ConvertKeyword(:i_Name) for the Keyword rule.
                if (propInfo.NormalizationRules != NormalizationRules.None) return GetFunctionName(propInfo.NormalizationRules) + "(:i_" + c.Name + ")";
                return ":i_" + c.Name;
            };

            var query = string.Format(
@"INSERT INTO {0}
    ({1})
VALUES
    ({2});",
                entityType.Table,
                insertedColumnNames.JoinNewLineIndentComma(),
                insertProps.Select(valueSelector).JoinNewLineIndentComma());

            _insertQueryCache[entityType] = query;
            return query;
        }

        public static string UpdateQuery(EntityType entityType, IEnumerable<EntityPropertyInfo> properties, Condition condition)
        {
            // Properties without a column are dropped without an error.
            var columns = (from p in properties where p.Column != null select p).ToArray();

            // The first property that is on another table or read-only throws ArgumentException
            // before any text is built.
            foreach (var column in columns)
            {
                if (column.Table != entityType.Table) throw new ArgumentException(column.Name + "は" + column.EntityType.Name + "のテーブル[" + column.EntityType.Table.Name + "]に含まれないので更新できません。");
                if (column.Column.IsReadOnly) throw new ArgumentException(column.Column.Name + "列は読み取り専用列です。");
            }

            // The SET list uses distinct columns in Ordinal order, each written as "Name =
            // :u_Name".
            string query = string.Format(
@"UPDATE
    {0}
SET
    {1}
{2};",
                entityType.Table,
                columns.Select(p => p.Column).OrderByOrdinal().Select(c => c.Name + " = :u_" + c.Name).JoinNewLineIndentComma(),
                QueryHelper.WhereClause(entityType, condition, false));

            return query;
        }

        public static string DeleteQuery(EntityType entityType, Condition condition)
        {
            TableInfo tableInfo = entityType.Table;

            string query = string.Format(
@"DELETE FROM
    {0}
{1};",
                tableInfo,
                QueryHelper.WhereClause(entityType, condition, false));

            return query;
        }

        public static string SelectQuery(EntityType entityType, Condition filter, OrderingTermInfo[] orders = null, int? limit = null, int? offset = null)
        {
            var src = new EntityQuerySource(entityType);

            // Every property is selected with its alias. When orders is null, the rows are ordered
            // by the entity id ascending.
            string query = "SELECT\r\n"
                + "    " + entityType.Properties.Select(p => src.GetMember(p, true)).JoinNewLineIndentComma() + "\r\n"
                + FromClauseGenerator.Generate(src) + "\r\n"
                + WhereClauseGenerator.Generate(src, filter) + "\r\n"
                + OrderByClauseGenerator.Generate(src, orders ?? new[] { new OrderingTermInfo(entityType.EntityId, OrderType.Ascending) }) + "\r\n"
                + LimitOffsetClauseGenerator.Generate(limit, offset) + "\r\n"
                + ";";

            return query;
        }

        /// <summary>
        /// A null input gives an empty sequence instead of throwing. Distinct relies on the element
        /// type's equality.
        /// </summary>
        private static IEnumerable<EntityPropertyInfo> OrderByOrdinal(this IEnumerable<EntityPropertyInfo> collection)
        {
            return collection == null
                ? Enumerable.Empty<EntityPropertyInfo>()
                : collection.Distinct().OrderBy(p => p.Ordinal);
        }

        private static IEnumerable<ColumnInfo> OrderByOrdinal(this IEnumerable<ColumnInfo> columns)
        {
            return columns == null
                ? Enumerable.Empty<ColumnInfo>()
                : columns.Distinct().OrderBy(column => column.Ordinal);
        }

        private static string GetFunctionName(NormalizationRules rule)
        {
            switch (rule)
            {
                case NormalizationRules.EntityName: return "ConvertEntityName";
                case NormalizationRules.Keyword: return "ConvertKeyword";
                case NormalizationRules.DisplayItem: return "ConvertDisplayItem";
                // None and any unlisted rule return null. InsertQuery only calls this when the
                // rule is not None.
                default: return null;
            }
        }
    }
}
