/*
 * Builds the row-number filter for paging on the main table's entity id column.
 */
using CampaignEditor.Data.Internal;

namespace CampaignEditor.Data.Queries.Builder {
    internal static class PagingQueryGenerator {
        /// <summary>
        /// Returns an empty string when no paging is given. It opens with WHERE when
        /// isFirstExpression is true, and otherwise with AND.
        /// </summary>
        public static string Create(
            TableInformation mainTableInformation,
            PagingInformation pagingInformation,
            int indent = 0, bool useAlias = true, bool isFirstExpression = false) {
            if (pagingInformation == null) {
                return string.Empty;
            }

            // With useAlias false the id column is written without its table alias.
            string mainTableName = mainTableInformation.MainTableAliasName + ".";

            mainTableName = useAlias ? mainTableName : string.Empty;

            // Keeps rows whose GetRowNumber value falls in the half-open range from Start up to
            // Start + Count. For example, with Start 10 and Count 20, alias "m" and id column
            // "Id", it writes "10 <= GetRowNumber(m.Id)" and then "AND 30 > GetRowNumber(m.Id)",
            // so rows 10 through 29 pass.
            return (isFirstExpression
                ? StringUtil.Indent(indent) + "WHERE" +
                  StringUtil.NewLineIndent(indent + 1)
                : StringUtil.Indent(indent) + "AND ")
                + pagingInformation.Start + " <= GetRowNumber(" + mainTableName +
                mainTableInformation.MainTable.EntityIdColumn.Name + ")" +
                "\r\n" + StringUtil.Indent(indent)
                + "AND " + (pagingInformation.Start + pagingInformation.Count)
                + " > GetRowNumber(" + mainTableName +
                mainTableInformation.MainTable.EntityIdColumn.Name + ")";
        }
    }
}
