/*
 * Renders a Condition as a SQL boolean expression with named placeholders and no WHERE keyword.
 * The Condition overload dispatches on the runtime type to one overload per condition class. A
 * null condition gives null and an EmptyCondition an empty string. Key-list and key-range
 * conditions test a member against placeholders, and LINQ conditions are converted by
 * ExpressionToSqlExprConverter.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Data.Queries.Sources;
using CampaignEditor.Data.Internal;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.Data.Queries
{
    /// <summary>
    /// Condition(ConditionクラスのSql式)生成
    /// </summary>
    public static class SqlExprGenerator
    {
        /// <summary>
        /// 動的型Ver Condition Sql式 生成
        /// </summary>
        /// <param name="src">QuerySource情報</param>
        /// <param name="condition">Condition情報</param>
        /// <param name="withAlias">テーブル名をAliasで出力するかどうかを示す</param>
        /// <returns>Condition Sql式</returns>
        public static string Generate(EntityQuerySource src, Condition condition, bool withAlias = true)
        {
            if (condition == null)
            {
                // Null is checked before the dynamic dispatch, so callers receive null rather than
                // an expression.
                return null;
            }
            // withAlias is passed explicitly, so the EmptyCondition overload's default of false
            // never applies on this path.
            return Generate(src, (dynamic)condition, withAlias);
        }

        /// <summary>
        /// EmptyCondition Sql式 生成
        /// </summary>
        public static string Generate(EntityQuerySource src, EmptyCondition condition, bool withAlias = false)
        {
            return string.Empty;
        }

        /// <summary>
        /// 識別子リスト Condition Sql式 生成
        /// </summary>
        public static string Generate(EntityQuerySource src, EntityIdLongCondition condition, bool withAlias = true)
        {
            // Tests the entity-ID member against a list placeholder named by interpolating the
            // table's entity-ID column.
            return $"{src.GetMember(src.EntityType.EntityId, withAlias)} IN :{src.EntityType.Table.EntityIdColumn}";
        }

        /// <summary>
        /// プライマリキーリスト Condition Sql式 生成
        /// </summary>
        public static string Generate(EntityQuerySource src, IdLongCondition condition, bool withAlias = true)
        {
            // First throws InvalidOperationException if no property maps to a primary-key column;
            // if several do, only the first is used.
            return $"{src.GetMember(src.EntityType.Properties.First(p => p.Column.IsPrimaryKey), withAlias)} IN :{src.EntityType.Table.PrimaryKey}";
        }
        /// <summary>
        /// プライマリキー範囲 Condition Sql式 生成
        /// </summary>
        public static string Generate(EntityQuerySource src, MinMaxIdCondition condition, bool withAlias = true)
        {
            // The member is computed once and used twice to form an inclusive range: MinId 10 and
            // MaxId 20 match keys 10 through 20.
            var member = src.GetMember(src.EntityType.Properties.First(p => p.Column.IsPrimaryKey), withAlias);
            return $":minId <= {member} AND {member} <= :maxId";
        }

        /// <summary>
        /// Linq.Expression形式 Condition Sql式 生成
        /// </summary>
        /// <typeparam name="T">条件式の型</typeparam>
        /// <param name="src">QuerySource情報</param>
        /// <param name="condition">Condition情報</param>
        /// <param name="withAlias">テーブル名をAliasで出力するかどうかを示す</param>
        /// <returns>Condition Sql式</returns>
        public static string Generate<T>(EntityQuerySource src, LinqExpressionCondition<T> condition, bool withAlias = true)
        {
            // Unwraps the stored expression and converts it with the same source and alias
            // setting.
            return Generate(src, condition.Expression, withAlias);
        }

        internal static string Generate(IQuerySource source, Expression expression, bool withAlias = true)
        {
            return ExpressionToSqlExprConverter.Convert(source, expression, withAlias);
        }
    }
}
