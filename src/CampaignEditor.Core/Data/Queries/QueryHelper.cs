/*
 * Public entry points that build a WHERE clause or a bare SQL expression for an entity type, from
 * either a Condition object or a LINQ predicate. Each wraps the entity type in an
 * EntityQuerySource and passes it on to WhereClauseGenerator or SqlExprGenerator. withAlias says
 * whether table names are written as their alias.
 */
using System;
using System.Linq.Expressions;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Data.Queries.Sources;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.Data.Queries
{
    public static class QueryHelper
    {
        /// <summary>
        /// WhereStatement生成
        /// </summary>
        /// <param name="condition">抽出条件</param>
        /// <returns>Where句</returns>
        public static string WhereClause(EntityType entityType, Condition condition, bool withAlias = true)
        {
            return WhereClauseGenerator.Generate(EntityQuerySource.Create(entityType), condition, withAlias);
        }

        /// <summary>
        /// WhereStatement生成
        /// </summary>
        /// <typeparam name="TEntity">抽出条件式の型</typeparam>
        /// <param name="expression">抽出条件式</param>
        /// <returns>Where句</returns>
        public static string WhereClause<TEntity>(EntityType entity, Expression<Func<TEntity, bool>> expression, bool withAlias = true)
        {
            return WhereClauseGenerator.Generate(EntityQuerySource.Create(entity), expression, withAlias);
        }

        public static string SqlExpr<TEntity>(EntityType entityType, Expression<Func<TEntity, bool>> expression, bool withAlias = true)
        {
            // Unlike the WHERE variants, this builds the EntityQuerySource with its constructor
            // rather than through Create.
            return SqlExprGenerator.Generate(new EntityQuerySource(entityType), expression, withAlias);
        }
    }
}
