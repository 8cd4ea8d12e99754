namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    /// <summary>
    ///CampaignTargetEntitiesRedo テーブルの接続とコマンドを保持し、データの取得と保存を行います。
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class CampaignTargetEntitiesRedoTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        private global::System.Data.SQLite.SQLiteConnection _connection;

        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public CampaignTargetEntitiesRedoTableAdapter() {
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
            tableMapping.DataSetTable = "CampaignTargetEntitiesRedo";
            tableMapping.ColumnMappings.Add("saveId", "saveId");
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("campaignId", "campaignId");
            tableMapping.ColumnMappings.Add("targetType", "targetType");
            tableMapping.ColumnMappings.Add("targetId", "targetId");
            tableMapping.ColumnMappings.Add("dayOfWeek", "dayOfWeek");
            tableMapping.ColumnMappings.Add("startHour", "startHour");
            tableMapping.ColumnMappings.Add("startMinute", "startMinute");
            tableMapping.ColumnMappings.Add("endHour", "endHour");
            tableMapping.ColumnMappings.Add("endMinute", "endMinute");
            tableMapping.ColumnMappings.Add("excluded", "excluded");
            tableMapping.ColumnMappings.Add("provinceCode", "provinceCode");
            tableMapping.ColumnMappings.Add("networkCoverageType", "networkCoverageType");
            tableMapping.ColumnMappings.Add("platformName", "platformName");
            tableMapping.ColumnMappings.Add("bidMultiplier", "bidMultiplier");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("errorColumnInfo", "errorColumnInfo");
            tableMapping.ColumnMappings.Add("targetingStatus", "targetingStatus");
            tableMapping.ColumnMappings.Add("mutateFlg", "mutateFlg");
            tableMapping.ColumnMappings.Add("responseTargetId", "responseTargetId");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[CampaignTargetEntitiesRedo] WHERE (([saveId] = @Original" +
                "_saveId) AND ([id] = @Original_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([account" +
                "Id] = @Original_accountId)) AND ((@IsNull_campaignId = 1 AND [campaignId] IS NULL) OR ([campaignId] " +
                "= @Original_campaignId)) AND ((@IsNull_targetType = 1 AND [targetType] IS NULL) OR ([targetType] = @" +
                "Original_targetType)) AND ((@IsNull_targetId = 1 AND [targetId] IS NULL) OR ([targetId] = @Original_" +
                "targetId)) AND ((@IsNull_dayOfWeek = 1 AND [dayOfWeek] IS NULL) OR ([dayOfWeek] = @Original_dayOfWee" +
                "k)) AND ((@IsNull_startHour = 1 AND [startHour] IS NULL) OR ([startHour] = @Original_startHour)) AND" +
                " ((@IsNull_startMinute = 1 AND [startMinute] IS NULL) OR ([startMinute] = @Original_startMinute)) AN" +
                "D ((@IsNull_endHour = 1 AND [endHour] IS NULL) OR ([endHour] = @Original_endHour)) AND ((@IsNull_end" +
                "Minute = 1 AND [endMinute] IS NULL) OR ([endMinute] = @Original_endMinute)) AND ((@IsNull_excluded =" +
                " 1 AND [excluded] IS NULL) OR ([excluded] = @Original_excluded)) AND ((@IsNull_provinceCode = 1 AND " +
                "[provinceCode] IS NULL) OR ([provinceCode] = @Original_provinceCode)) AND ((@IsNull_networkCoverageT" +
                "ype = 1 AND [networkCoverageType] IS NULL) OR ([networkCoverageType] = @Original_networkCoverageType" +
                ")) AND ((@IsNull_platformName = 1 AND [platformName] IS NULL) OR ([platformName] = @Original_platfor" +
                "mName)) AND ((@IsNull_bidMultiplier = 1 AND [bidMultiplier] IS NULL) OR ([bidMultiplier] = @Original" +
                "_bidMultiplier)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AN" +
                "D ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 " +
                "AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflect" +
                "edDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorColumnInfo = 1 A" +
                "ND [errorColumnInfo] IS NULL) OR ([errorColumnInfo] = @Original_errorColumnInfo)) AND ((@IsNull_targ" +
                "etingStatus = 1 AND [targetingStatus] IS NULL) OR ([targetingStatus] = @Original_targetingStatus)) A" +
                "ND ((@IsNull_mutateFlg = 1 AND [mutateFlg] IS NULL) OR ([mutateFlg] = @Original_mutateFlg)) AND ((@I" +
                "sNull_responseTargetId = 1 AND [responseTargetId] IS NULL) OR ([responseTargetId] = @Original_respon" +
                "seTargetId)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)" +
                "))";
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
            parameter.ParameterName = "@IsNull_campaignId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_campaignId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "campaignId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dayOfWeek";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dayOfWeek";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dayOfWeek";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dayOfWeek";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_startHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startHour";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_startHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startHour";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_startMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startMinute";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_startMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startMinute";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_endHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endHour";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_endHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endHour";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_endMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endMinute";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_endMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endMinute";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_excluded";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "excluded";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_excluded";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "excluded";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_provinceCode";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "provinceCode";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_provinceCode";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "provinceCode";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_networkCoverageType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "networkCoverageType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_networkCoverageType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "networkCoverageType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_platformName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "platformName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_platformName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "platformName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_bidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidMultiplier";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_bidMultiplier";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "bidMultiplier";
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
            parameter.ParameterName = "@IsNull_errorColumnInfo";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorColumnInfo";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_errorColumnInfo";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorColumnInfo";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_mutateFlg";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "mutateFlg";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_mutateFlg";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "mutateFlg";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_responseTargetId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "responseTargetId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_responseTargetId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "responseTargetId";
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
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[CampaignTargetEntitiesRedo] ([id], [accountId], [campaig" +
                "nId], [targetType], [targetId], [dayOfWeek], [startHour], [startMinute], [endHour], [endMinute], [ex" +
                "cluded], [provinceCode], [networkCoverageType], [platformName], [bidMultiplier], [dlDate], [shape], " +
                "[status], [reflectedDate], [errorColumnInfo], [targetingStatus], [mutateFlg], [responseTargetId], [e" +
                "rrorBit]) VALUES (@id, @accountId, @campaignId, @targetType, @targetId, @dayOfWeek, @startHour, @sta" +
                "rtMinute, @endHour, @endMinute, @excluded, @provinceCode, @networkCoverageType, @platformName, @bidM" +
                "ultiplier, @dlDate, @shape, @status, @reflectedDate, @errorColumnInfo, @targetingStatus, @mutateFlg," +
                " @responseTargetId, @errorBit)";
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
            parameter.ParameterName = "@campaignId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "campaignId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dayOfWeek";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dayOfWeek";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@startHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startHour";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@startMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startMinute";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@endHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endHour";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@endMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endMinute";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@excluded";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "excluded";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@provinceCode";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "provinceCode";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@networkCoverageType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "networkCoverageType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@platformName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "platformName";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bidMultiplier";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "bidMultiplier";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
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
            parameter.ParameterName = "@reflectedDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reflectedDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorColumnInfo";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorColumnInfo";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@mutateFlg";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "mutateFlg";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@responseTargetId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "responseTargetId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[CampaignTargetEntitiesRedo] SET [id] = @id, [accountId] = @ac" +
                "countId, [campaignId] = @campaignId, [targetType] = @targetType, [targetId] = @targetId, [dayOfWeek]" +
                " = @dayOfWeek, [startHour] = @startHour, [startMinute] = @startMinute, [endHour] = @endHour, [endMin" +
                "ute] = @endMinute, [excluded] = @excluded, [provinceCode] = @provinceCode, [networkCoverageType] = @" +
                "networkCoverageType, [platformName] = @platformName, [bidMultiplier] = @bidMultiplier, [dlDate] = @d" +
                "lDate, [shape] = @shape, [status] = @status, [reflectedDate] = @reflectedDate, [errorColumnInfo] = @" +
                "errorColumnInfo, [targetingStatus] = @targetingStatus, [mutateFlg] = @mutateFlg, [responseTargetId] " +
                "= @responseTargetId, [errorBit] = @errorBit WHERE (([saveId] = @Original_saveId) AND ([id] = @Origin" +
                "al_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId)) " +
                "AND ((@IsNull_campaignId = 1 AND [campaignId] IS NULL) OR ([campaignId] = @Original_campaignId)) AND" +
                " ((@IsNull_targetType = 1 AND [targetType] IS NULL) OR ([targetType] = @Original_targetType)) AND ((" +
                "@IsNull_targetId = 1 AND [targetId] IS NULL) OR ([targetId] = @Original_targetId)) AND ((@IsNull_day" +
                "OfWeek = 1 AND [dayOfWeek] IS NULL) OR ([dayOfWeek] = @Original_dayOfWeek)) AND ((@IsNull_startHour " +
                "= 1 AND [startHour] IS NULL) OR ([startHour] = @Original_startHour)) AND ((@IsNull_startMinute = 1 A" +
                "ND [startMinute] IS NULL) OR ([startMinute] = @Original_startMinute)) AND ((@IsNull_endHour = 1 AND " +
                "[endHour] IS NULL) OR ([endHour] = @Original_endHour)) AND ((@IsNull_endMinute = 1 AND [endMinute] I" +
                "S NULL) OR ([endMinute] = @Original_endMinute)) AND ((@IsNull_excluded = 1 AND [excluded] IS NULL) O" +
                "R ([excluded] = @Original_excluded)) AND ((@IsNull_provinceCode = 1 AND [provinceCode] IS NULL) OR (" +
                "[provinceCode] = @Original_provinceCode)) AND ((@IsNull_networkCoverageType = 1 AND [networkCoverage" +
                "Type] IS NULL) OR ([networkCoverageType] = @Original_networkCoverageType)) AND ((@IsNull_platformNam" +
                "e = 1 AND [platformName] IS NULL) OR ([platformName] = @Original_platformName)) AND ((@IsNull_bidMul" +
                "tiplier = 1 AND [bidMultiplier] IS NULL) OR ([bidMultiplier] = @Original_bidMultiplier)) AND ((@IsNu" +
                "ll_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [s" +
                "hape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([s" +
                "tatus] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflec" +
                "tedDate] = @Original_reflectedDate)) AND ((@IsNull_errorColumnInfo = 1 AND [errorColumnInfo] IS NULL" +
                ") OR ([errorColumnInfo] = @Original_errorColumnInfo)) AND ((@IsNull_targetingStatus = 1 AND [targeti" +
                "ngStatus] IS NULL) OR ([targetingStatus] = @Original_targetingStatus)) AND ((@IsNull_mutateFlg = 1 A" +
                "ND [mutateFlg] IS NULL) OR ([mutateFlg] = @Original_mutateFlg)) AND ((@IsNull_responseTargetId = 1 A" +
                "ND [responseTargetId] IS NULL) OR ([responseTargetId] = @Original_responseTargetId)) AND ((@IsNull_e" +
                "rrorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)))";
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
            parameter.ParameterName = "@campaignId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "campaignId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dayOfWeek";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dayOfWeek";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@startHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startHour";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@startMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startMinute";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@endHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endHour";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@endMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endMinute";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@excluded";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "excluded";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@provinceCode";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "provinceCode";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@networkCoverageType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "networkCoverageType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@platformName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "platformName";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bidMultiplier";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "bidMultiplier";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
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
            parameter.ParameterName = "@reflectedDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reflectedDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorColumnInfo";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorColumnInfo";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@mutateFlg";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "mutateFlg";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@responseTargetId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "responseTargetId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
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
            parameter.ParameterName = "@IsNull_campaignId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_campaignId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "campaignId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dayOfWeek";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dayOfWeek";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dayOfWeek";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dayOfWeek";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_startHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startHour";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_startHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startHour";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_startMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startMinute";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_startMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "startMinute";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_endHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endHour";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_endHour";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endHour";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_endMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endMinute";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_endMinute";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "endMinute";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_excluded";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "excluded";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_excluded";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "excluded";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_provinceCode";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "provinceCode";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_provinceCode";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "provinceCode";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_networkCoverageType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "networkCoverageType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_networkCoverageType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "networkCoverageType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_platformName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "platformName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_platformName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "platformName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_bidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidMultiplier";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_bidMultiplier";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "bidMultiplier";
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
            parameter.ParameterName = "@IsNull_errorColumnInfo";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorColumnInfo";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_errorColumnInfo";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorColumnInfo";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_mutateFlg";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "mutateFlg";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_mutateFlg";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "mutateFlg";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_responseTargetId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "responseTargetId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_responseTargetId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "responseTargetId";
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
            this._commandCollection[0].CommandText = "SELECT saveId, id, accountId, campaignId, targetType, targetId, dayOfWeek, startHour, startMinute, e" +
                "ndHour, endMinute, excluded, provinceCode, networkCoverageType, platformName, bidMultiplier, dlDate," +
                " shape, status, reflectedDate, errorColumnInfo, targetingStatus, mutateFlg, responseTargetId, errorB" +
                "it FROM CampaignTargetEntitiesRedo";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.CampaignTargetEntitiesRedoDataTable dataTable) {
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
        public virtual AccountDbDataSet.CampaignTargetEntitiesRedoDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.CampaignTargetEntitiesRedoDataTable dataTable = new AccountDbDataSet.CampaignTargetEntitiesRedoDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.CampaignTargetEntitiesRedoDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "CampaignTargetEntitiesRedo");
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
