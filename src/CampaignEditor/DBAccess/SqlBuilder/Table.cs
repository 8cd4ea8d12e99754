using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using static CampaignEditor.DBAccess.Common.Logger;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.DBAccess.SqlBuilder {
    /// <summary>
    /// Common base for anything a select query can read from; both indexers look up SelectColumns,
    /// by position or by alias.
    /// </summary>
    abstract class TableExpression {
        public abstract SelectQuery Parent {
            get;
            set;
        }

        public Column this[int index] =>
            SelectColumns[index];

        public Column this[string alias] =>
            SelectColumns[alias];

        public abstract Database Database {
            get;
        }

        public abstract string Id {
            get;
        }

        public abstract string Name {
            get;
        }

        public abstract string Alias {
            get;
        }

        public abstract ColumnCollection Columns {
            get;
        }

        public abstract ColumnCollection SelectColumns {
            get;
        }

        public abstract Column CreateAlias(string alias, string expression);

        public abstract bool Contains(string alias);

        public abstract void ToSql(SqlBuildHelper sqlInfo, StringBuilder sqlText);

        public abstract override bool Equals(object obj);

        public abstract override int GetHashCode();

        public static bool operator ==(TableExpression tableReference1, TableExpression tableReference2) {
            if(ReferenceEquals(tableReference1, tableReference2))
                return true;

            // The object casts compare against null without calling this operator again, which
            // would otherwise recurse endlessly.
            if((object)tableReference1 == null || (object)tableReference2 == null)
                return false;

            return tableReference1.Equals(tableReference2);
        }

        public static bool operator !=(TableExpression tableReference1, TableExpression tableReference2) =>
            !(tableReference1 == tableReference2);
    }

    abstract class Table : TableExpression {
        /// <summary>
        /// Maps database id to table name to the set of that table's column names; it is filled
        /// only by the static constructor, and table-name lookups are case-sensitive because of the
        /// default string comparer.
        /// </summary>
        static readonly IDictionary<string, Dictionary<string, HashSet<string>>>    schema = new Dictionary<string, Dictionary<string, HashSet<string>>>();
        internal static readonly IDictionary<string, Database>                      databases = new Dictionary<string, Database>();

        SelectQuery parent;
        readonly Database database;
        readonly string id,@alias,name;
        readonly _ColumnCollection columns;

        /// <summary>
        /// Runs once before the type is first used; if it logs and rethrows, every later use of
        /// Table fails with a TypeInitializationException.
        /// </summary>
        static Table() {
            try {
                var databaseDirectory = SSDbConnection.databaseDirectory;
                // Name upper-cased becomes the database id, and DatabaseName is the prefix ToSql
                // writes; MAIN's prefix is empty and is never written.
                foreach(var database in new[] {
                    (File: "AccountDB.sqlite", Name: "MAIN",        DatabaseName: string.Empty),
                    (File: "StaticDB.sqlite",  Name: "StaticDB",    DatabaseName: "s"),
                    (File: "CommonDB.sqlite",  Name: "CommonDB",    DatabaseName: "c"),
                }) {
                    using(var connection = new SQLiteConnection())
                    using(var command1 = connection.CreateCommand()) {
                        var dbId = database.Name.ToUpperInvariant();
                        var file = Path.Combine(databaseDirectory, database.File);
                        connection.ConnectionString = $"Data Source=\"{file}\"";
                        connection.Open();
                        schema.Add(dbId, new Dictionary<string, HashSet<string>>());
                        databases.Add(dbId, new Database(dbId, file, database.DatabaseName));

                        // A second command is needed because reader1 stays open while each table's
                        // columns are read.
                        using(var command2 = connection.CreateCommand()) {
                            command1.CommandText = "SELECT sm.name FROM sqlite_master sm WHERE sm.type in ('table', 'view')";

                            using(var reader1 = command1.ExecuteReader())
                            while(reader1.Read()) {
                                var table = reader1.GetString(0);
                                var columns = new HashSet<string>();
                                schema[dbId].Add(table, columns);
                                // Embedded double quotes are doubled so the table name forms a
                                // single quoted identifier; column 1 of table_info's result is the
                                // column name.
                                command2.CommandText = $"PRAGMA table_info(\"{table.Replace("\"", "\"\"")}\")";
                                using(var reader2 = command2.ExecuteReader())
                                while(reader2.Read())
                                    columns.Add(reader2.GetString(1));
                            }
                        }
                    }
                }
            } catch(Exception ex) {
                Log.Error("スキーマ情報の取得に失敗しました。", ex);
                throw;
            }
        }

        /// <summary>
        /// The database argument defaults to MAIN and is matched case-insensitively, while the
        /// table name must match the schema exactly; for example, alias "t1" gives Id "T1" and
        /// Alias "t1".
        /// </summary>
        protected Table(SelectQuery selectQuery, string alias, string name, string database = "MAIN") {
            if(alias == null)
                throw new ArgumentNullException(nameof(alias) + " が null です。");

            if(string.IsNullOrWhiteSpace(alias))
                throw new ArgumentException(nameof(alias) + " が指定されていません。");


            if(name == null)
                throw new ArgumentNullException(nameof(name) + " が null です。");

            if(string.IsNullOrWhiteSpace(name))
                throw new ArgumentException(nameof(name) + " が指定されていません。");


            if(database == null)
                throw new ArgumentNullException(nameof(database) + " が null です。");

            database = database.ToUpperInvariant();
            if(!schema.ContainsKey(database))
                throw new ArgumentException("指定した " + nameof(database) + " のデータベースが存在しません。");

            if(!schema[database].ContainsKey(name))
                throw new ArgumentException("指定した " + nameof(name) + " のテーブルが存在しません。");


            this.parent = selectQuery;
            this.database = Table.databases[database];
            this.id = alias.ToUpperInvariant();
            this.alias = alias;
            this.name = name;
            // The collection is built last because Initialize reads this table's Database.Id and
            // Name, which must already be set.
            this.columns = new _ColumnCollection(this);
            this.columns.Initialize();
        }

        public override SelectQuery Parent {
            get {
                return parent;
            }
            // A parent can be assigned only while none is set, and a non-null query must already
            // list this table in its Tables.
            set {
                if(parent != null) throw new ArgumentException("指定されたクエリはすでに他のクエリに属しています。");
                if(value != null && !value.Tables.Contains(this)) throw new ArgumentException("指定されたクエリはこのクエリを含んでいます。");

                parent = value;
            }
        }

        public override Database Database =>
            database;

        public override string Id =>
            id;

        public override string Alias =>
            alias;

        public override string Name =>
            name;


        /// <summary>
        /// The new alias column records the table's existing column named by expression as the
        /// column it requires.
        /// </summary>
        public override Column CreateAlias(string alias, string expression) =>
            new _Column(this, alias, expression, ColumnType.Alias, columns[expression]);

        public override bool Contains(string alias) =>
            columns.Contains(alias);


        public override ColumnCollection Columns =>
            columns;

        /// <summary>
        /// Every column of a plain table is selectable, so both properties return the same
        /// collection.
        /// </summary>
        public override ColumnCollection SelectColumns =>
            columns;


        /// <summary>
        /// The exact type check keeps different Table subclasses from ever being equal; comparing
        /// by Id means aliases that differ only in case count as the same table.
        /// </summary>
        public override bool Equals(object obj) {
            if(obj == null || obj.GetType() != GetType()) return false;

            var reference = obj as Table;
            return Parent == reference.Parent && database == reference.database && id == reference.id && Name == reference.Name;
        }

        /// <summary>
        /// XOR of the same fields Equals compares keeps equal tables on equal hashes; a null Parent
        /// contributes 0.
        /// </summary>
        public override int GetHashCode() =>
            (Parent?.GetHashCode() ?? 0) ^ Database.GetHashCode() ^ Id.GetHashCode() ^ Name.GetHashCode();

        public static bool operator ==(Table table1, Table table2) {
            if(ReferenceEquals(table1, table2)) return true;
            // ReferenceEquals is used so the null checks do not re-enter this operator.
            if(ReferenceEquals(table1, null) || ReferenceEquals(table2, null)) return false;

            return table1.Equals(table2);
        }

        public static bool operator !=(Table table1, Table table2) =>
            !(table1 == table2);


        /// <summary>
        /// For example, table "Item" in StaticDB with alias "i" produces "s.Item i", while a MAIN
        /// table whose alias equals its name produces just its name; the name-to-alias comparison
        /// is case-sensitive.
        /// </summary>
        public override void ToSql(SqlBuildHelper sqlInfo, StringBuilder sqlText) {
            if(Database.Id != @"MAIN") {
                sqlText.Append(Database.DatabaseName);
                sqlText.Append(@".");
            }
            sqlText.Append(Name);
            if(Name != Alias) {
                sqlText.Append(@" ");
                sqlText.Append(Alias);
            }
        }


        /// <summary>
        /// Nested so Table can create Column instances through the base constructor.
        /// </summary>
        sealed class _Column : Column {
            public _Column(Table table, string alias, string expression, ColumnType type = ColumnType.Column, params Column[] requireColumns)
                : base(table, alias, expression, type, requireColumns) {
            }
        }

        /// <summary>
        /// Read-only view of a table's schema columns; public Add always throws, and Initialize
        /// fills the base collection directly.
        /// </summary>
        sealed class _ColumnCollection : ColumnCollection {
            readonly Table table;

            public _ColumnCollection(Table table) {
                this.table = table;
            }


            protected override TableExpression TableExpression =>
                table;

            public override bool IsReadOnly =>
                true;

            /// <summary>
            /// Adds one column per schema column, using the column name as both alias and
            /// expression; the order follows HashSet enumeration, which is unspecified.
            /// </summary>
            public void Initialize() {
                foreach(var columnName in schema[table.Database.Id][table.Name])
                    columns.Add(new _Column(table, columnName, columnName));
            }

            public override void Add(Column column) =>
                throw new InvalidOperationException("このコレクションは読み取り専用です。");
        }
    }
}
