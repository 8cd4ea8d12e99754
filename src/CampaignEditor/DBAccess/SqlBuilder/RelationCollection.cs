/*
 * Keeps the join relations of one SelectQuery in a list, each linking parent-table columns to
 * child-table columns. The Add overloads either build a relation through the private _Relation
 * subclass or accept a ready one. Every relation must come from the same query, and a child table
 * may have at most one parent, so the tables form a tree. The lookup methods scan the list in
 * insertion order to find a relation, a table's parent or its children.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    internal abstract class RelationCollection : IEnumerable<Relation>
    {
        /// <summary>
        /// The owning query; a relation's TableReference is compared against it by reference in
        /// Add.
        /// </summary>
        private readonly SelectQuery selectQuery;
        private readonly IList<Relation> relations;

        protected RelationCollection(SelectQuery selectQuery)
        {
            this.selectQuery = selectQuery;
            this.relations = new List<Relation>();
        }

        public SelectQuery TableSet
        {
            get { return this.selectQuery; }
        }

        /// <summary>
        /// A single-column join, wrapped into one-element arrays; isNullable defaults to true here
        /// and is always passed on explicitly, so _Relation's own default of false never applies.
        /// </summary>
        public Relation Add(Column parentTableColumn, Column childTableColumn, bool isNullable = true
            , Criterion criterion = null)
        {
            var relation = new _Relation(this.selectQuery, parentTableColumn, childTableColumn, isNullable, criterion);
            this.Add(relation);
            return relation;
        }

        public Relation Add(Column[] parentTableColumns, Column[] childTableColumns, bool isNullable = true
            , Criterion criterion = null)
        {
            var relation = new _Relation(this.selectQuery, parentTableColumns, childTableColumns, isNullable, criterion);
            this.Add(relation);
            return relation;
        }

        public void Add(Relation relation)
        {
            // Rejects a relation built for another query, and a second parent for a child table
            // that already has one.
            if (this.TableSet != relation.TableReference)
            {
                throw new ArgumentException("この relation のカラムはこのクエリに属していません。");
            }

            // For example, adding a relation c→ei after pfl→ei throws, because ei already has pfl
            // as its parent.
            if (this.GetParentTable(relation.ChildTable) != null)
            {
                throw new ArgumentException("複数の親テーブルを持つことはできません。");
            }

            this.relations.Add(relation);
        }

        /// <summary>
        /// 指定した親子関係にある Relation を返します。
        /// </summary>
        public Relation GetRelation(TableExpression parent, TableExpression child)
        {
            // Returns the first match in insertion order, or null if none exists.
            return
                this.relations.Where(r => r.ParentTable == parent && r.ChildTable == child)
                    .FirstOrDefault();
        }

        /// <summary>
        /// 親テーブルを返します。
        /// </summary>
        public TableExpression GetParentTable(TableExpression table)
        {
            // Add allows only one parent per child, so at most one match exists; the result is
            // null for a root table or a table never related.
            return
                this.relations.Where(r => r.ChildTable == table)
                    .Select(r => r.ParentTable)
                    .FirstOrDefault();
        }

        /// <summary>
        /// 子テーブルのリストを返します。
        /// </summary>
        public TableExpression[] GetChildTables(TableExpression table)
        {
            // Returns the children in insertion order, or an empty array for a table with no
            // children.
            return
                this.relations.Where(r => r.ParentTable == table)
                    .Select(r => r.ChildTable)
                    .ToArray();
        }

        public IEnumerator<Relation> GetEnumerator()
        {
            return this.relations.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Concrete Relation subclass that only the Add overloads use to build relations from
        /// column arrays.
        /// </summary>
        private sealed class _Relation : Relation
        {
            public _Relation(SelectQuery selectQuery, Column parentTableColumn, Column childTableColumn,
                bool isNullable = false, Criterion criterion = null)
                : base(selectQuery, new[] { parentTableColumn }, new[] { childTableColumn }, isNullable, criterion)
            { }

            public _Relation(SelectQuery selectQuery, Column[] parentTableColumns, Column[] childTableColumns,
                bool isNullable = false, Criterion criterion = null)
                : base(selectQuery, parentTableColumns, childTableColumns, isNullable, criterion)
            { }
        }
    }
}
