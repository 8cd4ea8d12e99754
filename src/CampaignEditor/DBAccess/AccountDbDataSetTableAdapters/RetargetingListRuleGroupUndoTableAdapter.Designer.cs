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
    public class RetargetingListRuleGroupUndoTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        private global::System.Data.SQLite.SQLiteConnection _connection;

        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public RetargetingListRuleGroupUndoTableAdapter() {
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
            tableMapping.DataSetTable = "RetargetingListRuleGroupUndo";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("targetListId", "targetListId");
            tableMapping.ColumnMappings.Add("ruleGroupId", "ruleGroupId");
            tableMapping.ColumnMappings.Add("urlKey", "urlKey");
            tableMapping.ColumnMappings.Add("ruleType", "ruleType");
            tableMapping.ColumnMappings.Add("ruleOperator", "ruleOperator");
            tableMapping.ColumnMappings.Add("ruleValue", "ruleValue");
            tableMapping.ColumnMappings.Add("saveId", "saveId1");
            tableMapping.ColumnMappings.Add("parentRowId", "parentRowId");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[RetargetingListRuleGroupUndo] WHERE ((" +
                "[saveId] = @Original_saveId) AND ([id] = @Original_id) AND ([parentRowId] = @Orig" +
                "inal_parentRowId) AND ((@IsNull_targetListId = 1 AND [targetListId] IS NULL) OR (" +
                "[targetListId] = @Original_targetListId)) AND ((@IsNull_ruleGroupId = 1 AND [rule" +
                "GroupId] IS NULL) OR ([ruleGroupId] = @Original_ruleGroupId)) AND ((@IsNull_urlKe" +
                "y = 1 AND [urlKey] IS NULL) OR ([urlKey] = @Original_urlKey)) AND ((@IsNull_ruleT" +
                "ype = 1 AND [ruleType] IS NULL) OR ([ruleType] = @Original_ruleType)) AND ((@IsNu" +
                "ll_ruleOperator = 1 AND [ruleOperator] IS NULL) OR ([ruleOperator] = @Original_ru" +
                "leOperator)) AND ((@IsNull_ruleValue = 1 AND [ruleValue] IS NULL) OR ([ruleValue]" +
                " = @Original_ruleValue)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_saveId";
            paramter.DbType = System.Data.DbType.Int64;
            paramter.DbType = System.Data.DbType.Int64;
            paramter.SourceColumn = "saveId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_id";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "id";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_parentRowId";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "parentRowId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_targetListId";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "targetListId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_targetListId";
            paramter.DbType = System.Data.DbType.Int64;
            paramter.DbType = System.Data.DbType.Int64;
            paramter.SourceColumn = "targetListId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_ruleGroupId";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleGroupId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_ruleGroupId";
            paramter.DbType = System.Data.DbType.Int64;
            paramter.DbType = System.Data.DbType.Int64;
            paramter.SourceColumn = "ruleGroupId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_urlKey";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "urlKey";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_urlKey";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "urlKey";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_ruleType";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleType";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_ruleType";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleType";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_ruleOperator";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleOperator";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_ruleOperator";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleOperator";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_ruleValue";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleValue";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_ruleValue";
            paramter.DbType = System.Data.DbType.String;
            paramter.SourceColumn = "ruleValue";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(paramter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[RetargetingListRuleGroupUndo] ([id], [" +
                "parentRowId], [targetListId], [ruleGroupId], [urlKey], [ruleType], [ruleOperator]" +
                ", [ruleValue]) VALUES (@id, @parentRowId, @targetListId, @ruleGroupId, @urlKey, @" +
                "ruleType, @ruleOperator, @ruleValue)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@id";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "id";
            this._adapter.InsertCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@parentRowId";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "parentRowId";
            this._adapter.InsertCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@targetListId";
            paramter.DbType = System.Data.DbType.Int64;
            paramter.DbType = System.Data.DbType.Int64;
            paramter.SourceColumn = "targetListId";
            this._adapter.InsertCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@ruleGroupId";
            paramter.DbType = System.Data.DbType.Int64;
            paramter.DbType = System.Data.DbType.Int64;
            paramter.SourceColumn = "ruleGroupId";
            this._adapter.InsertCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@urlKey";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "urlKey";
            this._adapter.InsertCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@ruleType";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleType";
            this._adapter.InsertCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@ruleOperator";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleOperator";
            this._adapter.InsertCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@ruleValue";
            paramter.DbType = System.Data.DbType.String;
            paramter.SourceColumn = "ruleValue";
            this._adapter.InsertCommand.Parameters.Add(paramter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[RetargetingListRuleGroupUndo] SET [id] = @id" +
                ", [parentRowId] = @parentRowId, [targetListId] = @targetListId, [ruleGroupId] = " +
                "@ruleGroupId, [urlKey] = @urlKey, [ruleType] = @ruleType, [ruleOperator] = @rule" +
                "Operator, [ruleValue] = @ruleValue WHERE (([saveId] = @Original_saveId) AND ([id" +
                "] = @Original_id) AND ([parentRowId] = @Original_parentRowId) AND ((@IsNull_targe" +
                "tListId = 1 AND [targetListId] IS NULL) OR ([targetListId] = @Original_targetList" +
                "Id)) AND ((@IsNull_ruleGroupId = 1 AND [ruleGroupId] IS NULL) OR ([ruleGroupId] =" +
                " @Original_ruleGroupId)) AND ((@IsNull_urlKey = 1 AND [urlKey] IS NULL) OR ([urlK" +
                "ey] = @Original_urlKey)) AND ((@IsNull_ruleType = 1 AND [ruleType] IS NULL) OR ([" +
                "ruleType] = @Original_ruleType)) AND ((@IsNull_ruleOperator = 1 AND [ruleOperato" +
                "r] IS NULL) OR ([ruleOperator] = @Original_ruleOperator)) AND ((@IsNull_ruleValue" +
                " = 1 AND [ruleValue] IS NULL) OR ([ruleValue] = @Original_ruleValue)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@id";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "id";
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@parentRowId";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "parentRowId";
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@targetListId";
            paramter.DbType = System.Data.DbType.Int64;
            paramter.DbType = System.Data.DbType.Int64;
            paramter.SourceColumn = "targetListId";
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@ruleGroupId";
            paramter.DbType = System.Data.DbType.Int64;
            paramter.DbType = System.Data.DbType.Int64;
            paramter.SourceColumn = "ruleGroupId";
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@urlKey";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "urlKey";
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@ruleType";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleType";
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@ruleOperator";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleOperator";
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@ruleValue";
            paramter.DbType = System.Data.DbType.String;
            paramter.SourceColumn = "ruleValue";
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_saveId";
            paramter.DbType = System.Data.DbType.Int64;
            paramter.DbType = System.Data.DbType.Int64;
            paramter.SourceColumn = "saveId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_id";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "id";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_parentRowId";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "parentRowId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_targetListId";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "targetListId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_targetListId";
            paramter.DbType = System.Data.DbType.Int64;
            paramter.DbType = System.Data.DbType.Int64;
            paramter.SourceColumn = "targetListId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_ruleGroupId";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleGroupId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_ruleGroupId";
            paramter.DbType = System.Data.DbType.Int64;
            paramter.DbType = System.Data.DbType.Int64;
            paramter.SourceColumn = "ruleGroupId";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_urlKey";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "urlKey";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_urlKey";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "urlKey";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_ruleType";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleType";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_ruleType";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleType";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_ruleOperator";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleOperator";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_ruleOperator";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleOperator";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@IsNull_ruleValue";
            paramter.DbType = System.Data.DbType.Int32;
            paramter.DbType = System.Data.DbType.Int32;
            paramter.SourceColumn = "ruleValue";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            paramter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
            paramter = new global::System.Data.SQLite.SQLiteParameter();
            paramter.ParameterName = "@Original_ruleValue";
            paramter.DbType = System.Data.DbType.String;
            paramter.SourceColumn = "ruleValue";
            paramter.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(paramter);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = global::CampaignEditor.DBAccess.Properties.Settings.Default.AccountDBConnectionString8;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT            RetargetingListRuleGroupUndo.*\r\nFROM              RetargetingL" +
                "istRuleGroupUndo";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.RetargetingListRuleGroupUndoDataTable dataTable) {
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
        public virtual AccountDbDataSet.RetargetingListRuleGroupUndoDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.RetargetingListRuleGroupUndoDataTable dataTable = new AccountDbDataSet.RetargetingListRuleGroupUndoDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.RetargetingListRuleGroupUndoDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "RetargetingListRuleGroupUndo");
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
        public virtual int Delete(long Original_saveId, int Original_id, int Original_parentRowId, global::System.Nullable<long> Original_targetListId, global::System.Nullable<long> Original_ruleGroupId, global::System.Nullable<int> Original_urlKey, global::System.Nullable<int> Original_ruleType, global::System.Nullable<int> Original_ruleOperator, string Original_ruleValue) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_saveId));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((int)(Original_id));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((int)(Original_parentRowId));
            if ((Original_targetListId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((long)(Original_targetListId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((Original_ruleGroupId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((long)(Original_ruleGroupId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Original_urlKey.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((int)(Original_urlKey.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((Original_ruleType.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((int)(Original_ruleType.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((Original_ruleOperator.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((int)(Original_ruleOperator.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_ruleValue == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((string)(Original_ruleValue));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int id, int parentRowId, global::System.Nullable<long> targetListId, global::System.Nullable<long> ruleGroupId, global::System.Nullable<int> urlKey, global::System.Nullable<int> ruleType, global::System.Nullable<int> ruleOperator, string ruleValue) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(id));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(parentRowId));
            if ((targetListId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((long)(targetListId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((ruleGroupId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((long)(ruleGroupId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((urlKey.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((int)(urlKey.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((ruleType.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((int)(ruleType.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((ruleOperator.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((int)(ruleOperator.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((ruleValue == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(ruleValue));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int id, int parentRowId, global::System.Nullable<long> targetListId, global::System.Nullable<long> ruleGroupId, global::System.Nullable<int> urlKey, global::System.Nullable<int> ruleType, global::System.Nullable<int> ruleOperator, string ruleValue, long Original_saveId, int Original_id, int Original_parentRowId, global::System.Nullable<long> Original_targetListId, global::System.Nullable<long> Original_ruleGroupId, global::System.Nullable<int> Original_urlKey, global::System.Nullable<int> Original_ruleType, global::System.Nullable<int> Original_ruleOperator, string Original_ruleValue) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(id));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(parentRowId));
            if ((targetListId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((long)(targetListId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((ruleGroupId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((long)(ruleGroupId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((urlKey.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((int)(urlKey.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((ruleType.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(ruleType.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((ruleOperator.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(ruleOperator.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((ruleValue == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(ruleValue));
            }
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((long)(Original_saveId));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((int)(Original_id));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(Original_parentRowId));
            if ((Original_targetListId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((long)(Original_targetListId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_ruleGroupId.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((long)(Original_ruleGroupId.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((Original_urlKey.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((int)(Original_urlKey.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((Original_ruleType.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((int)(Original_ruleType.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((Original_ruleOperator.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((int)(Original_ruleOperator.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((Original_ruleValue == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((string)(Original_ruleValue));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
