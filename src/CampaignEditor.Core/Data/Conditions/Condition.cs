/*
 * Condition is the base type for filters on data commands. Its static methods build each concrete
 * kind: LINQ predicates, entity-id lists, id lists, an id range, and one shared empty condition.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Yahoo.Linq;

namespace CampaignEditor.Data.Conditions {
    public abstract class Condition {
        /// <summary>
        /// Because the constructor is internal, only this assembly can derive new condition kinds.
        /// </summary>
        internal Condition() {
        }

        public static LinqExpressionCondition<T> Create<T>(
          Expression<Func<T, bool>> expression) {
            return new LinqExpressionCondition<T>(expression);
        }


        /// <summary>
        /// Folds the predicates left to right with AndAlso into one expression. An empty array
        /// makes Aggregate throw InvalidOperationException.
        /// </summary>
        public static LinqExpressionCondition<T> Create<T>(
            params Expression<Func<T, bool>>[] expressions) {
            return new LinqExpressionCondition<T>(
                expressions.Aggregate((left, right) => {
                    return left.AndAlso(right);
                }));
        }

        public static EntityIdLongCondition CreateFromEntityId(
           params long[] entityIds) {
            return new EntityIdLongCondition(entityIds);
        }

        public static IdLongCondition CreateFromId(
            params long[] ids) {
            return new IdLongCondition(ids);
        }

        public static MinMaxIdCondition CreateFromMinMaxId(
            long minId, long maxId) {
            return new MinMaxIdCondition(minId, maxId);
        }

        /// <summary>
        /// Every caller shares this single instance.
        /// </summary>
        public static readonly Condition Empty = new EmptyCondition();
    }
}
