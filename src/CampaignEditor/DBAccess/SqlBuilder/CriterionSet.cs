using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// セット
    /// </summary>
    public sealed class CriterionSet : Criterion, IEnumerable<Criterion>
    {
        private readonly ISet<Criterion> criterionSet;
        private readonly LogicalOperation logicalOperation;

        /// <summary>
        /// セット
        /// </summary>
        /// <param name="logicalOperation"></param>
        public CriterionSet(LogicalOperation logicalOperation = LogicalOperation.And)
        {
            // Backed by a HashSet, so duplicates collapse according to each criterion's equality.
            // Enumeration order, and so the order of terms in the SQL, is not guaranteed to match
            // insertion order.
            criterionSet = new HashSet<Criterion>();
            this.logicalOperation = logicalOperation;
        }

        /// <summary>
        /// カウント
        /// </summary>
        public int Count { get { return criterionSet.Count; } }

        /// <summary>
        /// ToArray
        /// </summary>
        /// <returns></returns>
        public Criterion[] ToArray()
        {
            return criterionSet.ToArray();
        }

        /// <summary>
        /// AddRange
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public CriterionSet AddRange(IEnumerable<Criterion> collection)
        {
            foreach (var c in collection)
            {
                Add(c);
            }

            return this;
        }

        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="column"></param>
        /// <param name="operator"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        internal CriterionSet Add(Column column, Operator @operator, params object[] value)
        {
            return Add(new OperatorCriterion(column, @operator, value));
        }
        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="operator"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public CriterionSet Add(string columnName, Operator @operator, params object[] value)
        {
            // Builds a new OperatorCriterion. Remove and Contains with the same arguments locate
            // the stored one only if OperatorCriterion compares by value, not by reference.
            return Add(new OperatorCriterion(columnName, @operator, value));
        }

        /// <summary>
        /// セットに追加
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public CriterionSet Add(Criterion criterion)
        {
            // Null and NullCriterion are silently dropped, so an empty set stays empty and later
            // renders through the NullCriterion path.
            if (!ReferenceEquals(criterion, NullCriterion.Criterion) && criterion != null)
            {
                criterionSet.Add(criterion);
            }
            return this;
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="criterion"></param>
        public CriterionSet Remove(Criterion criterion)
        {
            // Unlike Add, null is not filtered out here and is passed straight to the HashSet.
            if (!ReferenceEquals(criterion, NullCriterion.Criterion))
            {
                criterionSet.Remove(criterion);
            }
            return this;
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="operator"></param>
        /// <param name="value"></param>
        public CriterionSet Remove(string columnName, Operator @operator, params object[] value)
        {
            return Remove(new OperatorCriterion(columnName, @operator, value));
        }

        /// <summary>
        /// クリア
        /// </summary>
        public void Clear()
        {
            criterionSet.Clear();
        }
        /// <summary>
        /// 指定したアイテムの格納有無
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public bool Contains(Criterion criterion)
        {
            return criterionSet.Contains(criterion);
        }
        /// <summary>
        /// 指定したアイテムの格納有無
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="operator"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Contains(string columnName, Operator @operator, params object[] value)
        {
            return Contains(new OperatorCriterion(columnName, @operator, value));
        }

        /// <summary>
        /// 列挙
        /// </summary>
        /// <returns></returns>
        public IEnumerator<Criterion> GetEnumerator()
        {
            return criterionSet.GetEnumerator();
        }
        /// <summary>
        /// ge
        /// </summary>
        /// <returns></returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// sql
        /// </summary>
        /// <param name="sqlInfo"></param>
        /// <param name="whereClause"></param>
        /// <returns></returns>
        internal override bool ToSql(SqlBuildHelper sqlInfo, StringBuilder whereClause)
        {
            // Converts the current contents to a temporary AND or OR group at render time. An
            // empty set becomes NullCriterion, and a single element renders without wrapping
            // parentheses.
            if (logicalOperation == LogicalOperation.And)
            {
                return AndCriterion.CreateAndCriterion(ToArray()).ToSql(sqlInfo, whereClause);
            }
            else
            {
                return OrCriterion.CreateOrCriterion(ToArray()).ToSql(sqlInfo, whereClause);
            }
        }

        /// <summary>
        /// ver
        /// </summary>
        /// <param name="selectQuery"></param>
        /// <returns></returns>
        internal override bool Validate(SelectQuery selectQuery)
        {
            // An empty set validates as true, whereas an empty AndOrCriterion throws.
            foreach (var criterion in criterionSet)
            {
                if (!criterion.Validate(selectQuery)) return false;
            }

            return true;
        }
    }
}
