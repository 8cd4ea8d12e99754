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
    public class AccountEntitiesTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public AccountEntitiesTableAdapter() {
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
                        this.CommandCollection[i].Connection = value;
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
            tableMapping.DataSetTable = "AccountEntities";
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("accountName", "accountName");
            tableMapping.ColumnMappings.Add("accountType", "accountType");
            tableMapping.ColumnMappings.Add("accountStatus", "accountStatus");
            tableMapping.ColumnMappings.Add("deliveryStatus", "deliveryStatus");
            tableMapping.ColumnMappings.Add("amount", "amount");
            tableMapping.ColumnMappings.Add("limitChargeType", "limitChargeType");
            tableMapping.ColumnMappings.Add("startDate", "startDate");
            tableMapping.ColumnMappings.Add("endDate", "endDate");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("status", "status");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM [main].[sqlite_default_schema].[AccountEntities] WHERE (([accountId] = @Original_accountId) AND ([accountName] = @Original_accountName) AND ([accountType] = @Original_accountType) AND ([accountStatus] = @Original_accountStatus) AND ([deliveryStatus] = @Original_deliveryStatus) AND ([amount] = @Original_amount) AND ([limitChargeType] = @Original_limitChargeType) AND ([startDate] = @Original_startDate) AND ([endDate] = @Original_endDate) AND ([dlDate] = @Original_dlDate) AND ([status] = @Original_status))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "accountName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_deliveryStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_amount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "amount";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_limitChargeType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "limitChargeType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_startDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "startDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_endDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "endDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[AccountEntities] ([accountId], [accountNam" +
                "e], [accountType], [accountStatus], [deliveryStatus], [amount], [limitChargeType]" +
                ", [startDate], [endDate], [dlDate], [status]) VALUES (@accountId, @accountName, " +
                "@accountType, @accountStatus, @deliveryStatus, @amount, @limitChargeType, @start" +
                "Date, @endDate, @dlDate, @status)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "accountName";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@deliveryStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@amount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "amount";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@limitChargeType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "limitChargeType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@startDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "startDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@endDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "endDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE [main].[sqlite_default_schema].[AccountEntities] SET [accountId] = @accountId, [accountName] = @accountName, [accountType] = @accountType, [accountStatus] = @accountStatus, [deliveryStatus] = @deliveryStatus, [amount] = @amount, [limitChargeType] = @limitChargeType, [startDate] = @startDate, [endDate] = @endDate, [dlDate] = @dlDate, [status] = @status WHERE (([accountId] = @Original_accountId) AND ([accountName] = @Original_accountName) AND ([accountType] = @Original_accountType) AND ([accountStatus] = @Original_accountStatus) AND ([deliveryStatus] = @Original_deliveryStatus) AND ([amount] = @Original_amount) AND ([limitChargeType] = @Original_limitChargeType) AND ([startDate] = @Original_startDate) AND ([endDate] = @Original_endDate) AND ([dlDate] = @Original_dlDate) AND ([status] = @Original_status))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "accountName";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@deliveryStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@amount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "amount";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@limitChargeType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "limitChargeType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@startDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "startDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@endDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "endDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "accountName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_deliveryStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_amount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "amount";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_limitChargeType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "limitChargeType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_startDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "startDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_endDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "endDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = CampaignEditor.DBAccess.Properties.Settings.Default.AccountDBConnectionString8;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT            AccountEntities.*\r\nFROM              AccountEntities";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.AccountEntitiesDataTable dataTable) {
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
        public virtual AccountDbDataSet.AccountEntitiesDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.AccountEntitiesDataTable dataTable = new AccountDbDataSet.AccountEntitiesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.AccountEntitiesDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "AccountEntities");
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
        public virtual int Delete(long Original_accountId, string Original_accountName, int Original_accountType, int Original_accountStatus, int Original_deliveryStatus, long Original_amount, int Original_limitChargeType, string Original_startDate, string Original_endDate, string Original_dlDate, int Original_status) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((long)(Original_accountId));
            if ((Original_accountName == null)) {
                throw new global::System.ArgumentNullException("Original_accountName");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((string)(Original_accountName));
            }
            this.Adapter.DeleteCommand.Parameters[2].Value = ((int)(Original_accountType));
            this.Adapter.DeleteCommand.Parameters[3].Value = ((int)(Original_accountStatus));
            this.Adapter.DeleteCommand.Parameters[4].Value = ((int)(Original_deliveryStatus));
            this.Adapter.DeleteCommand.Parameters[5].Value = ((long)(Original_amount));
            this.Adapter.DeleteCommand.Parameters[6].Value = ((int)(Original_limitChargeType));
            if ((Original_startDate == null)) {
                throw new global::System.ArgumentNullException("Original_startDate");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((string)(Original_startDate));
            }
            if ((Original_endDate == null)) {
                throw new global::System.ArgumentNullException("Original_endDate");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[8].Value = ((string)(Original_endDate));
            }
            if ((Original_dlDate == null)) {
                throw new global::System.ArgumentNullException("Original_dlDate");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((string)(Original_dlDate));
            }
            this.Adapter.DeleteCommand.Parameters[10].Value = ((int)(Original_status));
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
        public virtual int Insert(long accountId, string accountName, int accountType, int accountStatus, int deliveryStatus, long amount, int limitChargeType, string startDate, string endDate, string dlDate, int status) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((long)(accountId));
            if ((accountName == null)) {
                throw new global::System.ArgumentNullException("accountName");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(accountName));
            }
            this.Adapter.InsertCommand.Parameters[2].Value = ((int)(accountType));
            this.Adapter.InsertCommand.Parameters[3].Value = ((int)(accountStatus));
            this.Adapter.InsertCommand.Parameters[4].Value = ((int)(deliveryStatus));
            this.Adapter.InsertCommand.Parameters[5].Value = ((long)(amount));
            this.Adapter.InsertCommand.Parameters[6].Value = ((int)(limitChargeType));
            if ((startDate == null)) {
                throw new global::System.ArgumentNullException("startDate");
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(startDate));
            }
            if ((endDate == null)) {
                throw new global::System.ArgumentNullException("endDate");
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(endDate));
            }
            if ((dlDate == null)) {
                throw new global::System.ArgumentNullException("dlDate");
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(dlDate));
            }
            this.Adapter.InsertCommand.Parameters[10].Value = ((int)(status));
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
        public virtual int Update(long accountId, string accountName, int accountType, int accountStatus, int deliveryStatus, long amount, int limitChargeType, string startDate, string endDate, string dlDate, int status, long Original_accountId, string Original_accountName, int Original_accountType, int Original_accountStatus, int Original_deliveryStatus, long Original_amount, int Original_limitChargeType, string Original_startDate, string Original_endDate, string Original_dlDate, int Original_status) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((long)(accountId));
            if ((accountName == null)) {
                throw new global::System.ArgumentNullException("accountName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(accountName));
            }
            this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(accountType));
            this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(accountStatus));
            this.Adapter.UpdateCommand.Parameters[4].Value = ((int)(deliveryStatus));
            this.Adapter.UpdateCommand.Parameters[5].Value = ((long)(amount));
            this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(limitChargeType));
            if ((startDate == null)) {
                throw new global::System.ArgumentNullException("startDate");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(startDate));
            }
            if ((endDate == null)) {
                throw new global::System.ArgumentNullException("endDate");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(endDate));
            }
            if ((dlDate == null)) {
                throw new global::System.ArgumentNullException("dlDate");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(dlDate));
            }
            this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(status));
            this.Adapter.UpdateCommand.Parameters[11].Value = ((long)(Original_accountId));
            if ((Original_accountName == null)) {
                throw new global::System.ArgumentNullException("Original_accountName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(Original_accountName));
            }
            this.Adapter.UpdateCommand.Parameters[13].Value = ((int)(Original_accountType));
            this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(Original_accountStatus));
            this.Adapter.UpdateCommand.Parameters[15].Value = ((int)(Original_deliveryStatus));
            this.Adapter.UpdateCommand.Parameters[16].Value = ((long)(Original_amount));
            this.Adapter.UpdateCommand.Parameters[17].Value = ((int)(Original_limitChargeType));
            if ((Original_startDate == null)) {
                throw new global::System.ArgumentNullException("Original_startDate");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(Original_startDate));
            }
            if ((Original_endDate == null)) {
                throw new global::System.ArgumentNullException("Original_endDate");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(Original_endDate));
            }
            if ((Original_dlDate == null)) {
                throw new global::System.ArgumentNullException("Original_dlDate");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(Original_dlDate));
            }
            this.Adapter.UpdateCommand.Parameters[21].Value = ((int)(Original_status));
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string accountName, int accountType, int accountStatus, int deliveryStatus, long amount, int limitChargeType, string startDate, string endDate, string dlDate, int status, long Original_accountId, string Original_accountName, int Original_accountType, int Original_accountStatus, int Original_deliveryStatus, long Original_amount, int Original_limitChargeType, string Original_startDate, string Original_endDate, string Original_dlDate, int Original_status) {
            return this.Update(Original_accountId, accountName, accountType, accountStatus, deliveryStatus, amount, limitChargeType, startDate, endDate, dlDate, status, Original_accountId, Original_accountName, Original_accountType, Original_accountStatus, Original_deliveryStatus, Original_amount, Original_limitChargeType, Original_startDate, Original_endDate, Original_dlDate, Original_status);
        }
    }
}
