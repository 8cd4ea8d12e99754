namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class AccountSharedEntitiesRedoTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public AccountSharedEntitiesRedoTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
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
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SQLite.SQLiteCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SQLite.SQLiteTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "AccountSharedEntitiesRedo";
            tableMapping.ColumnMappings.Add("saveId", "saveId");
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("sharedListId", "sharedListId");
            tableMapping.ColumnMappings.Add("sharedListName", "sharedListName");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM [main].[sqlite_default_schema].[AccountSharedEntitiesRedo] WHERE (([saveId] = @Original_saveId) AND ([id] = @Original_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@IsNull_sharedListId = 1 AND [sharedListId] IS NULL) OR ([sharedListId] = @Original_sharedListId)) AND ((@IsNull_sharedListName = 1 AND [sharedListName] IS NULL) OR ([sharedListName] = @Original_sharedListName)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_saveId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "saveId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_accountId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_sharedListId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "sharedListId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_sharedListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "sharedListId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_sharedListName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "sharedListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_sharedListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "sharedListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reflectedDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reflectedDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reflectedDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reflectedDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[AccountSharedEntitiesRedo] ([id], [acc" +
                "ountId], [sharedListId], [sharedListName], [dlDate], [shape], [status], [reflec" +
                "tedDate], [errorBit]) VALUES (@id, @accountId, @sharedListId, @sharedListName, @" +
                "dlDate, @shape, @status, @reflectedDate, @errorBit)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@id";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "id";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@sharedListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "sharedListId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@sharedListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "sharedListName";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reflectedDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reflectedDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE [main].[sqlite_default_schema].[AccountSharedEntitiesRedo] SET [id] = @id, [accountId] = @accountId, [sharedListId] = @sharedListId, [sharedListName] = @sharedListName, [dlDate] = @dlDate, [shape] = @shape, [status] = @status, [reflectedDate] = @reflectedDate, [errorBit] = @errorBit WHERE (([saveId] = @Original_saveId) AND ([id] = @Original_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@IsNull_sharedListId = 1 AND [sharedListId] IS NULL) OR ([sharedListId] = @Original_sharedListId)) AND ((@IsNull_sharedListName = 1 AND [sharedListName] IS NULL) OR ([sharedListName] = @Original_sharedListName)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@id";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "id";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@sharedListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "sharedListId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@sharedListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "sharedListName";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reflectedDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reflectedDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_saveId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "saveId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_accountId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_sharedListId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "sharedListId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_sharedListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "sharedListId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_sharedListName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "sharedListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_sharedListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "sharedListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reflectedDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reflectedDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reflectedDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reflectedDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = global::CampaignEditor.DBAccess.Properties.Settings.Default.AccountDBConnectionString9;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT            saveId, id, accountId, sharedListId, sharedListName, dlDate, shape, status, reflectedDate, errorBit\r\n" +
                "FROM              AccountSharedEntitiesRedo";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.AccountSharedEntitiesRedoDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual AccountDbDataSet.AccountSharedEntitiesRedoDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.AccountSharedEntitiesRedoDataTable dataTable = new AccountDbDataSet.AccountSharedEntitiesRedoDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.AccountSharedEntitiesRedoDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "AccountSharedEntitiesRedo");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_saveId, int Original_id, global::System.Nullable<long> Original_accountId, global::System.Nullable<long> Original_sharedListId, string Original_sharedListName, string Original_dlDate, global::System.Nullable<int> Original_shape, global::System.Nullable<int> Original_status, string Original_reflectedDate, global::System.Nullable<int> Original_errorBit) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_saveId));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((int)(Original_id));
            if ((Original_accountId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((long)(Original_accountId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((Original_sharedListId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((long)(Original_sharedListId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((Original_sharedListName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((string)(Original_sharedListName));
            }
            if ((Original_dlDate == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((string)(Original_dlDate));
            }
            if ((Original_shape.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(Original_shape.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((Original_status.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(Original_status.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((Original_reflectedDate == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((string)(Original_reflectedDate));
            }
            if ((Original_errorBit.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(Original_errorBit.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int id, global::System.Nullable<long> accountId, global::System.Nullable<long> sharedListId, string sharedListName, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> errorBit) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(id));
            if ((accountId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(accountId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((sharedListId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((long)(sharedListId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((sharedListName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(sharedListName));
            }
            if ((dlDate == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((int)(shape.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((int)(status.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(reflectedDate));
            }
            if ((errorBit.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((int)(errorBit.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int id, global::System.Nullable<long> accountId, global::System.Nullable<long> sharedListId, string sharedListName, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> errorBit, long Original_saveId, int Original_id, global::System.Nullable<long> Original_accountId, global::System.Nullable<long> Original_sharedListId, string Original_sharedListName, string Original_dlDate, global::System.Nullable<int> Original_shape, global::System.Nullable<int> Original_status, string Original_reflectedDate, global::System.Nullable<int> Original_errorBit) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(id));
            if ((accountId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((long)(accountId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((sharedListId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((long)(sharedListId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((sharedListName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(sharedListName));
            }
            if ((dlDate == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(shape.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(status.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(reflectedDate));
            }
            if ((errorBit.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(errorBit.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((long)(Original_saveId));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(Original_id));
            if ((Original_accountId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((long)(Original_accountId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_sharedListId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((long)(Original_sharedListId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((Original_sharedListName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((string)(Original_sharedListName));
            }
            if ((Original_dlDate == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((string)(Original_dlDate));
            }
            if ((Original_shape.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((object)(Original_shape.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((Original_status.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((object)(Original_status.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((Original_reflectedDate == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((string)(Original_reflectedDate));
            }
            if ((Original_errorBit.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((object)(Original_errorBit.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
