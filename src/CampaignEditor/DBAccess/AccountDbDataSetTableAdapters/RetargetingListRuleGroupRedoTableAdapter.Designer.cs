namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class RetargetingListRuleGroupRedoTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public RetargetingListRuleGroupRedoTableAdapter() {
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
            tableMapping.DataSetTable = "RetargetingListRuleGroupRedo";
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
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[RetargetingListRuleGroupRedo] WHERE " +
                "(([saveId] = @Original_saveId) AND ([id] = @Original_id) AND ([parentRowId] = @" +
                "Original_parentRowId) AND ((@IsNull_targetListId = 1 AND [targetListId] IS NULL" +
                ") OR ([targetListId] = @Original_targetListId)) AND ((@IsNull_ruleGroupId = 1 A" +
                "ND [ruleGroupId] IS NULL) OR ([ruleGroupId] = @Original_ruleGroupId)) AND ((@Is" +
                "Null_urlKey = 1 AND [urlKey] IS NULL) OR ([urlKey] = @Original_urlKey)) AND ((@I" +
                "sNull_ruleType = 1 AND [ruleType] IS NULL) OR ([ruleType] = @Original_ruleType)" +
                ") AND ((@IsNull_ruleOperator = 1 AND [ruleOperator] IS NULL) OR ([ruleOperator] " +
                "= @Original_ruleOperator)) AND ((@IsNull_ruleValue = 1 AND [ruleValue] IS NULL) " +
                "OR ([ruleValue] = @Original_ruleValue)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter sqliteparam;

            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_saveId", global::System.Data.DbType.Int64, 0, global::System.Data.ParameterDirection.Input, 0, 21, "saveId", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_id", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "id", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_parentRowId", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "parentRowId", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_targetListId", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "targetListId", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_targetListId", global::System.Data.DbType.Int64, 0, global::System.Data.ParameterDirection.Input, 0, 21, "targetListId", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_ruleGroupId", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleGroupId", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_ruleGroupId", global::System.Data.DbType.Int64, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleGroupId", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_urlKey", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "urlKey", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_urlKey", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "urlKey", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_ruleType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleType", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_ruleType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleType", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_ruleOperator", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleOperator", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_ruleOperator", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleOperator", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_ruleValue", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleValue", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_ruleValue", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ruleValue", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.DeleteCommand.Parameters.Add(sqliteparam);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[RetargetingListRuleGroupRedo] ([id], " +
                "[parentRowId], [targetListId], [ruleGroupId], [urlKey], [ruleType], [ruleOperat" +
                "or], [ruleValue]) VALUES (@id, @parentRowId, @targetListId, @ruleGroupId, @urlKe" +
                "y, @ruleType, @ruleOperator, @ruleValue)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@id", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "id", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.InsertCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@parentRowId", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "parentRowId", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.InsertCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@targetListId", global::System.Data.DbType.Int64, 0, global::System.Data.ParameterDirection.Input, 0, 21, "targetListId", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.InsertCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@ruleGroupId", global::System.Data.DbType.Int64, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleGroupId", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.InsertCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@urlKey", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "urlKey", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.InsertCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@ruleType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleType", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.InsertCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@ruleOperator", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleOperator", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.InsertCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@ruleValue", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ruleValue", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.InsertCommand.Parameters.Add(sqliteparam);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE [main].[sqlite_default_schema].[RetargetingListRuleGroupRedo] SET [id] = @id, [parentRowId] = @parentRowId, [targetListId] = @targetListId, [ruleGroupId] = @ruleGroupId, [urlKey] = @urlKey, [ruleType] = @ruleType, [ruleOperator] = @ruleOperator, [ruleValue] = @ruleValue WHERE (([saveId] = @Original_saveId) AND ([id] = @Original_id) AND ([parentRowId] = @Original_parentRowId) AND ((@IsNull_targetListId = 1 AND [targetListId] IS NULL) OR ([targetListId] = @Original_targetListId)) AND ((@IsNull_ruleGroupId = 1 AND [ruleGroupId] IS NULL) OR ([ruleGroupId] = @Original_ruleGroupId)) AND ((@IsNull_urlKey = 1 AND [urlKey] IS NULL) OR ([urlKey] = @Original_urlKey)) AND ((@IsNull_ruleType = 1 AND [ruleType] IS NULL) OR ([ruleType] = @Original_ruleType)) AND ((@IsNull_ruleOperator = 1 AND [ruleOperator] IS NULL) OR ([ruleOperator] = @Original_ruleOperator)) AND ((@IsNull_ruleValue = 1 AND [ruleValue] IS NULL) OR ([ruleValue] = @Original_ruleValue)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@id", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "id", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@parentRowId", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "parentRowId", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@targetListId", global::System.Data.DbType.Int64, 0, global::System.Data.ParameterDirection.Input, 0, 21, "targetListId", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@ruleGroupId", global::System.Data.DbType.Int64, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleGroupId", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@urlKey", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "urlKey", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@ruleType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleType", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@ruleOperator", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleOperator", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@ruleValue", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ruleValue", global::System.Data.DataRowVersion.Current, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_saveId", global::System.Data.DbType.Int64, 0, global::System.Data.ParameterDirection.Input, 0, 21, "saveId", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_id", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "id", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_parentRowId", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "parentRowId", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_targetListId", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "targetListId", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_targetListId", global::System.Data.DbType.Int64, 0, global::System.Data.ParameterDirection.Input, 0, 21, "targetListId", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_ruleGroupId", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleGroupId", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_ruleGroupId", global::System.Data.DbType.Int64, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleGroupId", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_urlKey", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "urlKey", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_urlKey", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "urlKey", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_ruleType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleType", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_ruleType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleType", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_ruleOperator", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleOperator", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_ruleOperator", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleOperator", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@IsNull_ruleValue", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 21, "ruleValue", global::System.Data.DataRowVersion.Original, false, null);
            sqliteparam.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
            sqliteparam = new global::System.Data.SQLite.SQLiteParameter("@Original_ruleValue", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ruleValue", global::System.Data.DataRowVersion.Original, false, null);
            this._adapter.UpdateCommand.Parameters.Add(sqliteparam);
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
            this._commandCollection[0].CommandText = "SELECT            RetargetingListRuleGroupRedo.*\r\nFROM              Retar" +
                "getingListRuleGroupRedo";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.RetargetingListRuleGroupRedoDataTable dataTable) {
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
        public virtual AccountDbDataSet.RetargetingListRuleGroupRedoDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.RetargetingListRuleGroupRedoDataTable dataTable = new AccountDbDataSet.RetargetingListRuleGroupRedoDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.RetargetingListRuleGroupRedoDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "RetargetingListRuleGroupRedo");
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
        public virtual int Delete(long Original_saveId, int Original_id, int Original_parentRowId, System.Nullable<long> Original_targetListId, System.Nullable<long> Original_ruleGroupId, System.Nullable<int> Original_urlKey, System.Nullable<int> Original_ruleType, System.Nullable<int> Original_ruleOperator, string Original_ruleValue) {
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
        public virtual int Insert(int id, int parentRowId, System.Nullable<long> targetListId, System.Nullable<long> ruleGroupId, System.Nullable<int> urlKey, System.Nullable<int> ruleType, System.Nullable<int> ruleOperator, string ruleValue) {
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
        public virtual int Update(int id, int parentRowId, System.Nullable<long> targetListId, System.Nullable<long> ruleGroupId, System.Nullable<int> urlKey, System.Nullable<int> ruleType, System.Nullable<int> ruleOperator, string ruleValue, long Original_saveId, int Original_id, int Original_parentRowId, System.Nullable<long> Original_targetListId, System.Nullable<long> Original_ruleGroupId, System.Nullable<int> Original_urlKey, System.Nullable<int> Original_ruleType, System.Nullable<int> Original_ruleOperator, string Original_ruleValue) {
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

#pragma warning restore 1591
