/*
 * Reads and writes rows of an SQLite Accounts table through one SQLiteDataAdapter, and runs two
 * extra queries that return only valid, active accounts for a given bizId. Connection, Adapter and
 * CommandCollection are each built the first time they are read. InitAdapter and
 * InitCommandCollection both read Connection, so one shared connection ends up on every command
 * unless the Connection setter later swaps it on all of them. Fill and GetData point the adapter's
 * SelectCommand at the single select in CommandCollection before loading. The Update overloads
 * hand changed rows to the adapter, whose update and delete commands find each row by comparing
 * all of its original column values. The two FillData methods build their own command on the
 * shared connection, open and close that connection themselves, and return new tables that are not
 * tied to the adapter.
 */
#pragma warning disable 1591

namespace CampaignEditor.DBAccess.CommonDbDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class AccountsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Built by InitAdapter on the first read of Adapter. It holds the table mapping and the
        /// insert, update and delete commands, and it receives its SelectCommand from
        /// CommandCollection[0] each time Fill or GetData runs.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        /// <summary>
        /// Shared by every command this class creates, including the ones the two FillData methods
        /// make through Connection.CreateCommand. It stays null until Connection is first read or
        /// assigned.
        /// </summary>
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        /// <summary>
        /// Kept so the Transaction getter can return it. The setter copies it onto the adapter's
        /// commands and the CommandCollection entries, but the commands built inside the two
        /// FillData methods never receive it.
        /// </summary>
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        
        /// <summary>
        /// After InitCommandCollection runs, this holds exactly one command: the select of all
        /// twelve Accounts columns.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        /// <summary>
        /// Only Fill reads this flag; GetData always loads into a new table, so the flag does not
        /// affect it.
        /// </summary>
        private bool _clearBeforeFill;
        
        #region   "コンストラクタ"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public AccountsTableAdapter() {
            // Defaults to true, so each Fill replaces the rows of the table passed in instead of
            // adding to them.
            this.ClearBeforeFill = true;
        }
        #endregion
        
        /// <summary>
        /// The adapter is created on first access. Because InitAdapter reads Connection, the first
        /// read of Adapter also creates the default connection if none has been assigned yet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        #region   "コネクションを取得するプロパティ"
        /// <summary>
        /// The getter builds the default connection on first use. The setter stores the new value
        /// first, then pushes it to the adapter's insert, delete and update commands and to every
        /// CommandCollection entry. Reading Adapter or CommandCollection here builds them if
        /// needed, and since both read Connection, they already see the new value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                _connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // The select that Fill and GetData use is CommandCollection[0], so this loop is
                // what moves it to the new connection. The setter never touches the adapter's
                // SelectCommand property directly.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SQLite.SQLiteCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Assigning a transaction copies it onto every CommandCollection entry and onto the
        /// adapter's delete, insert and update commands, so Fill and Update then run inside it. The
        /// property is internal, so only code in the same assembly can set it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SQLite.SQLiteTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                // InitCommandCollection fills every slot of the array, so the single select
                // command receives the transaction here.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        /// <summary>
        /// Built on first read. InitCommandCollection reads Connection, so the select is bound to
        /// whatever connection exists at that moment; later connection changes reach it only
        /// through the Connection setter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// When false, Fill adds the fetched rows to the ones already in the table.
        /// DataAdapter.Fill merges rows whose primary key matches an existing row, if the table
        /// defines a key, and otherwise appends them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Builds the adapter, its column mapping and its three write commands. Every column maps
        /// to a column of the same name in the Accounts table. Each write command reads Connection
        /// while being built, so all three share the current connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // DataAdapter.Fill names its first result set "Table", so this mapping is the one
            // looked up when query rows are loaded into the Accounts table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Accounts";
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("bizId", "bizId");
            tableMapping.ColumnMappings.Add("accountName", "accountName");
            tableMapping.ColumnMappings.Add("isValid", "isValid");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("dbName", "dbName");
            tableMapping.ColumnMappings.Add("accountStatus", "accountStatus");
            tableMapping.ColumnMappings.Add("accountAmount", "accountAmount");
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("deliveryStatus", "deliveryStatus");
            tableMapping.ColumnMappings.Add("rank", "rank");
            tableMapping.ColumnMappings.Add("executeTime", "executeTime");
            this._adapter.TableMappings.Add(tableMapping);
            // The delete uses optimistic concurrency. Its WHERE clause repeats every column's
            // original value, so a row that was changed or removed in the database after it was
            // read matches nothing. DataAdapter.Update then raises a DBConcurrencyException
            // instead of deleting.
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Nullable columns (dbName, accountStatus, accountAmount, deliveryStatus, executeTime)
            // are tested as (@IsNull_x = 1 AND x IS NULL) OR (x = @Original_x), because x = NULL
            // is never true in SQL. The columns id, accountId, bizId, accountName, isValid, status
            // and rank are compared with = alone, so a null original value in any of them can
            // never match.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[Accounts] WHERE (([id] = @Original_id)" +
                " AND ([accountId] = @Original_accountId) AND ([bizId] = @Original_bizId) AND ([" +
                "accountName] = @Original_accountName) AND ([isValid] = @Original_isValid) AND (" +
                "[status] = @Original_status) AND ((@IsNull_dbName = 1 AND [dbName] IS NULL) OR (" +
                "[dbName] = @Original_dbName)) AND ((@IsNull_accountStatus = 1 AND [accountStatus" +
                "] IS NULL) OR ([accountStatus] = @Original_accountStatus)) AND ((@IsNull_account" +
                "Amount = 1 AND [accountAmount] IS NULL) OR ([accountAmount] = @Original_accountA" +
                "mount)) AND ((@IsNull_deliveryStatus = 1 AND [deliveryStatus] IS NULL) OR ([deliv" +
                "eryStatus] = @Original_deliveryStatus)) AND ([rank] = @Original_rank) AND ((@IsNu" +
                "ll_executeTime = 1 AND [executeTime] IS NULL) OR ([executeTime] = @Original_exec" +
                "uteTime)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            // SourceVersion Original makes the adapter use the value the row had when it was
            // loaded or last accepted, not the edited value. That earlier value is what the WHERE
            // clause has to compare against the stored row.
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_bizId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "bizId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "accountName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_isValid";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isValid";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dbName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dbName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            // SourceColumnNullMapping makes the adapter set this parameter to 1 when the original
            // dbName is null and to 0 otherwise. An original null gives @IsNull_dbName = 1, so the
            // IS NULL branch matches; a non-null original gives 0, so only the equality branch can
            // match.
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dbName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dbName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_accountStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            // The null flag is typed Int32 even though accountAmount itself travels as Int64,
            // because the flag only ever carries 0 or 1.
            parameter.ParameterName = "@IsNull_accountAmount";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountAmount";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountAmount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountAmount";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_deliveryStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_deliveryStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_rank";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "rank";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            // executeTime is the last null-flag and original-value pair. Together with the flag
            // and value pairs above, the WHERE clause gets every parameter it names, and no
            // parameter is left over.
            parameter.ParameterName = "@IsNull_executeTime";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "executeTime";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_executeTime";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "executeTime";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            // The insert lists every column except id, so the database assigns id. The command has
            // no follow-up select, so the new id is not written back into the inserted DataRow by
            // this command.
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[Accounts] ([accountId], [bizId], [acco" +
                "untName], [isValid], [status], [dbName], [accountStatus], [accountAmount], [deli" +
                "veryStatus], [rank], [executeTime]) VALUES (@accountId, @bizId, @accountName, @i" +
                "sValid, @status, @dbName, @accountStatus, @accountAmount, @deliveryStatus, @rank" +
                ", @executeTime)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // The insert and update value parameters keep the default SourceVersion, Current, so
            // they carry the row's edited values rather than its original ones.
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bizId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "bizId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "accountName";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@isValid";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isValid";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dbName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dbName";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountAmount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountAmount";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@deliveryStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@rank";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "rank";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@executeTime";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "executeTime";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            // The update sets all eleven non-id columns from current values. It finds the row with
            // the same all-columns original-value test as the delete, so a row edited elsewhere in
            // the meantime updates zero rows and the adapter raises a DBConcurrencyException.
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE [main].[sqlite_default_schema].[Accounts] SET [accountId] = @accountId, [bizId] = @bizId, [accountName] = @accountName, [isValid] = @isValid, [status] = @status, [dbName] = @dbName, [accountStatus] = @accountStatus, [accountAmount] = @accountAmount, [deliveryStatus] = @deliveryStatus, [rank] = @rank, [executeTime] = @executeTime WHERE (([id] = @Original_id) AND ([accountId] = @Original_accountId) AND ([bizId] = @Original_bizId) AND ([accountName] = @Original_accountName) AND ([isValid] = @Original_isValid) AND ([status] = @Original_status) AND ((@IsNull_dbName = 1 AND [dbName] IS NULL) OR ([dbName] = @Original_dbName)) AND ((@IsNull_accountStatus = 1 AND [accountStatus] IS NULL) OR ([accountStatus] = @Original_accountStatus)) AND ((@IsNull_accountAmount = 1 AND [accountAmount] IS NULL) OR ([accountAmount] = @Original_accountAmount)) AND ((@IsNull_deliveryStatus = 1 AND [deliveryStatus] IS NULL) OR ([deliveryStatus] = @Original_deliveryStatus)) AND ([rank] = @Original_rank) AND ((@IsNull_executeTime = 1 AND [executeTime] IS NULL) OR ([executeTime] = @Original_executeTime)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The parameters from here through @executeTime feed the SET list.
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bizId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "bizId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "accountName";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@isValid";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isValid";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dbName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dbName";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountAmount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountAmount";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@deliveryStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@rank";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "rank";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@executeTime";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "executeTime";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            // From here on, the parameters repeat the delete command's set one for one and read
            // Original values. id appears only in this WHERE part, since the SET list never
            // changes it.
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_bizId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "bizId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "accountName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_isValid";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isValid";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dbName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dbName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dbName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dbName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_accountStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_accountAmount";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountAmount";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountAmount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountAmount";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_deliveryStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_deliveryStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_rank";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "rank";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_executeTime";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "executeTime";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_executeTime";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "executeTime";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }

        /// <summary>
        /// Creates the default connection from a fixed data source path. It is used only when
        /// nothing has assigned Connection before its first read, and it is not opened here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = "data source=C:\\y\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Data\\CommonDB.sqlite" +
                "";
        }
        
        /// <summary>
        /// The array has one slot, so index 0 is the only select available to Fill and GetData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects every row with no WHERE clause and names all twelve mapped columns, so each
            // value lands in its Accounts column through the mapping.
            this._commandCollection[0].CommandText = @"SELECT            id, accountId, bizId, accountName, isValid, status, dbName, accountStatus, accountAmount, deliveryStatus, rank, executeTime
FROM              Accounts";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        #region  "Fillメソッド"
        /// <summary>
        /// Fills the given table from the select of all Accounts rows and returns the count that
        /// DataAdapter.Fill reports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(CommonDbDataSet.AccountsDataTable dataTable) {
            // SelectCommand is reassigned on every call instead of in InitAdapter, so the adapter
            // receives it only here and in GetData.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // With ClearBeforeFill at its default of true, rows from an earlier Fill are removed
            // first, so after the call the table holds just what the database returned.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // DataAdapter.Fill opens a closed connection and closes it again afterwards, so Fill
            // needs no explicit Open. The count is the number of rows added or refreshed; an empty
            // Accounts table gives 0.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        #endregion
        
        #region   "GetDataメソッド"
        /// <summary>
        /// Runs the same select as Fill but into a new table, so ClearBeforeFill plays no part. The
        /// row count from Adapter.Fill is discarded; callers get the rows, not the count.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual CommonDbDataSet.AccountsDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            CommonDbDataSet.AccountsDataTable dataTable = new CommonDbDataSet.AccountsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion
        
        #region   "Updateメソッド"
        /// <summary>
        /// For each row, the adapter checks RowState. It runs InsertCommand for Added rows,
        /// UpdateCommand for Modified rows and DeleteCommand for Deleted rows, and skips Unchanged
        /// ones. The result is the number of rows it reports as written, and those rows have their
        /// changes accepted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(CommonDbDataSet.AccountsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Passes "Accounts" as the source table name, so only that table of the data set is
        /// written; the data set's other tables are left untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::CampaignEditor.DBAccess.CommonDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "Accounts");
        }
        
        /// <summary>
        /// Wraps the row in a one-element array and uses the array overload of the adapter. The
        /// result is 0 when the row has no pending change and 1 when it was written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Writes only the given rows, following the same RowState rules as the table overload.
        /// Rows outside the array keep their pending changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        #endregion

        /// <summary>
        /// FillDataByBizIdLiveAccountメソッド
        /// 指定されたビジネスIDで稼働中の媒体口座一覧を読み込む
        /// </summary>
        public CommonDbDataSet.AccountsDataTable FillDataByBizIdLiveAccount(string bizId, string accountNameFilter) {
            // Builds a one-off command on the shared connection; the using block disposes it. The
            // result keeps only rows under the given bizId with isValid = 1 and status = 1,
            // largest accountId first. Only seven of the twelve Accounts columns are selected, so
            // the remaining columns of each returned row are not filled from the database.
            using (var sqliteCommand = Connection.CreateCommand()) {
                string cond = "";
                // A null or empty filter leaves cond empty, so every live account of the bizId is
                // returned. Otherwise the text becomes a substring pattern: "abc" becomes "%abc%"
                // and matches any accountName or accountId containing it. Any % or _ in the filter
                // text still acts as a LIKE wildcard.
                if(!string.IsNullOrEmpty(accountNameFilter)) {
                    cond = " AND ( accountName like @filterCond OR accountId like @filterCond )";
                    // One @filterCond value serves both LIKE tests. SQLite compares accountId as
                    // text under LIKE, so a filter of "12" also matches an accountId of 3120.
                    sqliteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter { ParameterName = "@filterCond", Value = "%" + accountNameFilter + "%" });
                }
                // The method opens the connection itself and closes it after Load. Unlike Fill, it
                // does not go through DataAdapter, which would open and close the connection on
                // its own.
                Connection.Open();
                // Only fixed SQL fragments are concatenated into the text; the bizId and filter
                // values enter through parameters.
                sqliteCommand.CommandText = "SELECT [accountId], [bizId], [accountName], [isValid], [status], [dbName], [rank] FROM [Accounts] WHERE bizId = @bizId" + cond + " AND isValid = 1 AND status = 1 ORDER BY [accountId] DESC;";
                // @bizId is added after the command text is set, which works because parameters
                // are matched by name, not by position.
                sqliteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter { ParameterName = "@bizId", Value = bizId });
                var reader = sqliteCommand.ExecuteReader();
                var accountTable = new CommonDbDataSet.AccountsDataTable();
                // Load reads every remaining row from the reader into the typed table before the
                // reader is closed.
                accountTable.Load(reader);
                reader.Close();
                // The reader is closed before the connection is closed, and Load has already
                // consumed all rows, so the returned table does not depend on either.
                Connection.Close();
                return accountTable;
            }

        }

        /// <summary>
        /// FillTreeDataByBizIdLiveAccountメソッド
        /// 指定されたビジネスIDで稼働中の媒体口座一覧、およびキャンペーン編集ステータスを読み込む
        /// </summary>
        public System.Data.DataTable FillTreeDataByBizIdLiveAccount(string bizId, string accountNameFilter, bool editingAccountFilter) {
            // Returns an untyped table with five columns: accountId, bizId, accountName and two
            // counters from AccountEntitiesStatus. It covers the same live-account rows as
            // FillDataByBizIdLiveAccount, in the same descending accountId order, and opens and
            // closes the shared connection the same way.
            using (var sqliteCommand = Connection.CreateCommand()) {
                string cond = "";
                if (!string.IsNullOrEmpty(accountNameFilter)) {
                    cond = " AND ( [Accounts].[accountName] like @filterCond OR [Accounts].[accountId] like @filterCond )";
                    sqliteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter { ParameterName = "@filterCond", Value = "%" + accountNameFilter + "%" });
                }

                // With editingAccountFilter true, only accounts whose joined maxStatus is non-zero
                // remain. An account with no AccountEntitiesStatus row has NULL there, and NULL !=
                // 0 is not true in SQL, so that account is dropped too, even though the select
                // list would show its value as 0.
                if(editingAccountFilter) {
                    cond += " AND [AccountEntitiesStatus].[maxStatus] != 0 ";
                }

                Connection.Open();
                // The LEFT OUTER JOIN keeps accounts that have no AccountEntitiesStatus row, and
                // COALESCE turns their missing maxStatus and lowerCampaignCount into 0. These two
                // result columns carry no alias, so reading them by position (3 and 4) does not
                // depend on how the provider names them.
                sqliteCommand.CommandText = @" SELECT
      [Accounts].[accountId]
    , [Accounts].[bizId]
    , [Accounts].[accountName] 
    ,  COALESCE([AccountEntitiesStatus].[maxStatus], 0)  
    ,  COALESCE([AccountEntitiesStatus].[lowerCampaignCount], 0)
  FROM 
    [Accounts]
  LEFT OUTER JOIN [AccountEntitiesStatus] 
    ON [AccountEntitiesStatus].[accountId] =[Accounts].[accountId]
  WHERE [Accounts].[bizId] = @bizId" + cond + @"
    AND [Accounts].[isValid] = 1 
    AND [Accounts].[status] = 1
  ORDER BY [Accounts].[accountId] DESC; 
";
                // Parameters are matched by name, so adding @bizId after @filterCond works even
                // though @bizId appears first in the SQL.
                sqliteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter { ParameterName = "@bizId", Value = bizId });
                var reader = sqliteCommand.ExecuteReader();
                // Load creates this plain DataTable's columns from the reader's schema, so nothing
                // here fixes their names or types ahead of time.
                var editingTable = new System.Data.DataTable();
                editingTable.Load(reader);
                // Load has already read every row, so closing the reader and then closing the
                // connection leaves the returned table complete.
                reader.Close();
                Connection.Close();
                return editingTable;
            }

        }
    }
}
#pragma warning restore 1591
