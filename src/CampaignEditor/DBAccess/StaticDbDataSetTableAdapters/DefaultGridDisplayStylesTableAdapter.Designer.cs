#pragma warning disable 1591

namespace CampaignEditor.DBAccess.StaticDbDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class DefaultGridDisplayStylesTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public DefaultGridDisplayStylesTableAdapter() {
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
        internal global::System.Data.SQLite.SQLiteConnection Connection {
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
            tableMapping.DataSetTable = "DefaultGridDisplayStyles";
            tableMapping.ColumnMappings.Add("gridId", "gridId");
            tableMapping.ColumnMappings.Add("gridName", "gridName");
            tableMapping.ColumnMappings.Add("colName", "colName");
            tableMapping.ColumnMappings.Add("indispensable", "indispensable");
            tableMapping.ColumnMappings.Add("defaultOrder", "defaultOrder");
            tableMapping.ColumnMappings.Add("defaultWidth", "defaultWidth");
            tableMapping.ColumnMappings.Add("defaultVisible", "defaultVisible");
            tableMapping.ColumnMappings.Add("replaceCol", "replaceCol");
            tableMapping.ColumnMappings.Add("colClass", "colClass");
            tableMapping.ColumnMappings.Add("culture", "culture");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM [main].[sqlite_default_schema].[DefaultGridDisplayStyles] WHERE (([gridId] = @Original_gridId) AND ((@IsNull_gridName = 1 AND [gridName] IS NULL) OR ([gridName] = @Original_gridName)) AND ((@IsNull_colName = 1 AND [colName] IS NULL) OR ([colName] = @Original_colName)) AND ([indispensable] = @Original_indispensable) AND ([defaultOrder] = @Original_defaultOrder) AND ([defaultWidth] = @Original_defaultWidth) AND ([defaultVisible] = @Original_defaultVisible) AND ([replaceCol] = @Original_replaceCol) AND ([colClass] = @Original_colClass) AND ([culture] = @Original_culture))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_gridId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "gridId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_gridName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "gridName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_gridName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "gridName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_colName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "colName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_colName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "colName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_indispensable";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "indispensable";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_defaultOrder";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultOrder";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_defaultWidth";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultWidth";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_defaultVisible";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultVisible";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_replaceCol";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "replaceCol";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_colClass";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "colClass";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_culture";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "culture";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[DefaultGridDisplayStyles] ([gridId], [" +
                "gridName], [colName], [indispensable], [defaultOrder], [defaultWidth], [defaultV" +
                "isible], [replaceCol], [colClass], [culture]) VALUES (@gridId, @gridName, @colNa" +
                "me, @indispensable, @defaultOrder, @defaultWidth, @defaultVisible, @replaceCol, " +
                "@colClass, @culture)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@gridId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "gridId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@gridName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "gridName";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@colName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "colName";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@indispensable";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "indispensable";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@defaultOrder";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultOrder";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@defaultWidth";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultWidth";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@defaultVisible";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultVisible";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@replaceCol";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "replaceCol";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@colClass";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "colClass";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@culture";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "culture";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[DefaultGridDisplayStyles] SET [gridId] = @g" +
                "ridId, [gridName] = @gridName, [colName] = @colName, [indispensable] = @indispen" +
                "sable, [defaultOrder] = @defaultOrder, [defaultWidth] = @defaultWidth, [defaultV" +
                "isible] = @defaultVisible, [replaceCol] = @replaceCol, [colClass] = @colClass, [" +
                "culture] = @culture WHERE (([gridId] = @Original_gridId) AND ((@IsNull_gridName " +
                "= 1 AND [gridName] IS NULL) OR ([gridName] = @Original_gridName)) AND ((@IsNull_" +
                "colName = 1 AND [colName] IS NULL) OR ([colName] = @Original_colName)) AND ([ind" +
                "ispensable] = @Original_indispensable) AND ([defaultOrder] = @Original_defaultOr" +
                "der) AND ([defaultWidth] = @Original_defaultWidth) AND ([defaultVisible] = @Orig" +
                "inal_defaultVisible) AND ([replaceCol] = @Original_replaceCol) AND ([colClass] =" +
                " @Original_colClass) AND ([culture] = @Original_culture))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@gridId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "gridId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@gridName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "gridName";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@colName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "colName";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@indispensable";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "indispensable";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@defaultOrder";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultOrder";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@defaultWidth";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultWidth";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@defaultVisible";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultVisible";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@replaceCol";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "replaceCol";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@colClass";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "colClass";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@culture";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "culture";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_gridId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "gridId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_gridName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "gridName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_gridName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "gridName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_colName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "colName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_colName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "colName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_indispensable";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "indispensable";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_defaultOrder";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultOrder";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_defaultWidth";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultWidth";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_defaultVisible";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "defaultVisible";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_replaceCol";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "replaceCol";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_colClass";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "colClass";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_culture";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.Direction = global::System.Data.ParameterDirection.Input;
            parameter.SourceColumn = "culture";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = global::CampaignEditor.DBAccess.Properties.Settings.Default.StaticDBConnectionString1;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT            gridId, gridName, colName, indispensable, defaultOrder, defaultWidth, defaultVisible, replaceCol, colClass, culture\r\n" +
                "FROM              DefaultGridDisplayStyles\r\n" +
                "ORDER BY       gridId";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(StaticDbDataSet.DefaultGridDisplayStylesDataTable dataTable) {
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
        public virtual StaticDbDataSet.DefaultGridDisplayStylesDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            StaticDbDataSet.DefaultGridDisplayStylesDataTable dataTable = new StaticDbDataSet.DefaultGridDisplayStylesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(StaticDbDataSet.DefaultGridDisplayStylesDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(StaticDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "DefaultGridDisplayStyles");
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
    }
}

#pragma warning restore 1591
