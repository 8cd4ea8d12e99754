/*
 * Orders the rows of a self-relating table for the manager's hierarchical update and decides
 * whether a table adapter's connection matches the manager's own. SortSelfReferenceRows sorts an
 * array in place with SelfReferenceComparer. The comparer groups rows under their topmost ancestor
 * and orders the groups by each root's position in its table. Within a group it orders rows by
 * depth. Each comparison calls GetRoot once for each row, so it walks both ancestor chains every
 * time.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    public partial class TableAdapterManager : global::System.ComponentModel.Component {

        /// <summary>
        ///SortSelfReferenceRows is "designed" to sort a DataRow[] that
        ///contains self referenced DataRows
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected virtual void SortSelfReferenceRows(global::System.Data.DataRow[] rows, global::System.Data.DataRelation relation, bool childFirst) {
            // Array.Sort is not stable, so rows the comparer rates equal (same root and same
            // depth, such as two siblings) may end up in any order. The passed array itself is
            // reordered.
            global::System.Array.Sort(rows, new SelfReferenceComparer(relation, childFirst));
        }

        /// <summary>
        ///MatchTableAdapterConnection should return true (match) if the current
        ///TableAdapterManager.Connection and input connection should be considered a match
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected virtual bool MatchTableAdapterConnection(global::System.Data.IDbConnection inputConnection) {
            // When the backing field holds a connection, every input counts as a match. The string
            // check below runs only when that field is null, and it then reads the Connection
            // property instead.
            if ((this._connection != null)) {
                return true;
            }
            // A missing connection on either side is treated as a match, not a mismatch.
            if (((this.Connection == null) 
                        || (inputConnection == null))) {
                return true;
            }
            // The comparison is ordinal, so strings that differ only in letter case or spacing,
            // such as "Data Source=a" and "data source=a", do not match.
            if (string.Equals(this.Connection.ConnectionString, inputConnection.ConnectionString, global::System.StringComparison.Ordinal)) {
                return true;
            }
            return false;
        }

        /// <summary>
        ///Update Order Option
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public enum UpdateOrderOption {
            
            InsertUpdateDelete = 0,
            
            UpdateInsertDelete = 1,
        }
        
        /// <summary>
        ///Used to sort self-referenced table's rows
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private class SelfReferenceComparer : object, global::System.Collections.Generic.IComparer<global::System.Data.DataRow> {
            
            /// <summary>
            /// The relation that GetRoot follows upward from a row to its parent.
            /// </summary>
            private global::System.Data.DataRelation _relation;

            /// <summary>
            /// Sign that multiplies the depth comparison. -1 puts deeper rows before their
            /// ancestors, and 1 puts ancestors first.
            /// </summary>
            private int _childFirst;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal SelfReferenceComparer(global::System.Data.DataRelation relation, bool childFirst) {
                this._relation = relation;
                // With childFirst true, a child at distance 1 and its root at distance 0 compare
                // as -1 * 1.CompareTo(0) = -1, so the child sorts first.
                if (childFirst) {
                    this._childFirst = -1;
                }
                else {
                    this._childFirst = 1;
                }
            }

            /// <summary>
            ///Returns the root of the specified DataRow
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private global::System.Data.DataRow GetRoot(global::System.Data.DataRow row, out int distance) {
                global::System.Data.DataRow root = row;
                distance = 0;
                
                // Records the rows already visited, so a looping parent chain ends instead of
                // running forever. For example, A→B→A stops at B with distance 1.
                global::System.Collections.Generic.IDictionary<global::System.Data.DataRow, global::System.Data.DataRow> seen = new global::System.Collections.Generic.Dictionary<global::System.Data.DataRow, global::System.Data.DataRow>();
                seen[row] = row;
                // The first walk follows parent links read from the row's default version.
                global::System.Data.DataRow parent = row.GetParentRow(this._relation, global::System.Data.DataRowVersion.Default);
                while ((parent != null)
                            && (seen.ContainsKey(parent) == false)) {
                    distance = (distance + 1);
                    root = parent;
                    seen[parent] = parent;
                    parent = parent.GetParentRow(this._relation, global::System.Data.DataRowVersion.Default);
                }
                
                // The chain is retried with the Original version only when the default version
                // found no parent. This lets a row whose current parent value was cleared or
                // changed still be grouped under the parent it had at the last accepted state.
                if ((distance == 0)) {
                    seen.Clear();
                    seen[row] = row;
                    parent = row.GetParentRow(this._relation, global::System.Data.DataRowVersion.Original);
                    while ((parent != null) 
                                && (seen.ContainsKey(parent) == false)) {
                        distance = (distance + 1);
                        root = parent;
                        seen[parent] = parent;
                        parent = parent.GetParentRow(this._relation, global::System.Data.DataRowVersion.Original);
                    }
                }
                // A row that has no parent in either version is its own root, with distance 0.
                return root;
            }

            /// <summary>
            ///Compares two DataRows and returns -1 if row1 is less than row2, 0 if row1 is 
            ///equivalent to row2, and 1 if row1 is greater than row2
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Compare(global::System.Data.DataRow row1, global::System.Data.DataRow row2) {
                // The same reference compares equal, and a null row sorts before any real row.
                if ((object.ReferenceEquals(row1, row2) == true)) {
                    return 0;
                }
                if ((row1 == null)) {
                    return -1;
                }
                if ((row2 == null)) {
                    return 1;
                }
                int row1Distance = 0;
                global::System.Data.DataRow row1Root = this.GetRoot(row1, out row1Distance);
                int row2Distance = 0;
                global::System.Data.DataRow row2Root = this.GetRoot(row2, out row2Distance);
                // When both rows share a root, only their depths decide the order, scaled by
                // _childFirst.
                if ((object.ReferenceEquals(row1Root, row2Root) == true)) {
                    return (this._childFirst * row1Distance.CompareTo(row2Distance));
                }

                // When the roots differ, groups follow the roots' indexes in their tables' Rows,
                // so every descendant of an earlier root sorts before those of a later one. Equal
                // indexes, such as roots at the same position in different tables, return 1.
                if ((row1Root.Table.Rows.IndexOf(row1Root) < row2Root.Table.Rows.IndexOf(row2Root))) {
                    return -1;
                }
                else {
                    return 1;
                }
            }
        }
    }
}
