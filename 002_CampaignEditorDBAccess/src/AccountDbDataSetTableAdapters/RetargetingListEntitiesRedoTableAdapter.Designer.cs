namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    /// <summary>
    ///RetargetingListEntitiesRedo テーブルの接続とコマンドを保持し、データの取得と保存を行います。
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class RetargetingListEntitiesRedoTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        private global::System.Data.SQLite.SQLiteConnection _connection;

        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public RetargetingListEntitiesRedoTableAdapter() {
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
            tableMapping.DataSetTable = "RetargetingListEntitiesRedo";
            tableMapping.ColumnMappings.Add("saveId", "saveId");
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("agreeDate", "agreeDate");
            tableMapping.ColumnMappings.Add("reviewStatus", "reviewStatus");
            tableMapping.ColumnMappings.Add("reviewRequestDate", "reviewRequestDate");
            tableMapping.ColumnMappings.Add("targetListId", "targetListId");
            tableMapping.ColumnMappings.Add("targetListType", "targetListType");
            tableMapping.ColumnMappings.Add("targetListName", "targetListName");
            tableMapping.ColumnMappings.Add("targetListDescription", "targetListDescription");
            tableMapping.ColumnMappings.Add("reachStorageStatus", "reachStorageStatus");
            tableMapping.ColumnMappings.Add("reachStorageSpan", "reachStorageSpan");
            tableMapping.ColumnMappings.Add("reach", "reach");
            tableMapping.ColumnMappings.Add("snippet", "snippet");
            tableMapping.ColumnMappings.Add("isAllVisitor", "isAllVisitor");
            tableMapping.ColumnMappings.Add("isDateSpecific", "isDateSpecific");
            tableMapping.ColumnMappings.Add("startDate", "startDate");
            tableMapping.ColumnMappings.Add("endDate", "endDate");
            tableMapping.ColumnMappings.Add("dlStartDate", "dlStartDate");
            tableMapping.ColumnMappings.Add("dlEndDate", "dlEndDate");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("targetListTrackId", "targetListTrackId");
            tableMapping.ColumnMappings.Add("owner", "owner");
            tableMapping.ColumnMappings.Add("closingReason", "closingReason");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[RetargetingListEntitiesRedo] WHERE (([saveId] = @Origina" +
                "l_saveId) AND ([id] = @Original_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accoun" +
                "tId] = @Original_accountId)) AND ((@IsNull_agreeDate = 1 AND [agreeDate] IS NULL) OR ([agreeDate] = " +
                "@Original_agreeDate)) AND ((@IsNull_reviewStatus = 1 AND [reviewStatus] IS NULL) OR ([reviewStatus] " +
                "= @Original_reviewStatus)) AND ((@IsNull_reviewRequestDate = 1 AND [reviewRequestDate] IS NULL) OR (" +
                "[reviewRequestDate] = @Original_reviewRequestDate)) AND ((@IsNull_targetListId = 1 AND [targetListId" +
                "] IS NULL) OR ([targetListId] = @Original_targetListId)) AND ((@IsNull_targetListType = 1 AND [targe" +
                "tListType] IS NULL) OR ([targetListType] = @Original_targetListType)) AND ((@IsNull_targetListName =" +
                " 1 AND [targetListName] IS NULL) OR ([targetListName] = @Original_targetListName)) AND ((@IsNull_tar" +
                "getListDescription = 1 AND [targetListDescription] IS NULL) OR ([targetListDescription] = @Original_" +
                "targetListDescription)) AND ((@IsNull_reachStorageStatus = 1 AND [reachStorageStatus] IS NULL) OR ([" +
                "reachStorageStatus] = @Original_reachStorageStatus)) AND ((@IsNull_reachStorageSpan = 1 AND [reachSt" +
                "orageSpan] IS NULL) OR ([reachStorageSpan] = @Original_reachStorageSpan)) AND ((@IsNull_reach = 1 AN" +
                "D [reach] IS NULL) OR ([reach] = @Original_reach)) AND ((@IsNull_snippet = 1 AND [snippet] IS NULL) " +
                "OR ([snippet] = @Original_snippet)) AND ((@IsNull_isAllVisitor = 1 AND [isAllVisitor] IS NULL) OR ([" +
                "isAllVisitor] = @Original_isAllVisitor)) AND ((@IsNull_isDateSpecific = 1 AND [isDateSpecific] IS NU" +
                "LL) OR ([isDateSpecific] = @Original_isDateSpecific)) AND ((@IsNull_startDate = 1 AND [startDate] IS" +
                " NULL) OR ([startDate] = @Original_startDate)) AND ((@IsNull_endDate = 1 AND [endDate] IS NULL) OR (" +
                "[endDate] = @Original_endDate)) AND ((@IsNull_dlStartDate = 1 AND [dlStartDate] IS NULL) OR ([dlStar" +
                "tDate] = @Original_dlStartDate)) AND ((@IsNull_dlEndDate = 1 AND [dlEndDate] IS NULL) OR ([dlEndDate" +
                "] = @Original_dlEndDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape" +
                ")) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_er" +
                "rorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)) AND ((@IsNull_dlDate = 1 AN" +
                "D [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_reflectedDate = 1 AND [reflected" +
                "Date] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_targetListTrackId = 1 A" +
                "ND [targetListTrackId] IS NULL) OR ([targetListTrackId] = @Original_targetListTrackId)) AND ((@IsNul" +
                "l_owner = 1 AND [owner] IS NULL) OR ([owner] = @Original_owner)) AND ((@IsNull_closingReason = 1 AND" +
                " [closingReason] IS NULL) OR ([closingReason] = @Original_closingReason)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_saveId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "saveId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_accountId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_agreeDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "agreeDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_agreeDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "agreeDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewRequestDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewRequestDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewRequestDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewRequestDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetListId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetListId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetListType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetListType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetListName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetListDescription";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListDescription";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetListDescription";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetListDescription";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reachStorageStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reachStorageStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reachStorageStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reachStorageStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reachStorageSpan";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reachStorageSpan";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reachStorageSpan";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "reachStorageSpan";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reach";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reach";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reach";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "reach";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_snippet";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "snippet";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_snippet";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "snippet";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_isAllVisitor";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isAllVisitor";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_isAllVisitor";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isAllVisitor";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_isDateSpecific";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isDateSpecific";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_isDateSpecific";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isDateSpecific";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_startDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_startDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "startDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_endDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_endDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "endDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlStartDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlStartDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlStartDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlStartDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlEndDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlEndDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlEndDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlEndDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlDate";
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
            parameter.ParameterName = "@IsNull_reflectedDate";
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
            parameter.ParameterName = "@IsNull_targetListTrackId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetListTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetListTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_owner";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "owner";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_owner";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "owner";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_closingReason";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "closingReason";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_closingReason";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "closingReason";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[RetargetingListEntitiesRedo] ([id], [accountId], [agreeD" +
                "ate], [reviewStatus], [reviewRequestDate], [targetListId], [targetListType], [targetListName], [targ" +
                "etListDescription], [reachStorageStatus], [reachStorageSpan], [reach], [snippet], [isAllVisitor], [i" +
                "sDateSpecific], [startDate], [endDate], [dlStartDate], [dlEndDate], [shape], [status], [errorBit], [" +
                "dlDate], [reflectedDate], [targetListTrackId], [owner], [closingReason]) VALUES (@id, @accountId, @a" +
                "greeDate, @reviewStatus, @reviewRequestDate, @targetListId, @targetListType, @targetListName, @targe" +
                "tListDescription, @reachStorageStatus, @reachStorageSpan, @reach, @snippet, @isAllVisitor, @isDateSp" +
                "ecific, @startDate, @endDate, @dlStartDate, @dlEndDate, @shape, @status, @errorBit, @dlDate, @reflec" +
                "tedDate, @targetListTrackId, @owner, @closingReason)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@agreeDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "agreeDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewRequestDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewRequestDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetListId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetListType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetListName";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetListDescription";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetListDescription";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reachStorageStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reachStorageStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reachStorageSpan";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "reachStorageSpan";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reach";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "reach";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@snippet";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "snippet";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@isAllVisitor";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isAllVisitor";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@isDateSpecific";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isDateSpecific";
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
            parameter.ParameterName = "@dlStartDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlStartDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlEndDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlEndDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reflectedDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reflectedDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetListTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetListTrackId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@owner";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "owner";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@closingReason";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "closingReason";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[RetargetingListEntitiesRedo] SET [id] = @id, [accountId] = @a" +
                "ccountId, [agreeDate] = @agreeDate, [reviewStatus] = @reviewStatus, [reviewRequestDate] = @reviewReq" +
                "uestDate, [targetListId] = @targetListId, [targetListType] = @targetListType, [targetListName] = @ta" +
                "rgetListName, [targetListDescription] = @targetListDescription, [reachStorageStatus] = @reachStorage" +
                "Status, [reachStorageSpan] = @reachStorageSpan, [reach] = @reach, [snippet] = @snippet, [isAllVisito" +
                "r] = @isAllVisitor, [isDateSpecific] = @isDateSpecific, [startDate] = @startDate, [endDate] = @endDa" +
                "te, [dlStartDate] = @dlStartDate, [dlEndDate] = @dlEndDate, [shape] = @shape, [status] = @status, [e" +
                "rrorBit] = @errorBit, [dlDate] = @dlDate, [reflectedDate] = @reflectedDate, [targetListTrackId] = @t" +
                "argetListTrackId, [owner] = @owner, [closingReason] = @closingReason WHERE (([saveId] = @Original_sa" +
                "veId) AND ([id] = @Original_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId]" +
                " = @Original_accountId)) AND ((@IsNull_agreeDate = 1 AND [agreeDate] IS NULL) OR ([agreeDate] = @Ori" +
                "ginal_agreeDate)) AND ((@IsNull_reviewStatus = 1 AND [reviewStatus] IS NULL) OR ([reviewStatus] = @O" +
                "riginal_reviewStatus)) AND ((@IsNull_reviewRequestDate = 1 AND [reviewRequestDate] IS NULL) OR ([rev" +
                "iewRequestDate] = @Original_reviewRequestDate)) AND ((@IsNull_targetListId = 1 AND [targetListId] IS" +
                " NULL) OR ([targetListId] = @Original_targetListId)) AND ((@IsNull_targetListType = 1 AND [targetLis" +
                "tType] IS NULL) OR ([targetListType] = @Original_targetListType)) AND ((@IsNull_targetListName = 1 A" +
                "ND [targetListName] IS NULL) OR ([targetListName] = @Original_targetListName)) AND ((@IsNull_targetL" +
                "istDescription = 1 AND [targetListDescription] IS NULL) OR ([targetListDescription] = @Original_targ" +
                "etListDescription)) AND ((@IsNull_reachStorageStatus = 1 AND [reachStorageStatus] IS NULL) OR ([reac" +
                "hStorageStatus] = @Original_reachStorageStatus)) AND ((@IsNull_reachStorageSpan = 1 AND [reachStorag" +
                "eSpan] IS NULL) OR ([reachStorageSpan] = @Original_reachStorageSpan)) AND ((@IsNull_reach = 1 AND [r" +
                "each] IS NULL) OR ([reach] = @Original_reach)) AND ((@IsNull_snippet = 1 AND [snippet] IS NULL) OR (" +
                "[snippet] = @Original_snippet)) AND ((@IsNull_isAllVisitor = 1 AND [isAllVisitor] IS NULL) OR ([isAl" +
                "lVisitor] = @Original_isAllVisitor)) AND ((@IsNull_isDateSpecific = 1 AND [isDateSpecific] IS NULL) " +
                "OR ([isDateSpecific] = @Original_isDateSpecific)) AND ((@IsNull_startDate = 1 AND [startDate] IS NUL" +
                "L) OR ([startDate] = @Original_startDate)) AND ((@IsNull_endDate = 1 AND [endDate] IS NULL) OR ([end" +
                "Date] = @Original_endDate)) AND ((@IsNull_dlStartDate = 1 AND [dlStartDate] IS NULL) OR ([dlStartDat" +
                "e] = @Original_dlStartDate)) AND ((@IsNull_dlEndDate = 1 AND [dlEndDate] IS NULL) OR ([dlEndDate] = " +
                "@Original_dlEndDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) A" +
                "ND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_errorB" +
                "it = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)) AND ((@IsNull_dlDate = 1 AND [d" +
                "lDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate" +
                "] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_targetListTrackId = 1 AND [" +
                "targetListTrackId] IS NULL) OR ([targetListTrackId] = @Original_targetListTrackId)) AND ((@IsNull_ow" +
                "ner = 1 AND [owner] IS NULL) OR ([owner] = @Original_owner)) AND ((@IsNull_closingReason = 1 AND [cl" +
                "osingReason] IS NULL) OR ([closingReason] = @Original_closingReason)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@agreeDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "agreeDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewRequestDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewRequestDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetListId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetListType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetListName";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetListDescription";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetListDescription";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reachStorageStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reachStorageStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reachStorageSpan";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "reachStorageSpan";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reach";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "reach";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@snippet";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "snippet";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@isAllVisitor";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isAllVisitor";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@isDateSpecific";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isDateSpecific";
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
            parameter.ParameterName = "@dlStartDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlStartDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlEndDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlEndDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reflectedDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reflectedDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetListTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetListTrackId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@owner";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "owner";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@closingReason";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "closingReason";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_saveId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "saveId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_accountId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_agreeDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "agreeDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_agreeDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "agreeDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewRequestDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewRequestDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewRequestDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewRequestDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetListId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetListId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetListType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetListType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetListName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetListDescription";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListDescription";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetListDescription";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetListDescription";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reachStorageStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reachStorageStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reachStorageStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reachStorageStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reachStorageSpan";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reachStorageSpan";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reachStorageSpan";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "reachStorageSpan";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reach";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reach";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reach";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "reach";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_snippet";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "snippet";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_snippet";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "snippet";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_isAllVisitor";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isAllVisitor";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_isAllVisitor";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isAllVisitor";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_isDateSpecific";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isDateSpecific";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_isDateSpecific";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "isDateSpecific";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_startDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_startDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "startDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_endDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_endDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "endDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlStartDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlStartDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlStartDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlStartDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlEndDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlEndDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlEndDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlEndDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlDate";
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
            parameter.ParameterName = "@IsNull_reflectedDate";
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
            parameter.ParameterName = "@IsNull_targetListTrackId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetListTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetListTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetListTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_owner";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "owner";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_owner";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "owner";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_closingReason";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "closingReason";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_closingReason";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "closingReason";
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
            this._commandCollection[0].CommandText = "SELECT saveId, id, accountId, agreeDate, reviewStatus, reviewRequestDate, targetListId, targetListTy" +
                "pe, targetListName, targetListDescription, reachStorageStatus, reachStorageSpan, reach, snippet, isA" +
                "llVisitor, isDateSpecific, startDate, endDate, dlStartDate, dlEndDate, shape, status, errorBit, dlDa" +
                "te, reflectedDate, targetListTrackId, owner, closingReason FROM RetargetingListEntitiesRedo";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.RetargetingListEntitiesRedoDataTable dataTable) {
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
        public virtual AccountDbDataSet.RetargetingListEntitiesRedoDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.RetargetingListEntitiesRedoDataTable dataTable = new AccountDbDataSet.RetargetingListEntitiesRedoDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.RetargetingListEntitiesRedoDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "RetargetingListEntitiesRedo");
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
