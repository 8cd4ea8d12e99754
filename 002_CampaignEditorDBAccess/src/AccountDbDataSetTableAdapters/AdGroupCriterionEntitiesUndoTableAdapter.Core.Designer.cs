namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class AdGroupCriterionEntitiesUndoTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        private global::System.Data.SQLite.SQLiteConnection _connection;

        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public AdGroupCriterionEntitiesUndoTableAdapter() {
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
            tableMapping.DataSetTable = "AdGroupCriterionEntitiesUndo";
            tableMapping.ColumnMappings.Add("saveId", "saveId");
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
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[AdGroupCriterionEntitiesUndo] WHERE (([saveId] = @Origin" +
                "al_saveId) AND ([id] = @Original_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accou" +
                "ntId] = @Original_accountId)) AND ((@IsNull_campaignId = 1 AND [campaignId] IS NULL) OR ([campaignId" +
                "] = @Original_campaignId)) AND ((@IsNull_adGroupId = 1 AND [adGroupId] IS NULL) OR ([adGroupId] = @O" +
                "riginal_adGroupId)) AND ((@IsNull_criterionId = 1 AND [criterionId] IS NULL) OR ([criterionId] = @Or" +
                "iginal_criterionId)) AND ((@IsNull_criterionUse = 1 AND [criterionUse] IS NULL) OR ([criterionUse] =" +
                " @Original_criterionUse)) AND ((@IsNull_text = 1 AND [text] IS NULL) OR ([text] = @Original_text)) A" +
                "ND ((@IsNull_matchType = 1 AND [matchType] IS NULL) OR ([matchType] = @Original_matchType)) AND ((@I" +
                "sNull_userStatus = 1 AND [userStatus] IS NULL) OR ([userStatus] = @Original_userStatus)) AND ((@IsNu" +
                "ll_approvalStatus = 1 AND [approvalStatus] IS NULL) OR ([approvalStatus] = @Original_approvalStatus)" +
                ") AND ((@IsNull_destinationUrl = 1 AND [destinationUrl] IS NULL) OR ([destinationUrl] = @Original_de" +
                "stinationUrl)) AND ((@IsNull_biddingStrategyType = 1 AND [biddingStrategyType] IS NULL) OR ([bidding" +
                "StrategyType] = @Original_biddingStrategyType)) AND ((@IsNull_maxCpc = 1 AND [maxCpc] IS NULL) OR ([" +
                "maxCpc] = @Original_maxCpc)) AND ((@IsNull_bidSource = 1 AND [bidSource] IS NULL) OR ([bidSource] = " +
                "@Original_bidSource)) AND ((@IsNull_disapprovalReasonCodes = 1 AND [disapprovalReasonCodes] IS NULL)" +
                " OR ([disapprovalReasonCodes] = @Original_disapprovalReasonCodes)) AND ((@IsNull_dlDate = 1 AND [dlD" +
                "ate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([sh" +
                "ape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Original_sta" +
                "tus)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_r" +
                "eflectedDate)) AND ((@IsNull_errorColumnInfo = 1 AND [errorColumnInfo] IS NULL) OR ([errorColumnInfo" +
                "] = @Original_errorColumnInfo)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = " +
                "@Original_errorBit)) AND ((@IsNull_criterionTrackId = 1 AND [criterionTrackId] IS NULL) OR ([criteri" +
                "onTrackId] = @Original_criterionTrackId)) AND ((@IsNull_advancedUrl = 1 AND [advancedUrl] IS NULL) O" +
                "R ([advancedUrl] = @Original_advancedUrl)) AND ((@IsNull_advancedMobileUrl = 1 AND [advancedMobileUr" +
                "l] IS NULL) OR ([advancedMobileUrl] = @Original_advancedMobileUrl)) AND ((@IsNull_trackingUrl = 1 AN" +
                "D [trackingUrl] IS NULL) OR ([trackingUrl] = @Original_trackingUrl)) AND ((@IsNull_customParameters " +
                "= 1 AND [customParameters] IS NULL) OR ([customParameters] = @Original_customParameters)) AND ((@IsN" +
                "ull_advanced = 1 AND [advanced] IS NULL) OR ([advanced] = @Original_advanced)) AND ((@IsNull_reviewD" +
                "estinationUrl = 1 AND [reviewDestinationUrl] IS NULL) OR ([reviewDestinationUrl] = @Original_reviewD" +
                "estinationUrl)) AND ((@IsNull_reviewAdvancedUrl = 1 AND [reviewAdvancedUrl] IS NULL) OR ([reviewAdva" +
                "ncedUrl] = @Original_reviewAdvancedUrl)) AND ((@IsNull_reviewAdvancedMobileUrl = 1 AND [reviewAdvanc" +
                "edMobileUrl] IS NULL) OR ([reviewAdvancedMobileUrl] = @Original_reviewAdvancedMobileUrl)) AND ((@IsN" +
                "ull_reviewTrackingUrl = 1 AND [reviewTrackingUrl] IS NULL) OR ([reviewTrackingUrl] = @Original_revie" +
                "wTrackingUrl)) AND ((@IsNull_reviewCustomParameters = 1 AND [reviewCustomParameters] IS NULL) OR ([r" +
                "eviewCustomParameters] = @Original_reviewCustomParameters)) AND ((@IsNull_dlAdvanced = 1 AND [dlAdva" +
                "nced] IS NULL) OR ([dlAdvanced] = @Original_dlAdvanced)))";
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
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[AdGroupCriterionEntitiesUndo] ([id], [accountId], [campa" +
                "ignId], [adGroupId], [criterionId], [criterionUse], [text], [matchtype], [userStatus], [approvalStat" +
                "us], [destinationUrl], [biddingStrategyType], [maxCpc], [bidSource], [disapprovalReasonCodes], [dlDa" +
                "te], [shape], [status], [reflectedDate], [errorColumnInfo], [errorBit], [trackingUrl], [customParame" +
                "ters], [criterionTrackId], [advancedUrl], [advancedMobileUrl], [advanced], [reviewDestinationUrl], [" +
                "reviewAdvancedUrl], [reviewAdvancedMobileUrl], [reviewTrackingUrl], [reviewCustomParameters]) VALUES" +
                " (@id, @accountId, @campaignId, @adGroupId, @criterionId, @criterionUse, @text, @matchtype, @userSta" +
                "tus, @approvalStatus, @destinationUrl, @biddingStrategyType, @maxCpc, @bidSource, @disapprovalReason" +
                "Codes, @dlDate, @shape, @status, @reflectedDate, @errorColumnInfo, @errorBit, @trackingUrl, @customP" +
                "arameters, @criterionTrackId, @advancedUrl, @advancedMobileUrl, @advanced, @reviewDestinationUrl, @r" +
                "eviewAdvancedUrl, @reviewAdvancedMobileUrl, @reviewTrackingUrl, @reviewCustomParameters)";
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
            parameter.ParameterName = "@matchtype";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "matchtype";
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
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[AdGroupCriterionEntitiesUndo] SET [id] = @id, [accountId] = @" +
                "accountId, [campaignId] = @campaignId, [adGroupId] = @adGroupId, [criterionId] = @criterionId, [crit" +
                "erionUse] = @criterionUse, [text] = @text, [matchType] = @matchType, [userStatus] = @userStatus, [ap" +
                "provalStatus] = @approvalStatus, [destinationUrl] = @destinationUrl, [biddingStrategyType] = @biddin" +
                "gStrategyType, [maxCpc] = @maxCpc, [bidSource] = @bidSource, [disapprovalReasonCodes] = @disapproval" +
                "ReasonCodes, [dlDate] = @dlDate, [shape] = @shape, [status] = @status, [reflectedDate] = @reflectedD" +
                "ate, [errorColumnInfo] = @errorColumnInfo, [errorBit] = @errorBit, [criterionTrackId] = @criterionTr" +
                "ackId, [advancedUrl] = @advancedUrl, [advancedMobileUrl] = @advancedMobileUrl, [trackingUrl] = @trac" +
                "kingUrl, [customParameters] = @customParameters, [advanced] = @advanced, [reviewDestinationUrl] = @r" +
                "eviewDestinationUrl, [reviewAdvancedUrl] = @reviewAdvancedUrl, [reviewAdvancedMobileUrl] = @reviewAd" +
                "vancedMobileUrl, [reviewTrackingUrl] = @reviewTrackingUrl, [reviewCustomParameters] = @reviewCustomP" +
                "arameters, [dlAdvanced] = @dlAdvanced WHERE (([saveId] = @Original_saveId) AND ([id] = @Original_id)" +
                " AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((" +
                "@IsNull_campaignId = 1 AND [campaignId] IS NULL) OR ([campaignId] = @Original_campaignId)) AND ((@Is" +
                "Null_adGroupId = 1 AND [adGroupId] IS NULL) OR ([adGroupId] = @Original_adGroupId)) AND ((@IsNull_cr" +
                "iterionId = 1 AND [criterionId] IS NULL) OR ([criterionId] = @Original_criterionId)) AND ((@IsNull_c" +
                "riterionUse = 1 AND [criterionUse] IS NULL) OR ([criterionUse] = @Original_criterionUse)) AND ((@IsN" +
                "ull_text = 1 AND [text] IS NULL) OR ([text] = @Original_text)) AND ((@IsNull_matchType = 1 AND [matc" +
                "hType] IS NULL) OR ([matchType] = @Original_matchType)) AND ((@IsNull_userStatus = 1 AND [userStatus" +
                "] IS NULL) OR ([userStatus] = @Original_userStatus)) AND ((@IsNull_approvalStatus = 1 AND [approvalS" +
                "tatus] IS NULL) OR ([approvalStatus] = @Original_approvalStatus)) AND ((@IsNull_destinationUrl = 1 A" +
                "ND [destinationUrl] IS NULL) OR ([destinationUrl] = @Original_destinationUrl)) AND ((@IsNull_bidding" +
                "StrategyType = 1 AND [biddingStrategyType] IS NULL) OR ([biddingStrategyType] = @Original_biddingStr" +
                "ategyType)) AND ((@IsNull_maxCpc = 1 AND [maxCpc] IS NULL) OR ([maxCpc] = @Original_maxCpc)) AND ((@" +
                "IsNull_bidSource = 1 AND [bidSource] IS NULL) OR ([bidSource] = @Original_bidSource)) AND ((@IsNull_" +
                "disapprovalReasonCodes = 1 AND [disapprovalReasonCodes] IS NULL) OR ([disapprovalReasonCodes] = @Ori" +
                "ginal_disapprovalReasonCodes)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Origin" +
                "al_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNu" +
                "ll_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = " +
                "1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorCo" +
                "lumnInfo = 1 AND [errorColumnInfo] IS NULL) OR ([errorColumnInfo] = @Original_errorColumnInfo)) AND " +
                "((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)) AND ((@IsNull_c" +
                "riterionTrackId = 1 AND [criterionTrackId] IS NULL) OR ([criterionTrackId] = @Original_criterionTrac" +
                "kId)) AND ((@IsNull_advancedUrl = 1 AND [advancedUrl] IS NULL) OR ([advancedUrl] = @Original_advance" +
                "dUrl)) AND ((@IsNull_advancedMobileUrl = 1 AND [advancedMobileUrl] IS NULL) OR ([advancedMobileUrl] " +
                "= @Original_advancedMobileUrl)) AND ((@IsNull_trackingUrl = 1 AND [trackingUrl] IS NULL) OR ([tracki" +
                "ngUrl] = @Original_trackingUrl)) AND ((@IsNull_customParameters = 1 AND [customParameters] IS NULL) " +
                "OR ([customParameters] = @Original_customParameters)) AND ((@IsNull_advanced = 1 AND [advanced] IS N" +
                "ULL) OR ([advanced] = @Original_advanced)) AND ((@IsNull_reviewDestinationUrl = 1 AND [reviewDestina" +
                "tionUrl] IS NULL) OR ([reviewDestinationUrl] = @Original_reviewDestinationUrl)) AND ((@IsNull_review" +
                "AdvancedUrl = 1 AND [reviewAdvancedUrl] IS NULL) OR ([reviewAdvancedUrl] = @Original_reviewAdvancedU" +
                "rl)) AND ((@IsNull_reviewAdvancedMobileUrl = 1 AND [reviewAdvancedMobileUrl] IS NULL) OR ([reviewAdv" +
                "ancedMobileUrl] = @Original_reviewAdvancedMobileUrl)) AND ((@IsNull_reviewTrackingUrl = 1 AND [revie" +
                "wTrackingUrl] IS NULL) OR ([reviewTrackingUrl] = @Original_reviewTrackingUrl)) AND ((@IsNull_reviewC" +
                "ustomParameters = 1 AND [reviewCustomParameters] IS NULL) OR ([reviewCustomParameters] = @Original_r" +
                "eviewCustomParameters)) AND ((@IsNull_dlAdvanced = 1 AND [dlAdvanced] IS NULL) OR ([dlAdvanced] = @O" +
                "riginal_dlAdvanced)))";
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
        }
    }
}
