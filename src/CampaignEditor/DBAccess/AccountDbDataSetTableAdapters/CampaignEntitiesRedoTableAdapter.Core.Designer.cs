namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    public partial class CampaignEntitiesRedoTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        private global::System.Data.SQLite.SQLiteConnection _connection;

        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public CampaignEntitiesRedoTableAdapter() {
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
            tableMapping.DataSetTable = "CampaignEntitiesRedo";
            tableMapping.ColumnMappings.Add("saveId", "saveId");
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("campaignId", "campaignId");
            tableMapping.ColumnMappings.Add("campaignName", "campaignName");
            tableMapping.ColumnMappings.Add("userStatus", "userStatus");
            tableMapping.ColumnMappings.Add("startDate", "startDate");
            tableMapping.ColumnMappings.Add("endDate", "endDate");
            tableMapping.ColumnMappings.Add("period", "period");
            tableMapping.ColumnMappings.Add("amount", "amount");
            tableMapping.ColumnMappings.Add("deliveryMethod", "deliveryMethod");
            tableMapping.ColumnMappings.Add("biddingStrategyType", "biddingStrategyType");
            tableMapping.ColumnMappings.Add("bidCeiling", "bidCeiling");
            tableMapping.ColumnMappings.Add("adServingOptimizationStatus", "adServingOptimizationStatus");
            tableMapping.ColumnMappings.Add("settings", "settings");
            tableMapping.ColumnMappings.Add("positiveGeoTargetType", "positiveGeoTargetType");
            tableMapping.ColumnMappings.Add("negativeGeoTargetType", "negativeGeoTargetType");
            tableMapping.ColumnMappings.Add("optInBool", "optInBool");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("dlStartDate", "dlStartDate");
            tableMapping.ColumnMappings.Add("servingStatus", "servingStatus");
            tableMapping.ColumnMappings.Add("dlEndDate", "dlEndDate");
            tableMapping.ColumnMappings.Add("errorColumnInfo", "errorColumnInfo");
            tableMapping.ColumnMappings.Add("platformTargetId", "platformTargetId");
            tableMapping.ColumnMappings.Add("bidMultiplier", "bidMultiplier");
            tableMapping.ColumnMappings.Add("networkTargetId", "networkTargetId");
            tableMapping.ColumnMappings.Add("networkCoverageType", "networkCoverageType");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            tableMapping.ColumnMappings.Add("campaignType", "campaignType");
            tableMapping.ColumnMappings.Add("appStore", "appStore");
            tableMapping.ColumnMappings.Add("appId", "appId");
            tableMapping.ColumnMappings.Add("campaignTrackId", "campaignTrackId");
            tableMapping.ColumnMappings.Add("trackingUrl", "trackingUrl");
            tableMapping.ColumnMappings.Add("customParameters", "customParameters");
            tableMapping.ColumnMappings.Add("urlApprovalStatus", "urlApprovalStatus");
            tableMapping.ColumnMappings.Add("disapprovalReasonCodes", "disapprovalReasonCodes");
            tableMapping.ColumnMappings.Add("biddingStrategyId", "biddingStrategyId");
            tableMapping.ColumnMappings.Add("dlBiddingStrategyType", "dlBiddingStrategyType");
            tableMapping.ColumnMappings.Add("reviewTrackingUrl", "reviewTrackingUrl");
            tableMapping.ColumnMappings.Add("reviewCustomParameters", "reviewCustomParameters");
            tableMapping.ColumnMappings.Add("tabletBidMultiplier", "tabletBidMultiplier");
            tableMapping.ColumnMappings.Add("desktopBidMultiplier", "desktopBidMultiplier");
            tableMapping.ColumnMappings.Add("targetAll", "targetAll");
            tableMapping.ColumnMappings.Add("pageFeedIds", "pageFeedIds");
            tableMapping.ColumnMappings.Add("standardBidCeiling", "standardBidCeiling");
            tableMapping.ColumnMappings.Add("targetCpa", "targetCpa");
            tableMapping.ColumnMappings.Add("targetRoas", "targetRoas");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[CampaignEntitiesRedo] WHERE (([saveId] = @Original_saveI" +
                "d) AND ((@IsNull_id = 1 AND [id] IS NULL) OR ([id] = @Original_id)) AND ((@IsNull_accountId = 1 AND " +
                "[accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@IsNull_campaignId = 1 AND [campa" +
                "ignId] IS NULL) OR ([campaignId] = @Original_campaignId)) AND ((@IsNull_campaignName = 1 AND [campai" +
                "gnName] IS NULL) OR ([campaignName] = @Original_campaignName)) AND ((@IsNull_userStatus = 1 AND [use" +
                "rStatus] IS NULL) OR ([userStatus] = @Original_userStatus)) AND ((@IsNull_startDate = 1 AND [startDa" +
                "te] IS NULL) OR ([startDate] = @Original_startDate)) AND ((@IsNull_endDate = 1 AND [endDate] IS NULL" +
                ") OR ([endDate] = @Original_endDate)) AND ((@IsNull_period = 1 AND [period] IS NULL) OR ([period] = " +
                "@Original_period)) AND ((@IsNull_amount = 1 AND [amount] IS NULL) OR ([amount] = @Original_amount)) " +
                "AND ((@IsNull_deliveryMethod = 1 AND [deliveryMethod] IS NULL) OR ([deliveryMethod] = @Original_deli" +
                "veryMethod)) AND ((@IsNull_biddingStrategyType = 1 AND [biddingStrategyType] IS NULL) OR ([biddingSt" +
                "rategyType] = @Original_biddingStrategyType)) AND ((@IsNull_bidCeiling = 1 AND [bidCeiling] IS NULL)" +
                " OR ([bidCeiling] = @Original_bidCeiling)) AND ((@IsNull_adServingOptimizationStatus = 1 AND [adServ" +
                "ingOptimizationStatus] IS NULL) OR ([adServingOptimizationStatus] = @Original_adServingOptimizationS" +
                "tatus)) AND ((@IsNull_settings = 1 AND [settings] IS NULL) OR ([settings] = @Original_settings)) AND" +
                " ((@IsNull_positiveGeoTargetType = 1 AND [positiveGeoTargetType] IS NULL) OR ([positiveGeoTargetType" +
                "] = @Original_positiveGeoTargetType)) AND ((@IsNull_negativeGeoTargetType = 1 AND [negativeGeoTarget" +
                "Type] IS NULL) OR ([negativeGeoTargetType] = @Original_negativeGeoTargetType)) AND ((@IsNull_optInBo" +
                "ol = 1 AND [optInBool] IS NULL) OR ([optInBool] = @Original_optInBool)) AND ((@IsNull_dlDate = 1 AND" +
                " [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR" +
                " ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Origina" +
                "l_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Origi" +
                "nal_reflectedDate)) AND ((@IsNull_dlStartDate = 1 AND [dlStartDate] IS NULL) OR ([dlStartDate] = @Or" +
                "iginal_dlStartDate)) AND ((@IsNull_servingStatus = 1 AND [servingStatus] IS NULL) OR ([servingStatus" +
                "] = @Original_servingStatus)) AND ((@IsNull_dlEndDate = 1 AND [dlEndDate] IS NULL) OR ([dlEndDate] =" +
                " @Original_dlEndDate)) AND ((@IsNull_errorColumnInfo = 1 AND [errorColumnInfo] IS NULL) OR ([errorCo" +
                "lumnInfo] = @Original_errorColumnInfo)) AND ((@IsNull_platformTargetId = 1 AND [platformTargetId] IS" +
                " NULL) OR ([platformTargetId] = @Original_platformTargetId)) AND ((@IsNull_bidMultiplier = 1 AND [bi" +
                "dMultiplier] IS NULL) OR ([bidMultiplier] = @Original_bidMultiplier)) AND ((@IsNull_networkTargetId " +
                "= 1 AND [networkTargetId] IS NULL) OR ([networkTargetId] = @Original_networkTargetId)) AND ((@IsNull" +
                "_networkCoverageType = 1 AND [networkCoverageType] IS NULL) OR ([networkCoverageType] = @Original_ne" +
                "tworkCoverageType)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_er" +
                "rorBit)) AND ((@IsNull_campaignType = 1 AND [campaignType] IS NULL) OR ([campaignType] = @Original_c" +
                "ampaignType)) AND ((@IsNull_appStore = 1 AND [appStore] IS NULL) OR ([appStore] = @Original_appStore" +
                ")) AND ((@IsNull_appId = 1 AND [appId] IS NULL) OR ([appId] = @Original_appId)) AND ((@IsNull_custom" +
                "Parameters = 1 AND [customParameters] IS NULL) OR ([customParameters] = @Original_customParameters))" +
                " AND ((@IsNull_trackingUrl = 1 AND [trackingUrl] IS NULL) OR ([trackingUrl] = @Original_trackingUrl)" +
                ") AND ((@IsNull_biddingStrategyId = 1 AND [biddingStrategyId] IS NULL) OR ([biddingStrategyId] = @Or" +
                "iginal_biddingStrategyId)) AND ((@IsNull_campaignTrackId = 1 AND [campaignTrackId] IS NULL) OR ([cam" +
                "paignTrackId] = @Original_campaignTrackId)) AND ((@IsNull_urlApprovalStatus = 1 AND [urlApprovalStat" +
                "us] IS NULL) OR ([urlApprovalStatus] = @Original_urlApprovalStatus)) AND ((@IsNull_disapprovalReason" +
                "Codes = 1 AND [disapprovalReasonCodes] IS NULL) OR ([disapprovalReasonCodes] = @Original_disapproval" +
                "ReasonCodes)) AND ((@IsNull_dlBiddingStrategyType = 1 AND [dlBiddingStrategyType] IS NULL) OR ([dlBi" +
                "ddingStrategyType] = @Original_dlBiddingStrategyType)) AND ((@IsNull_reviewTrackingUrl = 1 AND [revi" +
                "ewTrackingUrl] IS NULL) OR ([reviewTrackingUrl] = @Original_reviewTrackingUrl)) AND ((@IsNull_review" +
                "CustomParameters = 1 AND [reviewCustomParameters] IS NULL) OR ([reviewCustomParameters] = @Original_" +
                "reviewCustomParameters)) AND ((@IsNull_tabletBidMultiplier = 1 AND [tabletBidMultiplier] IS NULL) OR" +
                " ([tabletBidMultiplier] = @Original_tabletBidMultiplier)) AND ((@IsNull_desktopBidMultiplier = 1 AND" +
                " [desktopBidMultiplier] IS NULL) OR ([desktopBidMultiplier] = @Original_desktopBidMultiplier)) AND (" +
                "(@IsNull_targetAll = 1 AND [targetAll] IS NULL) OR ([targetAll] = @Original_targetAll)) AND ((@IsNul" +
                "l_pageFeedIds = 1 AND [pageFeedIds] IS NULL) OR ([pageFeedIds] = @Original_pageFeedIds)) AND ((@IsNu" +
                "ll_standardBidCeiling = 1 AND [standardBidCeiling] IS NULL) OR ([standardBidCeiling] = @Original_sta" +
                "ndardBidCeiling)) AND ((@IsNull_targetCpa = 1 AND [targetCpa] IS NULL) OR ([targetCpa] = @Original_t" +
                "argetCpa)) AND ((@IsNull_targetRoas = 1 AND [targetRoas] IS NULL) OR ([targetRoas] = @Original_targe" +
                "tRoas)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_saveId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "saveId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_id";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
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
            parameter.ParameterName = "@IsNull_campaignName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_campaignName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "campaignName";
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
            parameter.ParameterName = "@IsNull_period";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "period";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_period";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "period";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_amount";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "amount";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_amount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "amount";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_deliveryMethod";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryMethod";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_deliveryMethod";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryMethod";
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
            parameter.ParameterName = "@IsNull_bidCeiling";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidCeiling";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_bidCeiling";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidCeiling";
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
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_settings";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "settings";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_settings";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "settings";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_positiveGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "positiveGeoTargetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_positiveGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "positiveGeoTargetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_negativeGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "negativeGeoTargetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_negativeGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "negativeGeoTargetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_optInBool";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "optInBool";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_optInBool";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "optInBool";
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
            parameter.ParameterName = "@IsNull_servingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "servingStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_servingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "servingStatus";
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
            parameter.ParameterName = "@IsNull_platformTargetId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "platformTargetId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_platformTargetId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "platformTargetId";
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
            parameter.ParameterName = "@IsNull_networkTargetId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "networkTargetId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_networkTargetId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "networkTargetId";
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
            parameter.ParameterName = "@IsNull_campaignType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_campaignType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_appStore";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "appStore";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_appStore";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "appStore";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_appId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "appId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_appId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "appId";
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
            parameter.ParameterName = "@IsNull_campaignTrackId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_campaignTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "campaignTrackId";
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
            parameter.ParameterName = "@IsNull_pageFeedIds";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "pageFeedIds";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_pageFeedIds";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "pageFeedIds";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_standardBidCeiling";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "standardBidCeiling";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_standardBidCeiling";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "standardBidCeiling";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetCpa";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetCpa";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetCpa";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetCpa";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetRoas";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetRoas";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetRoas";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetRoas";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[CampaignEntitiesRedo] ([id], [accountId], [campaignId], " +
                "[campaignName], [userStatus], [startDate], [endDate], [period], [amount], [deliveryMethod], [bidding" +
                "StrategyType], [bidCeiling], [adServingOptimizationStatus], [settings], [positiveGeoTargetType], [ne" +
                "gativeGeoTargetType], [optInBool], [dlDate], [shape], [status], [reflectedDate], [dlStartDate], [ser" +
                "vingStatus], [dlEndDate], [errorColumnInfo], [platformTargetId], [bidMultiplier], [networkTargetId]," +
                " [networkCoverageType], [errorBit], [campaignType], [appStore], [appId], [customParameters], [tracki" +
                "ngUrl], [biddingStrategyId], [campaignTrackId], [urlApprovalStatus], [disapprovalReasonCodes], [dlBi" +
                "ddingStrategyType], [reviewTrackingUrl], [reviewCustomParameters], [tabletBidMultiplier], [desktopBi" +
                "dMultiplier], [targetAll], [pageFeedIds], [standardBidCeiling], [targetCpa], [targetRoas]) VALUES (@" +
                "id, @accountId, @campaignId, @campaignName, @userStatus, @startDate, @endDate, @period, @amount, @de" +
                "liveryMethod, @biddingStrategyType, @bidCeiling, @adServingOptimizationStatus, @settings, @positiveG" +
                "eoTargetType, @negativeGeoTargetType, @optInBool, @dlDate, @shape, @status, @reflectedDate, @dlStart" +
                "Date, @servingStatus, @dlEndDate, @errorColumnInfo, @platformTargetId, @bidMultiplier, @networkTarge" +
                "tId, @networkCoverageType, @errorBit, @campaignType, @appStore, @appId, @customParameters, @tracking" +
                "Url, @biddingStrategyId, @campaignTrackId, @urlApprovalStatus, @disapprovalReasonCodes, @dlBiddingSt" +
                "rategyType, @reviewTrackingUrl, @reviewCustomParameters, @tabletBidMultiplier, @desktopBidMultiplier" +
                ", @targetAll, @pageFeedIds, @standardBidCeiling, @targetCpa, @targetRoas)";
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
            parameter.ParameterName = "@campaignName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "campaignName";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@userStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "userStatus";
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
            parameter.ParameterName = "@period";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "period";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@amount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "amount";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@deliveryMethod";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryMethod";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@biddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bidCeiling";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidCeiling";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adServingOptimizationStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adServingOptimizationStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@settings";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "settings";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@positiveGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "positiveGeoTargetType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@negativeGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "negativeGeoTargetType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@optInBool";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "optInBool";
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
            parameter.ParameterName = "@dlStartDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlStartDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@servingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "servingStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlEndDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlEndDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorColumnInfo";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorColumnInfo";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@platformTargetId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "platformTargetId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bidMultiplier";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "bidMultiplier";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@networkTargetId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "networkTargetId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@networkCoverageType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "networkCoverageType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@campaignType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@appStore";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "appStore";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@appId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "appId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@customParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "customParameters";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@trackingUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "trackingUrl";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@biddingStrategyId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "biddingStrategyId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@campaignTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "campaignTrackId";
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
            parameter.ParameterName = "@targetAll";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetAll";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@pageFeedIds";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "pageFeedIds";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@standardBidCeiling";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "standardBidCeiling";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetCpa";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetCpa";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetRoas";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetRoas";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[CampaignEntitiesRedo] SET [id] = @id, [accountId] = @accountI" +
                "d, [campaignId] = @campaignId, [campaignName] = @campaignName, [userStatus] = @userStatus, [startDat" +
                "e] = @startDate, [endDate] = @endDate, [period] = @period, [amount] = @amount, [deliveryMethod] = @d" +
                "eliveryMethod, [biddingStrategyType] = @biddingStrategyType, [bidCeiling] = @bidCeiling, [adServingO" +
                "ptimizationStatus] = @adServingOptimizationStatus, [settings] = @settings, [positiveGeoTargetType] =" +
                " @positiveGeoTargetType, [negativeGeoTargetType] = @negativeGeoTargetType, [optInBool] = @optInBool," +
                " [dlDate] = @dlDate, [shape] = @shape, [status] = @status, [reflectedDate] = @reflectedDate, [dlStar" +
                "tDate] = @dlStartDate, [servingStatus] = @servingStatus, [dlEndDate] = @dlEndDate, [errorColumnInfo]" +
                " = @errorColumnInfo, [platformTargetId] = @platformTargetId, [bidMultiplier] = @bidMultiplier, [netw" +
                "orkTargetId] = @networkTargetId, [networkCoverageType] = @networkCoverageType, [errorBit] = @errorBi" +
                "t, [campaignType] = @campaignType, [appStore] = @appStore, [appId] = @appId, [customParameters] = @c" +
                "ustomParameters, [trackingUrl] = @trackingUrl, [biddingStrategyId] = @biddingStrategyId, [campaignTr" +
                "ackId] = @campaignTrackId, [urlApprovalStatus] = @urlApprovalStatus, [disapprovalReasonCodes] = @dis" +
                "approvalReasonCodes, [dlBiddingStrategyType] = @dlBiddingStrategyType, [reviewTrackingUrl] = @review" +
                "TrackingUrl, [reviewCustomParameters] = @reviewCustomParameters, [tabletBidMultiplier] = @tabletBidM" +
                "ultiplier, [desktopBidMultiplier] = @desktopBidMultiplier, [targetAll] = @targetAll, [pageFeedIds] =" +
                " @pageFeedIds, [standardBidCeiling] = @standardBidCeiling, [targetCpa] = @targetCpa, [targetRoas] = " +
                "@targetRoas WHERE (([saveId] = @Original_saveId) AND ((@IsNull_id = 1 AND [id] IS NULL) OR ([id] = @" +
                "Original_id)) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accou" +
                "ntId)) AND ((@IsNull_campaignId = 1 AND [campaignId] IS NULL) OR ([campaignId] = @Original_campaignI" +
                "d)) AND ((@IsNull_campaignName = 1 AND [campaignName] IS NULL) OR ([campaignName] = @Original_campai" +
                "gnName)) AND ((@IsNull_userStatus = 1 AND [userStatus] IS NULL) OR ([userStatus] = @Original_userSta" +
                "tus)) AND ((@IsNull_startDate = 1 AND [startDate] IS NULL) OR ([startDate] = @Original_startDate)) A" +
                "ND ((@IsNull_endDate = 1 AND [endDate] IS NULL) OR ([endDate] = @Original_endDate)) AND ((@IsNull_pe" +
                "riod = 1 AND [period] IS NULL) OR ([period] = @Original_period)) AND ((@IsNull_amount = 1 AND [amoun" +
                "t] IS NULL) OR ([amount] = @Original_amount)) AND ((@IsNull_deliveryMethod = 1 AND [deliveryMethod] " +
                "IS NULL) OR ([deliveryMethod] = @Original_deliveryMethod)) AND ((@IsNull_biddingStrategyType = 1 AND" +
                " [biddingStrategyType] IS NULL) OR ([biddingStrategyType] = @Original_biddingStrategyType)) AND ((@I" +
                "sNull_bidCeiling = 1 AND [bidCeiling] IS NULL) OR ([bidCeiling] = @Original_bidCeiling)) AND ((@IsNu" +
                "ll_adServingOptimizationStatus = 1 AND [adServingOptimizationStatus] IS NULL) OR ([adServingOptimiza" +
                "tionStatus] = @Original_adServingOptimizationStatus)) AND ((@IsNull_settings = 1 AND [settings] IS N" +
                "ULL) OR ([settings] = @Original_settings)) AND ((@IsNull_positiveGeoTargetType = 1 AND [positiveGeoT" +
                "argetType] IS NULL) OR ([positiveGeoTargetType] = @Original_positiveGeoTargetType)) AND ((@IsNull_ne" +
                "gativeGeoTargetType = 1 AND [negativeGeoTargetType] IS NULL) OR ([negativeGeoTargetType] = @Original" +
                "_negativeGeoTargetType)) AND ((@IsNull_optInBool = 1 AND [optInBool] IS NULL) OR ([optInBool] = @Ori" +
                "ginal_optInBool)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) A" +
                "ND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1" +
                " AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflec" +
                "tedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_dlStartDate = 1 AND " +
                "[dlStartDate] IS NULL) OR ([dlStartDate] = @Original_dlStartDate)) AND ((@IsNull_servingStatus = 1 A" +
                "ND [servingStatus] IS NULL) OR ([servingStatus] = @Original_servingStatus)) AND ((@IsNull_dlEndDate " +
                "= 1 AND [dlEndDate] IS NULL) OR ([dlEndDate] = @Original_dlEndDate)) AND ((@IsNull_errorColumnInfo =" +
                " 1 AND [errorColumnInfo] IS NULL) OR ([errorColumnInfo] = @Original_errorColumnInfo)) AND ((@IsNull_" +
                "platformTargetId = 1 AND [platformTargetId] IS NULL) OR ([platformTargetId] = @Original_platformTarg" +
                "etId)) AND ((@IsNull_bidMultiplier = 1 AND [bidMultiplier] IS NULL) OR ([bidMultiplier] = @Original_" +
                "bidMultiplier)) AND ((@IsNull_networkTargetId = 1 AND [networkTargetId] IS NULL) OR ([networkTargetI" +
                "d] = @Original_networkTargetId)) AND ((@IsNull_networkCoverageType = 1 AND [networkCoverageType] IS " +
                "NULL) OR ([networkCoverageType] = @Original_networkCoverageType)) AND ((@IsNull_errorBit = 1 AND [er" +
                "rorBit] IS NULL) OR ([errorBit] = @Original_errorBit)) AND ((@IsNull_campaignType = 1 AND [campaignT" +
                "ype] IS NULL) OR ([campaignType] = @Original_campaignType)) AND ((@IsNull_appStore = 1 AND [appStore" +
                "] IS NULL) OR ([appStore] = @Original_appStore)) AND ((@IsNull_appId = 1 AND [appId] IS NULL) OR ([a" +
                "ppId] = @Original_appId)) AND ((@IsNull_customParameters = 1 AND [customParameters] IS NULL) OR ([cu" +
                "stomParameters] = @Original_customParameters)) AND ((@IsNull_trackingUrl = 1 AND [trackingUrl] IS NU" +
                "LL) OR ([trackingUrl] = @Original_trackingUrl)) AND ((@IsNull_biddingStrategyId = 1 AND [biddingStra" +
                "tegyId] IS NULL) OR ([biddingStrategyId] = @Original_biddingStrategyId)) AND ((@IsNull_campaignTrack" +
                "Id = 1 AND [campaignTrackId] IS NULL) OR ([campaignTrackId] = @Original_campaignTrackId)) AND ((@IsN" +
                "ull_urlApprovalStatus = 1 AND [urlApprovalStatus] IS NULL) OR ([urlApprovalStatus] = @Original_urlAp" +
                "provalStatus)) AND ((@IsNull_disapprovalReasonCodes = 1 AND [disapprovalReasonCodes] IS NULL) OR ([d" +
                "isapprovalReasonCodes] = @Original_disapprovalReasonCodes)) AND ((@IsNull_dlBiddingStrategyType = 1 " +
                "AND [dlBiddingStrategyType] IS NULL) OR ([dlBiddingStrategyType] = @Original_dlBiddingStrategyType))" +
                " AND ((@IsNull_reviewTrackingUrl = 1 AND [reviewTrackingUrl] IS NULL) OR ([reviewTrackingUrl] = @Ori" +
                "ginal_reviewTrackingUrl)) AND ((@IsNull_reviewCustomParameters = 1 AND [reviewCustomParameters] IS N" +
                "ULL) OR ([reviewCustomParameters] = @Original_reviewCustomParameters)) AND ((@IsNull_tabletBidMultip" +
                "lier = 1 AND [tabletBidMultiplier] IS NULL) OR ([tabletBidMultiplier] = @Original_tabletBidMultiplie" +
                "r)) AND ((@IsNull_desktopBidMultiplier = 1 AND [desktopBidMultiplier] IS NULL) OR ([desktopBidMultip" +
                "lier] = @Original_desktopBidMultiplier)) AND ((@IsNull_targetAll = 1 AND [targetAll] IS NULL) OR ([t" +
                "argetAll] = @Original_targetAll)) AND ((@IsNull_pageFeedIds = 1 AND [pageFeedIds] IS NULL) OR ([page" +
                "FeedIds] = @Original_pageFeedIds)) AND ((@IsNull_standardBidCeiling = 1 AND [standardBidCeiling] IS " +
                "NULL) OR ([standardBidCeiling] = @Original_standardBidCeiling)) AND ((@IsNull_targetCpa = 1 AND [tar" +
                "getCpa] IS NULL) OR ([targetCpa] = @Original_targetCpa)) AND ((@IsNull_targetRoas = 1 AND [targetRoa" +
                "s] IS NULL) OR ([targetRoas] = @Original_targetRoas)))";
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
            parameter.ParameterName = "@campaignName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "campaignName";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@userStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "userStatus";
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
            parameter.ParameterName = "@period";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "period";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@amount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "amount";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@deliveryMethod";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryMethod";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@biddingStrategyType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "biddingStrategyType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bidCeiling";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidCeiling";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adServingOptimizationStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "adServingOptimizationStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@settings";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "settings";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@positiveGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "positiveGeoTargetType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@negativeGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "negativeGeoTargetType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@optInBool";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "optInBool";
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
            parameter.ParameterName = "@dlStartDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlStartDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@servingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "servingStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlEndDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlEndDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorColumnInfo";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorColumnInfo";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@platformTargetId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "platformTargetId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@bidMultiplier";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "bidMultiplier";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@networkTargetId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "networkTargetId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@networkCoverageType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "networkCoverageType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@campaignType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@appStore";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "appStore";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@appId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "appId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@customParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "customParameters";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@trackingUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "trackingUrl";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@biddingStrategyId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "biddingStrategyId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@campaignTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "campaignTrackId";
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
            parameter.ParameterName = "@targetAll";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetAll";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@pageFeedIds";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "pageFeedIds";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@standardBidCeiling";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "standardBidCeiling";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetCpa";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetCpa";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetRoas";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetRoas";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_saveId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "saveId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_id";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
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
            parameter.ParameterName = "@IsNull_campaignName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_campaignName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "campaignName";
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
            parameter.ParameterName = "@IsNull_period";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "period";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_period";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "period";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_amount";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "amount";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_amount";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "amount";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_deliveryMethod";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryMethod";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_deliveryMethod";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "deliveryMethod";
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
            parameter.ParameterName = "@IsNull_bidCeiling";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidCeiling";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_bidCeiling";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "bidCeiling";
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
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_settings";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "settings";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_settings";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "settings";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_positiveGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "positiveGeoTargetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_positiveGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "positiveGeoTargetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_negativeGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "negativeGeoTargetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_negativeGeoTargetType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "negativeGeoTargetType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_optInBool";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "optInBool";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_optInBool";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "optInBool";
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
            parameter.ParameterName = "@IsNull_servingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "servingStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_servingStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "servingStatus";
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
            parameter.ParameterName = "@IsNull_platformTargetId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "platformTargetId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_platformTargetId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "platformTargetId";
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
            parameter.ParameterName = "@IsNull_networkTargetId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "networkTargetId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_networkTargetId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "networkTargetId";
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
            parameter.ParameterName = "@IsNull_campaignType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_campaignType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_appStore";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "appStore";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_appStore";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "appStore";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_appId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "appId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_appId";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "appId";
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
            parameter.ParameterName = "@IsNull_campaignTrackId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "campaignTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_campaignTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "campaignTrackId";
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
            parameter.ParameterName = "@IsNull_pageFeedIds";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "pageFeedIds";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_pageFeedIds";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "pageFeedIds";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_standardBidCeiling";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "standardBidCeiling";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_standardBidCeiling";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "standardBidCeiling";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetCpa";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetCpa";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetCpa";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetCpa";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetRoas";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetRoas";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetRoas";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetRoas";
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
            this._commandCollection[0].CommandText = "SELECT saveId, id, accountId, campaignId, campaignName, userStatus, startDate, endDate, period, amou" +
                "nt, deliveryMethod, biddingStrategyType, bidCeiling, adServingOptimizationStatus, settings, positive" +
                "GeoTargetType, negativeGeoTargetType, optInBool, dlDate, shape, status, reflectedDate, dlStartDate, " +
                "servingStatus, dlEndDate, errorColumnInfo, platformTargetId, bidMultiplier, networkTargetId, network" +
                "CoverageType, errorBit, campaignType, appStore, appId, campaignTrackId, trackingUrl, customParameter" +
                "s, urlApprovalStatus, disapprovalReasonCodes, biddingStrategyId, dlBiddingStrategyType, reviewTracki" +
                "ngUrl, reviewCustomParameters, tabletBidMultiplier, desktopBidMultiplier, targetAll, pageFeedIds, st" +
                "andardBidCeiling, targetCpa, targetRoas FROM CampaignEntitiesRedo";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.CampaignEntitiesRedoDataTable dataTable) {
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
        public virtual AccountDbDataSet.CampaignEntitiesRedoDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.CampaignEntitiesRedoDataTable dataTable = new AccountDbDataSet.CampaignEntitiesRedoDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.CampaignEntitiesRedoDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "CampaignEntitiesRedo");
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
