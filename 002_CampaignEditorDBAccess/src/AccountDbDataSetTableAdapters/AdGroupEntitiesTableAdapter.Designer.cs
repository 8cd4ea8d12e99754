namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    /// <summary>
    ///AdGroupEntities テーブルの接続とコマンドを保持し、データの取得と保存を行います。
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class AdGroupEntitiesTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        private global::System.Data.SQLite.SQLiteConnection _connection;

        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public AdGroupEntitiesTableAdapter() {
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
            tableMapping.DataSetTable = "AdGroupEntities";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("campaignId", "campaignId");
            tableMapping.ColumnMappings.Add("adGroupId", "adGroupId");
            tableMapping.ColumnMappings.Add("adGroupName", "adGroupName");
            tableMapping.ColumnMappings.Add("userStatus", "userStatus");
            tableMapping.ColumnMappings.Add("biddingStrategyType", "biddingStrategyType");
            tableMapping.ColumnMappings.Add("keywordMaxCpc", "keywordMaxCpc");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("platformType", "platformType");
            tableMapping.ColumnMappings.Add("bidMultiplier", "bidMultiplier");
            tableMapping.ColumnMappings.Add("type", "type");
            tableMapping.ColumnMappings.Add("errorColumnInfo", "errorColumnInfo");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            tableMapping.ColumnMappings.Add("adGroupTrackId", "adGroupTrackId");
            tableMapping.ColumnMappings.Add("trackingUrl", "trackingUrl");
            tableMapping.ColumnMappings.Add("customParameters", "customParameters");
            tableMapping.ColumnMappings.Add("urlApprovalStatus", "urlApprovalStatus");
            tableMapping.ColumnMappings.Add("disapprovalReasonCodes", "disapprovalReasonCodes");
            tableMapping.ColumnMappings.Add("biddingStrategyId", "biddingStrategyId");
            tableMapping.ColumnMappings.Add("dlBiddingStrategyType", "dlBiddingStrategyType");
            tableMapping.ColumnMappings.Add("reviewTrackingUrl", "reviewTrackingUrl");
            tableMapping.ColumnMappings.Add("reviewCustomParameters", "reviewCustomParameters");
            tableMapping.ColumnMappings.Add("targetAll", "targetAll");
            tableMapping.ColumnMappings.Add("tabletBidMultiplier", "tabletBidMultiplier");
            tableMapping.ColumnMappings.Add("desktopBidMultiplier", "desktopBidMultiplier");
            tableMapping.ColumnMappings.Add("adServingOptimizationStatus", "adServingOptimizationStatus");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[AdGroupEntities] WHERE (([id] = @Original_id) AND ((@IsN" +
                "ull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@IsNull_cam" +
                "paignId = 1 AND [campaignId] IS NULL) OR ([campaignId] = @Original_campaignId)) AND ((@IsNull_adGrou" +
                "pId = 1 AND [adGroupId] IS NULL) OR ([adGroupId] = @Original_adGroupId)) AND ((@IsNull_adGroupName =" +
                " 1 AND [adGroupName] IS NULL) OR ([adGroupName] = @Original_adGroupName)) AND ((@IsNull_userStatus =" +
                " 1 AND [userStatus] IS NULL) OR ([userStatus] = @Original_userStatus)) AND ((@IsNull_biddingStrategy" +
                "Type = 1 AND [biddingStrategyType] IS NULL) OR ([biddingStrategyType] = @Original_biddingStrategyTyp" +
                "e)) AND ((@IsNull_keywordMaxCpc = 1 AND [keywordMaxCpc] IS NULL) OR ([keywordMaxCpc] = @Original_key" +
                "wordMaxCpc)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((" +
                "@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND " +
                "[status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDa" +
                "te] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_platformType = 1 AND [pla" +
                "tformType] IS NULL) OR ([platformType] = @Original_platformType)) AND ((@IsNull_bidMultiplier = 1 AN" +
                "D [bidMultiplier] IS NULL) OR ([bidMultiplier] = @Original_bidMultiplier)) AND ((@IsNull_type = 1 AN" +
                "D [type] IS NULL) OR ([type] = @Original_type)) AND ((@IsNull_errorColumnInfo = 1 AND [errorColumnIn" +
                "fo] IS NULL) OR ([errorColumnInfo] = @Original_errorColumnInfo)) AND ((@IsNull_errorBit = 1 AND [err" +
                "orBit] IS NULL) OR ([errorBit] = @Original_errorBit)) AND ((@IsNull_adGroupTrackId = 1 AND [adGroupT" +
                "rackId] IS NULL) OR ([adGroupTrackId] = @Original_adGroupTrackId)) AND ((@IsNull_trackingUrl = 1 AND" +
                " [trackingUrl] IS NULL) OR ([trackingUrl] = @Original_trackingUrl)) AND ((@IsNull_customParameters =" +
                " 1 AND [customParameters] IS NULL) OR ([customParameters] = @Original_customParameters)) AND ((@IsNu" +
                "ll_urlApprovalStatus = 1 AND [urlApprovalStatus] IS NULL) OR ([urlApprovalStatus] = @Original_urlApp" +
                "rovalStatus)) AND ((@IsNull_disapprovalReasonCodes = 1 AND [disapprovalReasonCodes] IS NULL) OR ([di" +
                "sapprovalReasonCodes] = @Original_disapprovalReasonCodes)) AND ((@IsNull_biddingStrategyId = 1 AND [" +
                "biddingStrategyId] IS NULL) OR ([biddingStrategyId] = @Original_biddingStrategyId)) AND ((@IsNull_dl" +
                "BiddingStrategyType = 1 AND [dlBiddingStrategyType] IS NULL) OR ([dlBiddingStrategyType] = @Original" +
                "_dlBiddingStrategyType)) AND ((@IsNull_reviewTrackingUrl = 1 AND [reviewTrackingUrl] IS NULL) OR ([r" +
                "eviewTrackingUrl] = @Original_reviewTrackingUrl)) AND ((@IsNull_reviewCustomParameters = 1 AND [revi" +
                "ewCustomParameters] IS NULL) OR ([reviewCustomParameters] = @Original_reviewCustomParameters)) AND (" +
                "(@IsNull_targetAll = 1 AND [targetAll] IS NULL) OR ([targetAll] = @Original_targetAll)) AND ((@IsNul" +
                "l_tabletBidMultiplier = 1 AND [tabletBidMultiplier] IS NULL) OR ([tabletBidMultiplier] = @Original_t" +
                "abletBidMultiplier)) AND ((@IsNull_desktopBidMultiplier = 1 AND [desktopBidMultiplier] IS NULL) OR (" +
                "[desktopBidMultiplier] = @Original_desktopBidMultiplier)) AND ((@IsNull_adServingOptimizationStatus " +
                "= 1 AND [adServingOptimizationStatus] IS NULL) OR ([adServingOptimizationStatus] = @Original_adServi" +
                "ngOptimizationStatus)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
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
            parameter.ParameterName = "@IsNull_adGroupId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adGroupId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_adGroupId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adGroupId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_adGroupName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adGroupName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_adGroupName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "adGroupName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_userStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "userStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_userStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "userStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_biddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_biddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_keywordMaxCpc";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "keywordMaxCpc";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_keywordMaxCpc";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "keywordMaxCpc";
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
            parameter.ParameterName = "@IsNull_platformType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "platformType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_platformType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "platformType";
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
            parameter.ParameterName = "@IsNull_type";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "type";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_type";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "type";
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
            parameter.ParameterName = "@IsNull_adGroupTrackId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adGroupTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_adGroupTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adGroupTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_trackingUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "trackingUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_trackingUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "trackingUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_customParameters";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "customParameters";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_customParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "customParameters";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_urlApprovalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "urlApprovalStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_urlApprovalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "urlApprovalStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_disapprovalReasonCodes";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "disapprovalReasonCodes";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_disapprovalReasonCodes";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "disapprovalReasonCodes";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_biddingStrategyId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_biddingStrategyId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "biddingStrategyId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlBiddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlBiddingStrategyType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlBiddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlBiddingStrategyType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewTrackingUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewTrackingUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewTrackingUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewTrackingUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewCustomParameters";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewCustomParameters";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewCustomParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewCustomParameters";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetAll";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetAll";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetAll";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetAll";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_tabletBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "tabletBidMultiplier";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_tabletBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "tabletBidMultiplier";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_desktopBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "desktopBidMultiplier";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_desktopBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "desktopBidMultiplier";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_adServingOptimizationStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adServingOptimizationStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_adServingOptimizationStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adServingOptimizationStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[AdGroupEntities] ([accountId], [campaignId], [adGroupId]" +
                ", [adGroupName], [userStatus], [biddingStrategyType], [keywordMaxCpc], [dlDate], [shape], [status], " +
                "[reflectedDate], [platformType], [bidMultiplier], [type], [errorColumnInfo], [errorBit], [adGroupTra" +
                "ckId], [trackingUrl], [customParameters], [urlApprovalStatus], [disapprovalReasonCodes], [biddingStr" +
                "ategyId], [dlBiddingStrategyType], [reviewTrackingUrl], [reviewCustomParameters], [targetAll], [tabl" +
                "etBidMultiplier], [desktopBidMultiplier], [adServingOptimizationStatus]) VALUES (@accountId, @campai" +
                "gnId, @adGroupId, @adGroupName, @userStatus, @biddingStrategyType, @keywordMaxCpc, @dlDate, @shape, " +
                "@status, @reflectedDate, @platformType, @bidMultiplier, @type, @errorColumnInfo, @errorBit, @adGroup" +
                "TrackId, @trackingUrl, @customParameters, @urlApprovalStatus, @disapprovalReasonCodes, @biddingStrat" +
                "egyId, @dlBiddingStrategyType, @reviewTrackingUrl, @reviewCustomParameters, @targetAll, @tabletBidMu" +
                "ltiplier, @desktopBidMultiplier, @adServingOptimizationStatus)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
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
            parameter.ParameterName = "@adGroupId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adGroupId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adGroupName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "adGroupName";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@userStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "userStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@biddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@keywordMaxCpc";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "keywordMaxCpc";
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
            parameter.ParameterName = "@platformType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "platformType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bidMultiplier";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "bidMultiplier";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@type";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "type";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorColumnInfo";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorColumnInfo";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adGroupTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adGroupTrackId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@trackingUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "trackingUrl";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@customParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "customParameters";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@urlApprovalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "urlApprovalStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@disapprovalReasonCodes";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "disapprovalReasonCodes";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@biddingStrategyId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "biddingStrategyId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlBiddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlBiddingStrategyType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewTrackingUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewTrackingUrl";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewCustomParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewCustomParameters";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetAll";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetAll";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@tabletBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "tabletBidMultiplier";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@desktopBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "desktopBidMultiplier";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adServingOptimizationStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adServingOptimizationStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[AdGroupEntities] SET [accountId] = @accountId, [campaignId] =" +
                " @campaignId, [adGroupId] = @adGroupId, [adGroupName] = @adGroupName, [userStatus] = @userStatus, [b" +
                "iddingStrategyType] = @biddingStrategyType, [keywordMaxCpc] = @keywordMaxCpc, [dlDate] = @dlDate, [s" +
                "hape] = @shape, [status] = @status, [reflectedDate] = @reflectedDate, [platformType] = @platformType" +
                ", [bidMultiplier] = @bidMultiplier, [type] = @type, [errorColumnInfo] = @errorColumnInfo, [errorBit]" +
                " = @errorBit, [adGroupTrackId] = @adGroupTrackId, [trackingUrl] = @trackingUrl, [customParameters] =" +
                " @customParameters, [urlApprovalStatus] = @urlApprovalStatus, [disapprovalReasonCodes] = @disapprova" +
                "lReasonCodes, [biddingStrategyId] = @biddingStrategyId, [dlBiddingStrategyType] = @dlBiddingStrategy" +
                "Type, [reviewTrackingUrl] = @reviewTrackingUrl, [reviewCustomParameters] = @reviewCustomParameters, " +
                "[targetAll] = @targetAll, [tabletBidMultiplier] = @tabletBidMultiplier, [desktopBidMultiplier] = @de" +
                "sktopBidMultiplier, [adServingOptimizationStatus] = @adServingOptimizationStatus WHERE (([id] = @Ori" +
                "ginal_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId" +
                ")) AND ((@IsNull_campaignId = 1 AND [campaignId] IS NULL) OR ([campaignId] = @Original_campaignId)) " +
                "AND ((@IsNull_adGroupId = 1 AND [adGroupId] IS NULL) OR ([adGroupId] = @Original_adGroupId)) AND ((@" +
                "IsNull_adGroupName = 1 AND [adGroupName] IS NULL) OR ([adGroupName] = @Original_adGroupName)) AND ((" +
                "@IsNull_userStatus = 1 AND [userStatus] IS NULL) OR ([userStatus] = @Original_userStatus)) AND ((@Is" +
                "Null_biddingStrategyType = 1 AND [biddingStrategyType] IS NULL) OR ([biddingStrategyType] = @Origina" +
                "l_biddingStrategyType)) AND ((@IsNull_keywordMaxCpc = 1 AND [keywordMaxCpc] IS NULL) OR ([keywordMax" +
                "Cpc] = @Original_keywordMaxCpc)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Orig" +
                "inal_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@Is" +
                "Null_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate " +
                "= 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_platf" +
                "ormType = 1 AND [platformType] IS NULL) OR ([platformType] = @Original_platformType)) AND ((@IsNull_" +
                "bidMultiplier = 1 AND [bidMultiplier] IS NULL) OR ([bidMultiplier] = @Original_bidMultiplier)) AND (" +
                "(@IsNull_type = 1 AND [type] IS NULL) OR ([type] = @Original_type)) AND ((@IsNull_errorColumnInfo = " +
                "1 AND [errorColumnInfo] IS NULL) OR ([errorColumnInfo] = @Original_errorColumnInfo)) AND ((@IsNull_e" +
                "rrorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)) AND ((@IsNull_adGroupTrack" +
                "Id = 1 AND [adGroupTrackId] IS NULL) OR ([adGroupTrackId] = @Original_adGroupTrackId)) AND ((@IsNull" +
                "_trackingUrl = 1 AND [trackingUrl] IS NULL) OR ([trackingUrl] = @Original_trackingUrl)) AND ((@IsNul" +
                "l_customParameters = 1 AND [customParameters] IS NULL) OR ([customParameters] = @Original_customPara" +
                "meters)) AND ((@IsNull_urlApprovalStatus = 1 AND [urlApprovalStatus] IS NULL) OR ([urlApprovalStatus" +
                "] = @Original_urlApprovalStatus)) AND ((@IsNull_disapprovalReasonCodes = 1 AND [disapprovalReasonCod" +
                "es] IS NULL) OR ([disapprovalReasonCodes] = @Original_disapprovalReasonCodes)) AND ((@IsNull_bidding" +
                "StrategyId = 1 AND [biddingStrategyId] IS NULL) OR ([biddingStrategyId] = @Original_biddingStrategyI" +
                "d)) AND ((@IsNull_dlBiddingStrategyType = 1 AND [dlBiddingStrategyType] IS NULL) OR ([dlBiddingStrat" +
                "egyType] = @Original_dlBiddingStrategyType)) AND ((@IsNull_reviewTrackingUrl = 1 AND [reviewTracking" +
                "Url] IS NULL) OR ([reviewTrackingUrl] = @Original_reviewTrackingUrl)) AND ((@IsNull_reviewCustomPara" +
                "meters = 1 AND [reviewCustomParameters] IS NULL) OR ([reviewCustomParameters] = @Original_reviewCust" +
                "omParameters)) AND ((@IsNull_targetAll = 1 AND [targetAll] IS NULL) OR ([targetAll] = @Original_targ" +
                "etAll)) AND ((@IsNull_tabletBidMultiplier = 1 AND [tabletBidMultiplier] IS NULL) OR ([tabletBidMulti" +
                "plier] = @Original_tabletBidMultiplier)) AND ((@IsNull_desktopBidMultiplier = 1 AND [desktopBidMulti" +
                "plier] IS NULL) OR ([desktopBidMultiplier] = @Original_desktopBidMultiplier)) AND ((@IsNull_adServin" +
                "gOptimizationStatus = 1 AND [adServingOptimizationStatus] IS NULL) OR ([adServingOptimizationStatus]" +
                " = @Original_adServingOptimizationStatus)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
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
            parameter.ParameterName = "@adGroupId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adGroupId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adGroupName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "adGroupName";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@userStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "userStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@biddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@keywordMaxCpc";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "keywordMaxCpc";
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
            parameter.ParameterName = "@platformType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "platformType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bidMultiplier";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "bidMultiplier";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@type";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "type";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorColumnInfo";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorColumnInfo";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adGroupTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adGroupTrackId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@trackingUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "trackingUrl";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@customParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "customParameters";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@urlApprovalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "urlApprovalStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@disapprovalReasonCodes";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "disapprovalReasonCodes";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@biddingStrategyId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "biddingStrategyId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlBiddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlBiddingStrategyType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewTrackingUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewTrackingUrl";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewCustomParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewCustomParameters";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetAll";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetAll";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@tabletBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "tabletBidMultiplier";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@desktopBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "desktopBidMultiplier";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adServingOptimizationStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adServingOptimizationStatus";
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
            parameter.ParameterName = "@IsNull_adGroupId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adGroupId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_adGroupId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adGroupId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_adGroupName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adGroupName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_adGroupName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "adGroupName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_userStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "userStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_userStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "userStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_biddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_biddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_keywordMaxCpc";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "keywordMaxCpc";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_keywordMaxCpc";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "keywordMaxCpc";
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
            parameter.ParameterName = "@IsNull_platformType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "platformType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_platformType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "platformType";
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
            parameter.ParameterName = "@IsNull_type";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "type";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_type";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "type";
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
            parameter.ParameterName = "@IsNull_adGroupTrackId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adGroupTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_adGroupTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adGroupTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_trackingUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "trackingUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_trackingUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "trackingUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_customParameters";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "customParameters";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_customParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "customParameters";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_urlApprovalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "urlApprovalStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_urlApprovalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "urlApprovalStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_disapprovalReasonCodes";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "disapprovalReasonCodes";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_disapprovalReasonCodes";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "disapprovalReasonCodes";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_biddingStrategyId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_biddingStrategyId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "biddingStrategyId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlBiddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlBiddingStrategyType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlBiddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlBiddingStrategyType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewTrackingUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewTrackingUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewTrackingUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewTrackingUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewCustomParameters";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewCustomParameters";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewCustomParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewCustomParameters";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetAll";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetAll";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetAll";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetAll";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_tabletBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "tabletBidMultiplier";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_tabletBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "tabletBidMultiplier";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_desktopBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "desktopBidMultiplier";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_desktopBidMultiplier";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "desktopBidMultiplier";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_adServingOptimizationStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adServingOptimizationStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_adServingOptimizationStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adServingOptimizationStatus";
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
            this._commandCollection[0].CommandText = "SELECT id, accountId, campaignId, adGroupId, adGroupName, userStatus, biddingStrategyType, keywordMa" +
                "xCpc, dlDate, shape, status, reflectedDate, platformType, bidMultiplier, type, errorColumnInfo, erro" +
                "rBit, adGroupTrackId, trackingUrl, customParameters, urlApprovalStatus, disapprovalReasonCodes, bidd" +
                "ingStrategyId, dlBiddingStrategyType, reviewTrackingUrl, reviewCustomParameters, targetAll, tabletBi" +
                "dMultiplier, desktopBidMultiplier, adServingOptimizationStatus FROM AdGroupEntities";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.AdGroupEntitiesDataTable dataTable) {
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
        public virtual AccountDbDataSet.AdGroupEntitiesDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.AdGroupEntitiesDataTable dataTable = new AccountDbDataSet.AdGroupEntitiesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.AdGroupEntitiesDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "AdGroupEntities");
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
