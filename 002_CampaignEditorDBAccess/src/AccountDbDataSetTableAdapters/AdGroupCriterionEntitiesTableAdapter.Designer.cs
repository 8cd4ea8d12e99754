namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    /// <summary>
    ///AdGroupCriterionEntities テーブルの接続とコマンドを保持し、データの取得と保存を行います。
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class AdGroupCriterionEntitiesTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        private global::System.Data.SQLite.SQLiteConnection _connection;

        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public AdGroupCriterionEntitiesTableAdapter() {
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
            tableMapping.DataSetTable = "AdGroupCriterionEntities";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("campaignId", "campaignId");
            tableMapping.ColumnMappings.Add("adGroupId", "adGroupId");
            tableMapping.ColumnMappings.Add("criterionId", "criterionId");
            tableMapping.ColumnMappings.Add("criterionUse", "criterionUse");
            tableMapping.ColumnMappings.Add("text", "text");
            tableMapping.ColumnMappings.Add("matchType", "matchType");
            tableMapping.ColumnMappings.Add("userStatus", "userStatus");
            tableMapping.ColumnMappings.Add("approvalStatus", "approvalStatus");
            tableMapping.ColumnMappings.Add("destinationUrl", "destinationUrl");
            tableMapping.ColumnMappings.Add("biddingStrategyType", "biddingStrategyType");
            tableMapping.ColumnMappings.Add("maxCpc", "maxCpc");
            tableMapping.ColumnMappings.Add("bidSource", "bidSource");
            tableMapping.ColumnMappings.Add("disapprovalReasonCodes", "disapprovalReasonCodes");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("errorColumnInfo", "errorColumnInfo");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            tableMapping.ColumnMappings.Add("criterionTrackId", "criterionTrackId");
            tableMapping.ColumnMappings.Add("advancedUrl", "advancedUrl");
            tableMapping.ColumnMappings.Add("advancedMobileUrl", "advancedMobileUrl");
            tableMapping.ColumnMappings.Add("trackingUrl", "trackingUrl");
            tableMapping.ColumnMappings.Add("customParameters", "customParameters");
            tableMapping.ColumnMappings.Add("advanced", "advanced");
            tableMapping.ColumnMappings.Add("reviewDestinationUrl", "reviewDestinationUrl");
            tableMapping.ColumnMappings.Add("reviewAdvancedUrl", "reviewAdvancedUrl");
            tableMapping.ColumnMappings.Add("reviewAdvancedMobileUrl", "reviewAdvancedMobileUrl");
            tableMapping.ColumnMappings.Add("reviewTrackingUrl", "reviewTrackingUrl");
            tableMapping.ColumnMappings.Add("reviewCustomParameters", "reviewCustomParameters");
            tableMapping.ColumnMappings.Add("dlAdvanced", "dlAdvanced");
            tableMapping.ColumnMappings.Add("deleteFlag", "deleteFlag");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[AdGroupCriterionEntities] WHERE (([id] = @Original_id) A" +
                "ND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@I" +
                "sNull_campaignId = 1 AND [campaignId] IS NULL) OR ([campaignId] = @Original_campaignId)) AND ((@IsNu" +
                "ll_adGroupId = 1 AND [adGroupId] IS NULL) OR ([adGroupId] = @Original_adGroupId)) AND ((@IsNull_crit" +
                "erionId = 1 AND [criterionId] IS NULL) OR ([criterionId] = @Original_criterionId)) AND ((@IsNull_cri" +
                "terionUse = 1 AND [criterionUse] IS NULL) OR ([criterionUse] = @Original_criterionUse)) AND ((@IsNul" +
                "l_text = 1 AND [text] IS NULL) OR ([text] = @Original_text)) AND ((@IsNull_matchType = 1 AND [matchT" +
                "ype] IS NULL) OR ([matchType] = @Original_matchType)) AND ((@IsNull_userStatus = 1 AND [userStatus] " +
                "IS NULL) OR ([userStatus] = @Original_userStatus)) AND ((@IsNull_approvalStatus = 1 AND [approvalSta" +
                "tus] IS NULL) OR ([approvalStatus] = @Original_approvalStatus)) AND ((@IsNull_destinationUrl = 1 AND" +
                " [destinationUrl] IS NULL) OR ([destinationUrl] = @Original_destinationUrl)) AND ((@IsNull_biddingSt" +
                "rategyType = 1 AND [biddingStrategyType] IS NULL) OR ([biddingStrategyType] = @Original_biddingStrat" +
                "egyType)) AND ((@IsNull_maxCpc = 1 AND [maxCpc] IS NULL) OR ([maxCpc] = @Original_maxCpc)) AND ((@Is" +
                "Null_bidSource = 1 AND [bidSource] IS NULL) OR ([bidSource] = @Original_bidSource)) AND ((@IsNull_di" +
                "sapprovalReasonCodes = 1 AND [disapprovalReasonCodes] IS NULL) OR ([disapprovalReasonCodes] = @Origi" +
                "nal_disapprovalReasonCodes)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original" +
                "_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull" +
                "_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 " +
                "AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorColu" +
                "mnInfo = 1 AND [errorColumnInfo] IS NULL) OR ([errorColumnInfo] = @Original_errorColumnInfo)) AND ((" +
                "@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)) AND ((@IsNull_cri" +
                "terionTrackId = 1 AND [criterionTrackId] IS NULL) OR ([criterionTrackId] = @Original_criterionTrackI" +
                "d)) AND ((@IsNull_advancedUrl = 1 AND [advancedUrl] IS NULL) OR ([advancedUrl] = @Original_advancedU" +
                "rl)) AND ((@IsNull_advancedMobileUrl = 1 AND [advancedMobileUrl] IS NULL) OR ([advancedMobileUrl] = " +
                "@Original_advancedMobileUrl)) AND ((@IsNull_trackingUrl = 1 AND [trackingUrl] IS NULL) OR ([tracking" +
                "Url] = @Original_trackingUrl)) AND ((@IsNull_customParameters = 1 AND [customParameters] IS NULL) OR" +
                " ([customParameters] = @Original_customParameters)) AND ((@IsNull_advanced = 1 AND [advanced] IS NUL" +
                "L) OR ([advanced] = @Original_advanced)) AND ((@IsNull_reviewDestinationUrl = 1 AND [reviewDestinati" +
                "onUrl] IS NULL) OR ([reviewDestinationUrl] = @Original_reviewDestinationUrl)) AND ((@IsNull_reviewAd" +
                "vancedUrl = 1 AND [reviewAdvancedUrl] IS NULL) OR ([reviewAdvancedUrl] = @Original_reviewAdvancedUrl" +
                ")) AND ((@IsNull_reviewAdvancedMobileUrl = 1 AND [reviewAdvancedMobileUrl] IS NULL) OR ([reviewAdvan" +
                "cedMobileUrl] = @Original_reviewAdvancedMobileUrl)) AND ((@IsNull_reviewTrackingUrl = 1 AND [reviewT" +
                "rackingUrl] IS NULL) OR ([reviewTrackingUrl] = @Original_reviewTrackingUrl)) AND ((@IsNull_reviewCus" +
                "tomParameters = 1 AND [reviewCustomParameters] IS NULL) OR ([reviewCustomParameters] = @Original_rev" +
                "iewCustomParameters)) AND ((@IsNull_dlAdvanced = 1 AND [dlAdvanced] IS NULL) OR ([dlAdvanced] = @Ori" +
                "ginal_dlAdvanced)) AND ((@IsNull_deleteFlag = 1 AND [deleteFlag] IS NULL) OR ([deleteFlag] = @Origin" +
                "al_deleteFlag)))";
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
            parameter.ParameterName = "@IsNull_criterionId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "criterionId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_criterionId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "criterionId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_criterionUse";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "criterionUse";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_criterionUse";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "criterionUse";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_text";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "text";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_text";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "text";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_matchType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "matchType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_matchType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "matchType";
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
            parameter.ParameterName = "@IsNull_approvalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "approvalStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_approvalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "approvalStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_destinationUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "destinationUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_destinationUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "destinationUrl";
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
            parameter.ParameterName = "@IsNull_maxCpc";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "maxCpc";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_maxCpc";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "maxCpc";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_bidSource";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidSource";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_bidSource";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidSource";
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
            parameter.ParameterName = "@IsNull_criterionTrackId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "criterionTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_criterionTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "criterionTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_advancedUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advancedUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_advancedUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "advancedUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_advancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advancedMobileUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_advancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "advancedMobileUrl";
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
            parameter.ParameterName = "@IsNull_advanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advanced";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_advanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advanced";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewDestinationUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewDestinationUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewDestinationUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewDestinationUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewAdvancedUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewAdvancedUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewAdvancedUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewAdvancedUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewAdvancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewAdvancedMobileUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewAdvancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewAdvancedMobileUrl";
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
            parameter.ParameterName = "@IsNull_dlAdvanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlAdvanced";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlAdvanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlAdvanced";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_deleteFlag";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deleteFlag";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_deleteFlag";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deleteFlag";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[AdGroupCriterionEntities] ([accountId], [campaignId], [a" +
                "dGroupId], [criterionId], [criterionUse], [text], [matchType], [userStatus], [approvalStatus], [dest" +
                "inationUrl], [biddingStrategyType], [maxCpc], [bidSource], [disapprovalReasonCodes], [dlDate], [shap" +
                "e], [status], [reflectedDate], [errorColumnInfo], [errorBit], [criterionTrackId], [advancedUrl], [ad" +
                "vancedMobileUrl], [trackingUrl], [customParameters], [advanced], [reviewDestinationUrl], [reviewAdva" +
                "ncedUrl], [reviewAdvancedMobileUrl], [reviewTrackingUrl], [reviewCustomParameters], [dlAdvanced], [d" +
                "eleteFlag]) VALUES (@accountId, @campaignId, @adGroupId, @criterionId, @criterionUse, @text, @matchT" +
                "ype, @userStatus, @approvalStatus, @destinationUrl, @biddingStrategyType, @maxCpc, @bidSource, @disa" +
                "pprovalReasonCodes, @dlDate, @shape, @status, @reflectedDate, @errorColumnInfo, @errorBit, @criterio" +
                "nTrackId, @advancedUrl, @advancedMobileUrl, @trackingUrl, @customParameters, @advanced, @reviewDesti" +
                "nationUrl, @reviewAdvancedUrl, @reviewAdvancedMobileUrl, @reviewTrackingUrl, @reviewCustomParameters" +
                ", @dlAdvanced, @deleteFlag)";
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
            parameter.ParameterName = "@criterionId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "criterionId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@criterionUse";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "criterionUse";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@text";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "text";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@matchType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "matchType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@userStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "userStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@approvalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "approvalStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@destinationUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "destinationUrl";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@biddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@maxCpc";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "maxCpc";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bidSource";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidSource";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@disapprovalReasonCodes";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "disapprovalReasonCodes";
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
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@criterionTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "criterionTrackId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@advancedUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "advancedUrl";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@advancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "advancedMobileUrl";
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
            parameter.ParameterName = "@advanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advanced";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewDestinationUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewDestinationUrl";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewAdvancedUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewAdvancedUrl";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewAdvancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewAdvancedMobileUrl";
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
            parameter.ParameterName = "@dlAdvanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlAdvanced";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@deleteFlag";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deleteFlag";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[AdGroupCriterionEntities] SET [accountId] = @accountId, [camp" +
                "aignId] = @campaignId, [adGroupId] = @adGroupId, [criterionId] = @criterionId, [criterionUse] = @cri" +
                "terionUse, [text] = @text, [matchType] = @matchType, [userStatus] = @userStatus, [approvalStatus] = " +
                "@approvalStatus, [destinationUrl] = @destinationUrl, [biddingStrategyType] = @biddingStrategyType, [" +
                "maxCpc] = @maxCpc, [bidSource] = @bidSource, [disapprovalReasonCodes] = @disapprovalReasonCodes, [dl" +
                "Date] = @dlDate, [shape] = @shape, [status] = @status, [reflectedDate] = @reflectedDate, [errorColum" +
                "nInfo] = @errorColumnInfo, [errorBit] = @errorBit, [criterionTrackId] = @criterionTrackId, [advanced" +
                "Url] = @advancedUrl, [advancedMobileUrl] = @advancedMobileUrl, [trackingUrl] = @trackingUrl, [custom" +
                "Parameters] = @customParameters, [advanced] = @advanced, [reviewDestinationUrl] = @reviewDestination" +
                "Url, [reviewAdvancedUrl] = @reviewAdvancedUrl, [reviewAdvancedMobileUrl] = @reviewAdvancedMobileUrl," +
                " [reviewTrackingUrl] = @reviewTrackingUrl, [reviewCustomParameters] = @reviewCustomParameters, [dlAd" +
                "vanced] = @dlAdvanced, [deleteFlag] = @deleteFlag WHERE (([id] = @Original_id) AND ((@IsNull_account" +
                "Id = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@IsNull_campaignId = 1" +
                " AND [campaignId] IS NULL) OR ([campaignId] = @Original_campaignId)) AND ((@IsNull_adGroupId = 1 AND" +
                " [adGroupId] IS NULL) OR ([adGroupId] = @Original_adGroupId)) AND ((@IsNull_criterionId = 1 AND [cri" +
                "terionId] IS NULL) OR ([criterionId] = @Original_criterionId)) AND ((@IsNull_criterionUse = 1 AND [c" +
                "riterionUse] IS NULL) OR ([criterionUse] = @Original_criterionUse)) AND ((@IsNull_text = 1 AND [text" +
                "] IS NULL) OR ([text] = @Original_text)) AND ((@IsNull_matchType = 1 AND [matchType] IS NULL) OR ([m" +
                "atchType] = @Original_matchType)) AND ((@IsNull_userStatus = 1 AND [userStatus] IS NULL) OR ([userSt" +
                "atus] = @Original_userStatus)) AND ((@IsNull_approvalStatus = 1 AND [approvalStatus] IS NULL) OR ([a" +
                "pprovalStatus] = @Original_approvalStatus)) AND ((@IsNull_destinationUrl = 1 AND [destinationUrl] IS" +
                " NULL) OR ([destinationUrl] = @Original_destinationUrl)) AND ((@IsNull_biddingStrategyType = 1 AND [" +
                "biddingStrategyType] IS NULL) OR ([biddingStrategyType] = @Original_biddingStrategyType)) AND ((@IsN" +
                "ull_maxCpc = 1 AND [maxCpc] IS NULL) OR ([maxCpc] = @Original_maxCpc)) AND ((@IsNull_bidSource = 1 A" +
                "ND [bidSource] IS NULL) OR ([bidSource] = @Original_bidSource)) AND ((@IsNull_disapprovalReasonCodes" +
                " = 1 AND [disapprovalReasonCodes] IS NULL) OR ([disapprovalReasonCodes] = @Original_disapprovalReaso" +
                "nCodes)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsN" +
                "ull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [sta" +
                "tus] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] " +
                "IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorColumnInfo = 1 AND [erro" +
                "rColumnInfo] IS NULL) OR ([errorColumnInfo] = @Original_errorColumnInfo)) AND ((@IsNull_errorBit = 1" +
                " AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)) AND ((@IsNull_criterionTrackId = 1 AN" +
                "D [criterionTrackId] IS NULL) OR ([criterionTrackId] = @Original_criterionTrackId)) AND ((@IsNull_ad" +
                "vancedUrl = 1 AND [advancedUrl] IS NULL) OR ([advancedUrl] = @Original_advancedUrl)) AND ((@IsNull_a" +
                "dvancedMobileUrl = 1 AND [advancedMobileUrl] IS NULL) OR ([advancedMobileUrl] = @Original_advancedMo" +
                "bileUrl)) AND ((@IsNull_trackingUrl = 1 AND [trackingUrl] IS NULL) OR ([trackingUrl] = @Original_tra" +
                "ckingUrl)) AND ((@IsNull_customParameters = 1 AND [customParameters] IS NULL) OR ([customParameters]" +
                " = @Original_customParameters)) AND ((@IsNull_advanced = 1 AND [advanced] IS NULL) OR ([advanced] = " +
                "@Original_advanced)) AND ((@IsNull_reviewDestinationUrl = 1 AND [reviewDestinationUrl] IS NULL) OR (" +
                "[reviewDestinationUrl] = @Original_reviewDestinationUrl)) AND ((@IsNull_reviewAdvancedUrl = 1 AND [r" +
                "eviewAdvancedUrl] IS NULL) OR ([reviewAdvancedUrl] = @Original_reviewAdvancedUrl)) AND ((@IsNull_rev" +
                "iewAdvancedMobileUrl = 1 AND [reviewAdvancedMobileUrl] IS NULL) OR ([reviewAdvancedMobileUrl] = @Ori" +
                "ginal_reviewAdvancedMobileUrl)) AND ((@IsNull_reviewTrackingUrl = 1 AND [reviewTrackingUrl] IS NULL)" +
                " OR ([reviewTrackingUrl] = @Original_reviewTrackingUrl)) AND ((@IsNull_reviewCustomParameters = 1 AN" +
                "D [reviewCustomParameters] IS NULL) OR ([reviewCustomParameters] = @Original_reviewCustomParameters)" +
                ") AND ((@IsNull_dlAdvanced = 1 AND [dlAdvanced] IS NULL) OR ([dlAdvanced] = @Original_dlAdvanced)) A" +
                "ND ((@IsNull_deleteFlag = 1 AND [deleteFlag] IS NULL) OR ([deleteFlag] = @Original_deleteFlag)))";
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
            parameter.ParameterName = "@criterionId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "criterionId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@criterionUse";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "criterionUse";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@text";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "text";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@matchType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "matchType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@userStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "userStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@approvalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "approvalStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@destinationUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "destinationUrl";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@biddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@maxCpc";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "maxCpc";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bidSource";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidSource";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@disapprovalReasonCodes";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "disapprovalReasonCodes";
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
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@criterionTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "criterionTrackId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@advancedUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "advancedUrl";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@advancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "advancedMobileUrl";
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
            parameter.ParameterName = "@advanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advanced";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewDestinationUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewDestinationUrl";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewAdvancedUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewAdvancedUrl";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewAdvancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewAdvancedMobileUrl";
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
            parameter.ParameterName = "@dlAdvanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlAdvanced";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@deleteFlag";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deleteFlag";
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
            parameter.ParameterName = "@IsNull_criterionId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "criterionId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_criterionId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "criterionId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_criterionUse";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "criterionUse";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_criterionUse";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "criterionUse";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_text";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "text";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_text";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "text";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_matchType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "matchType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_matchType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "matchType";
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
            parameter.ParameterName = "@IsNull_approvalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "approvalStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_approvalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "approvalStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_destinationUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "destinationUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_destinationUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "destinationUrl";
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
            parameter.ParameterName = "@IsNull_maxCpc";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "maxCpc";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_maxCpc";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "maxCpc";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_bidSource";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidSource";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_bidSource";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidSource";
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
            parameter.ParameterName = "@IsNull_criterionTrackId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "criterionTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_criterionTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "criterionTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_advancedUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advancedUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_advancedUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "advancedUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_advancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advancedMobileUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_advancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "advancedMobileUrl";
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
            parameter.ParameterName = "@IsNull_advanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advanced";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_advanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advanced";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewDestinationUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewDestinationUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewDestinationUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewDestinationUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewAdvancedUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewAdvancedUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewAdvancedUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewAdvancedUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewAdvancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewAdvancedMobileUrl";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewAdvancedMobileUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewAdvancedMobileUrl";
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
            parameter.ParameterName = "@IsNull_dlAdvanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlAdvanced";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlAdvanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlAdvanced";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_deleteFlag";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deleteFlag";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_deleteFlag";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deleteFlag";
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
            this._commandCollection[0].CommandText = "SELECT id, accountId, campaignId, adGroupId, criterionId, criterionUse, text, matchType, userStatus," +
                " approvalStatus, destinationUrl, biddingStrategyType, maxCpc, bidSource, disapprovalReasonCodes, dlD" +
                "ate, shape, status, reflectedDate, errorColumnInfo, errorBit, criterionTrackId, advancedUrl, advance" +
                "dMobileUrl, trackingUrl, customParameters, advanced, reviewDestinationUrl, reviewAdvancedUrl, review" +
                "AdvancedMobileUrl, reviewTrackingUrl, reviewCustomParameters, dlAdvanced, deleteFlag FROM AdGroupCri" +
                "terionEntities";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.AdGroupCriterionEntitiesDataTable dataTable) {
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
        public virtual AccountDbDataSet.AdGroupCriterionEntitiesDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.AdGroupCriterionEntitiesDataTable dataTable = new AccountDbDataSet.AdGroupCriterionEntitiesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.AdGroupCriterionEntitiesDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "AdGroupCriterionEntities");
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
