/*
 * Builds SqlParameter sets of bind values for inserts, updates, deletes and selects. Column values
 * pass through CreateParameterValue, which turns Date and DateTime values into strings and leaves
 * other values as they are. A condition's parameters come from a dynamic call that picks the
 * overload for the condition's concrete class. Insert and update names carry the SqlParamPrefix
 * prefixes, which keeps update values apart from condition parameters in the merged set that
 * UpdateCommand produces.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Data.Queries;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.Data.Parameters
{
    public static class SqlParameterFactory
    {
        /// <summary>
        /// DebuggerStepThrough makes the debugger step over these thin wrappers, which only unpack
        /// a pair and call the formatting overload.
        /// </summary>
        [DebuggerStepThrough]
        private static object CreateParameterValue(this KeyValuePair<ColumnInfo, object> keyValue)
        {
            var columnInfo = keyValue.Key;
            var value = keyValue.Value;

            return CreateParameterValue(columnInfo, value);
        }

        /// <summary>
        /// Takes the column from an entity property, as for update values, then formats through the
        /// same ColumnInfo overload.
        /// </summary>
        [DebuggerStepThrough]
        private static object CreateParameterValue(this KeyValuePair<EntityPropertyInfo, object> keyValue)
        {
            var columnInfo = keyValue.Key.Column;
            var value = keyValue.Value;

            return CreateParameterValue(columnInfo, value);
        }

        private static object CreateParameterValue(this ColumnInfo columnInfo, object value)
        {
            // Null is returned before the type switch, so it is never formatted.
            if (value == null)
            {
                return null;
            }

            var dataType = columnInfo.DataType;
            switch (dataType)
            {
                // Date columns receive year, month and day as eight digits with no separators.
                case DataType.Date:
                    // A value that is not a DateTime makes the as-cast null, so it falls through
                    // and is returned unchanged.
                    var dateValue = value as DateTime?;
                    if (dateValue.HasValue)
                    {
                        return dateValue.Value.ToString("yyyyMMdd");
                    }
                    break;

                case DataType.DateTime:
                    var dateTimeValue = value as DateTime?;
                    if (dateTimeValue.HasValue)
                    {
                        // DateTime columns receive slash-separated date and 24-hour time.
                        // InvariantCulture keeps the slash literal, since '/' in a custom format
                        // otherwise means the culture's date separator.
                        return dateTimeValue.Value.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
                    }
                    break;
            }

            return value;
        }

        /// <summary>
        /// InsertCommand用のSqlParameterを生成します。
        /// </summary>
        /// <param name="entity">Entityインスタンス</param>
        /// <returns>SqlParameter</returns>
        public static SqlParameter CreateInsertSqlParameter(this IEntity entity)
        {
            // Only columns of the entity's own table are sent, and auto-increment primary keys and
            // auto-decrement entity IDs are skipped. Each key is "i_" plus the column name, and
            // ToDictionary throws if two kept columns share a name.
            return new SqlParameter(
                entity
                    .GetColumnValues()
                    .Where(
                        kv =>
                            kv.Key.Table == entity.EntityType.Table
                                && !kv.Key.IsAutoIncrementPrimaryKey
                                && !kv.Key.IsAutoDecrementEntityId
                    )
                    .ToDictionary(
                        kv => SqlParamPrefix.Insert + kv.Key.Name,
                        kv => CreateParameterValue(kv)
                    )
            );
        }

        public static SqlParameter CreateSqlParameter(this UpdateCommand cmd)
        {
            // Update values with "u_" names are built first, then the condition parameters are
            // merged in; on a key clash the condition value wins, because Merge overwrites.
            return CreateSqlParameter(cmd.UpdateValues)
                    .Merge(CreateSqlParameter(cmd.Condition, cmd.EntityType));
        }

        public static SqlParameter CreateSqlParameter(this DeleteCommand cmd)
        {
            return CreateSqlParameter(cmd.Condition, cmd.EntityType);
        }

        public static SqlParameter CreateSqlParameter(this UpdateParameter cmdParameter)
        {
            var parameter = new SqlParameter();

            // Each item is keyed by its property's column. A read-only column aborts the whole set
            // with ArgumentException, and Add throws if two items map to the same column name.
            foreach (var item in cmdParameter)
            {
                if (item.Key.Column.IsReadOnly)
                {
                    throw new ArgumentException("読み取り専用列が指定されています。");
                }
                parameter.Add(SqlParamPrefix.Update + item.Key.Column.Name, CreateParameterValue(item));
            }
            return parameter;
        }

        public static SqlParameter CreateSqlParameter(this SelectCommand cmd)
        {
            return CreateSqlParameter(cmd.Filter, cmd.EntityType);
        }

        /// <summary>
        /// SQLインジェクションをしないように、SqlParameterを生成する
        /// </summary>
        public static SqlParameter CreateSqlParameter(this Condition condition, EntityType entityType)
        {
            // The dynamic cast moves overload resolution to run time and picks the overload for
            // the concrete condition class; for example, an EmptyCondition reaches the overload
            // that returns an empty set.
            return CreateSqlParameter((dynamic)condition, entityType);
        }

        /// <summary>
        /// EmptyConditionのSqlParameter生成
        /// </summary>
        public static SqlParameter CreateSqlParameter(this EmptyCondition condition, EntityType entityType)
        {
            // An empty condition has nothing to bind, so the set is empty.
            return new SqlParameter();
        }

        public static SqlParameter CreateSqlParameter<T>(this LinqExpressionCondition<T> condition, EntityType entityType)
        {
            //Expression中の値はSQL式でパラメータ(:p0, :p1, ...)になるため
            //同じ順で値を集めて返す
            return ExpressionToSqlExprConverter.CreateParameters(condition.Expression);
        }

        /// <summary>
        /// 識別子リスト Conditionのパラメータ生成
        /// </summary>
        public static SqlParameter CreateSqlParameter(this EntityIdLongCondition condition, EntityType entityType)
        {
            // Binds the whole EntityIds collection under the entity-ID column name. The ?? ""
            // keeps a null name out of the dictionary, whose keys cannot be null.
            return new SqlParameter
            {
                { entityType.Table.EntityIdColumn.Name ?? "", condition.EntityIds },
            };
        }

        /// <summary>
        /// プライマリキーリスト Conditionのパラメータ生成
        /// </summary>
        public static SqlParameter CreateSqlParameter(this IdLongCondition condition, EntityType entityType)
        {
            //リストをパラメータにすると、tuple形式に展開される。
            return new SqlParameter
            {
                { entityType.Table.PrimaryKey.Name ?? "", condition.Ids },
            };
        }

        public static SqlParameter CreateSqlParameter(this MinMaxIdCondition condition, EntityType entityType)
        {
            // The names minId and maxId match the :minId and :maxId placeholders that
            // SqlExprGenerator writes for this condition.
            return new SqlParameter
            {
                { "minId", condition.MinId },
                { "maxId", condition.MaxId },
            };
        }
    }
}
