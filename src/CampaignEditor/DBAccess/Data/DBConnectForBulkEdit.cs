/*
 * Fetches bulk-edit rows for a list of ids in batches, leaving the SQL and the row mapping to
 * subclasses through getCommandText and getDto. GetSelectedEntityInfo opens one connection and
 * prepares a single command sized to the batch limit. It reuses that command for each batch and
 * yields DTOs lazily.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using System.Linq;
using System;
using System.Threading;

namespace CampaignEditor.DBAccess.Data
{
    public abstract partial class DBConnectForBulkEdit<T> : SSDbConnection where T : BulkEditDTO
    {
        // 1回の一括取得で扱う条件の上限
        private const int ParameterCount = 800;

        /// <summary>
        /// コマンドテキストを定義
        /// </summary>
        /// <param name="parameterCount">パラメータの数</param>
        /// <returns>コマンドテキスト</returns>

        /// <summary>
        /// データリードからDTOを返す
        /// </summary>
        /// <param name="reader">呼出し側で初期化済みのデータリーダー</param>
        /// <returns>DTO</returns>

        public IEnumerable<T> GetSelectedEntityInfo(long accountId, List<long> rowIds, CancellationToken ct)
        {
            // As an iterator, nothing here runs until enumeration starts, and the connection stays
            // open until the caller finishes or disposes the enumeration.
            using (SQLiteConnection connection = SSDbConnection.CreateConnection(accountId))
            using (SQLiteCommand command = connection.CreateCommand())
            {
                connection.Open();

                // 検索条件に入れるパラメータの数を決める(上限ParameterCount)
                var parameterCount = Math.Min(ParameterCount, rowIds.Count);
                command.CommandText = getCommandText(parameterCount);

                // 検索条件の初期化
                for (int i = 0; i < parameterCount; i++)
                {
                    // Parameters are positional, and their count must equal the number of '?'
                    // marks in the command text.
                    command.Parameters.Add(new SQLiteParameter(DbType.Int64));
                }

                // Example: 1000 ids give 800 placeholders; the first pass binds ids 0 to 799, and
                // the second binds the remaining 200 and sets the other 600 to null, which match
                // no row. An empty list runs no query.
                for (int current = 0; current < rowIds.Count; )
                {
                    // 今回検索項目
                    var selectCnt = Math.Min(command.Parameters.Count, rowIds.Count - current);

                    int i = 0;
                    for (i = 0; i < selectCnt; i++)
                    {
                        command.Parameters[i].Value = rowIds[current + i];
                    }
                    current += i;
                    for (; i < command.Parameters.Count; i++)
                    {
                        command.Parameters[i].Value = null;
                    }

                    // キャンセルによる中断
                    ct.ThrowIfCancellationRequested();

                    // Cancellation is checked before executing each batch and again before reading
                    // its rows, so a cancel takes effect between batches rather than during row
                    // reading.
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        // キャンセルによる中断
                        ct.ThrowIfCancellationRequested();

                        while (reader.Read())
                        {
                            yield return getDto(reader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the column at index as text and advances index, so callers can read consecutive
        /// columns in order.
        /// </summary>
        protected string GetStringValue(SQLiteDataReader reader, ref int index)
        {
            var res = reader.GetValue(index).ToString();
            index++;
            return res;
        }

        DBAccess _dbAccess = new DBAccess();
        public string GetLabelNamesSql(ComponentType componentType, string alias, string entityIdColumnName) 
        {
            // Builds the label name SQL from the given alias and entity id column, passing the
            // component type as its integer value.
            return _dbAccess.SelectLabelInfo("labelName", alias + "." + entityIdColumnName, (int)componentType);
        }

    }

}
