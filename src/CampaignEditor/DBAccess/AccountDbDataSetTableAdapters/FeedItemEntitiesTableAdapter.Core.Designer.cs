namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    public partial class FeedItemEntitiesTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        private global::System.Data.SQLite.SQLiteConnection _connection;

        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public FeedItemEntitiesTableAdapter() {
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
            tableMapping.DataSetTable = "FeedItemEntities";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("feedItemId", "feedItemId");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("approvalStatus", "approvalStatus");
            tableMapping.ColumnMappings.Add("disapprovalReasonCodes", "disapprovalReasonCodes");
            tableMapping.ColumnMappings.Add("placeholderType", "placeholderType");
            tableMapping.ColumnMappings.Add("feedAttributeTextValue", "feedAttributeTextValue");
            tableMapping.ColumnMappings.Add("feedAttributeUrlValue", "feedAttributeUrlValue");
            tableMapping.ColumnMappings.Add("feedAttributePhoneValue", "feedAttributePhoneValue");
            tableMapping.ColumnMappings.Add("devicePreference", "devicePreference");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("errorColumnInfo", "errorColumnInfo");
            tableMapping.ColumnMappings.Add("startDate", "startDate");
            tableMapping.ColumnMappings.Add("endDate", "endDate");
            tableMapping.ColumnMappings.Add("scheduling", "scheduling");
            tableMapping.ColumnMappings.Add("dlStartDate", "dlStartDate");
            tableMapping.ColumnMappings.Add("dlEndDate", "dlEndDate");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            tableMapping.ColumnMappings.Add("feedItemTrackId", "feedItemTrackId");
            tableMapping.ColumnMappings.Add("feedAttributeAdvancedUrlValue", "feedAttributeAdvancedUrlValue");
            tableMapping.ColumnMappings.Add("feedAttributeAdvancedMobileUrlValue", "feedAttributeAdvancedMobileUrlValue");
            tableMapping.ColumnMappings.Add("feedAttributeTrackingUrlValue", "feedAttributeTrackingUrlValue");
            tableMapping.ColumnMappings.Add("customParameters", "customParameters");
            tableMapping.ColumnMappings.Add("advanced", "advanced");
            tableMapping.ColumnMappings.Add("reviewFeedAttributeTextValue", "reviewFeedAttributeTextValue");
            tableMapping.ColumnMappings.Add("reviewFeedAttributeUrlValue", "reviewFeedAttributeUrlValue");
            tableMapping.ColumnMappings.Add("reviewFeedAttributeAdvancedUrlValue", "reviewFeedAttributeAdvancedUrlValue");
            tableMapping.ColumnMappings.Add("reviewFeedAttributeAdvancedMobileUrlValue", "reviewFeedAttributeAdvancedMobileUrlValue");
            tableMapping.ColumnMappings.Add("reviewFeedAttributeTrackingUrlValue", "reviewFeedAttributeTrackingUrlValue");
            tableMapping.ColumnMappings.Add("reviewCustomParameters", "reviewCustomParameters");
            tableMapping.ColumnMappings.Add("reviewFeedAttributePhoneValue", "reviewFeedAttributePhoneValue");
            tableMapping.ColumnMappings.Add("feedAttributeStructuredSnippetHeader", "feedAttributeStructuredSnippetHeader");
            tableMapping.ColumnMappings.Add("feedAttributeStructuredSnippetValues", "feedAttributeStructuredSnippetValues");
            tableMapping.ColumnMappings.Add("reviewFeedAttributeStructuredSnippetHeader", "reviewFeedAttributeStructuredSnippetHeader");
            tableMapping.ColumnMappings.Add("reviewFeedAttributeStructuredSnippetValues", "reviewFeedAttributeStructuredSnippetValues");
            tableMapping.ColumnMappings.Add("trademarkStatus", "trademarkStatus");
            tableMapping.ColumnMappings.Add("invalidedTrademarks", "invalidedTrademarks");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[FeedItemEntities] WHERE (([id] = @Original_id))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[FeedItemEntities] ([feedItemId], [accountId], [approvalS" +
                "tatus], [disapprovalReasonCodes], [placeholderType], [feedAttributeTextValue], [feedAttributeUrlValu" +
                "e], [feedAttributePhoneValue], [devicePreference], [dlDate], [shape], [status], [reflectedDate], [er" +
                "rorColumnInfo], [startDate], [endDate], [scheduling], [dlStartDate], [dlEndDate], [errorBit], [custo" +
                "mParameters], [feedItemTrackId], [feedAttributeAdvancedUrlValue], [feedAttributeAdvancedMobileUrlVal" +
                "ue], [feedAttributeTrackingUrlValue], [advanced], [reviewFeedAttributeTextValue], [reviewFeedAttribu" +
                "teUrlValue], [reviewFeedAttributeAdvancedUrlValue], [reviewFeedAttributeAdvancedMobileUrlValue], [re" +
                "viewFeedAttributeTrackingUrlValue], [reviewCustomParameters], [reviewFeedAttributePhoneValue], [feed" +
                "AttributeStructuredSnippetHeader], [feedAttributeStructuredSnippetValues], [reviewFeedAttributeStruc" +
                "turedSnippetHeader], [reviewFeedAttributeStructuredSnippetValues], [trademarkStatus], [invalidedTrad" +
                "emarks]) VALUES (@feedItemId, @accountId, @approvalStatus, @disapprovalReasonCodes, @placeholderType" +
                ", @feedAttributeTextValue, @feedAttributeUrlValue, @feedAttributePhoneValue, @devicePreference, @dlD" +
                "ate, @shape, @status, @reflectedDate, @errorColumnInfo, @startDate, @endDate, @scheduling, @dlStartD" +
                "ate, @dlEndDate, @errorBit, @customParameters, @feedItemTrackId, @feedAttributeAdvancedUrlValue, @fe" +
                "edAttributeAdvancedMobileUrlValue, @feedAttributeTrackingUrlValue, @advanced, @reviewFeedAttributeTe" +
                "xtValue, @reviewFeedAttributeUrlValue, @reviewFeedAttributeAdvancedUrlValue, @reviewFeedAttributeAdv" +
                "ancedMobileUrlValue, @reviewFeedAttributeTrackingUrlValue, @reviewCustomParameters, @reviewFeedAttri" +
                "butePhoneValue, @feedAttributeStructuredSnippetHeader, @feedAttributeStructuredSnippetValues, @revie" +
                "wFeedAttributeStructuredSnippetHeader, @reviewFeedAttributeStructuredSnippetValues, @trademarkStatus" +
                ", @invalidedTrademarks)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedItemId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@approvalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "approvalStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@disapprovalReasonCodes";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "disapprovalReasonCodes";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@placeholderType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "placeholderType";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeTextValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeUrlValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributePhoneValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@devicePreference";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "devicePreference";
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
            parameter.ParameterName = "@scheduling";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "scheduling";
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
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@customParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "customParameters";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedItemTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemTrackId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeAdvancedUrlValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeAdvancedMobileUrlValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeTrackingUrlValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@advanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advanced";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeTextValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeUrlValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedUrlValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedMobileUrlValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeTrackingUrlValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewCustomParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewCustomParameters";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributePhoneValue";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeStructuredSnippetHeader";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeStructuredSnippetValues";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetHeader";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetValues";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@trademarkStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "trademarkStatus";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@invalidedTrademarks";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "invalidedTrademarks";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[FeedItemEntities] SET [feedItemId] = @feedItemId, [accountId]" +
                " = @accountId, [approvalStatus] = @approvalStatus, [disapprovalReasonCodes] = @disapprovalReasonCode" +
                "s, [placeholderType] = @placeholderType, [feedAttributeTextValue] = @feedAttributeTextValue, [feedAt" +
                "tributeUrlValue] = @feedAttributeUrlValue, [feedAttributePhoneValue] = @feedAttributePhoneValue, [de" +
                "vicePreference] = @devicePreference, [dlDate] = @dlDate, [shape] = @shape, [status] = @status, [refl" +
                "ectedDate] = @reflectedDate, [errorColumnInfo] = @errorColumnInfo, [startDate] = @startDate, [endDat" +
                "e] = @endDate, [scheduling] = @scheduling, [dlStartDate] = @dlStartDate, [dlEndDate] = @dlEndDate, [" +
                "errorBit] = @errorBit, [customParameters] = @customParameters, [feedItemTrackId] = @feedItemTrackId," +
                " [feedAttributeAdvancedUrlValue] = @feedAttributeAdvancedUrlValue, [feedAttributeAdvancedMobileUrlVa" +
                "lue] = @feedAttributeAdvancedMobileUrlValue, [feedAttributeTrackingUrlValue] = @feedAttributeTrackin" +
                "gUrlValue, [advanced] = @advanced, [reviewFeedAttributeTextValue] = @reviewFeedAttributeTextValue, [" +
                "reviewFeedAttributeUrlValue] = @reviewFeedAttributeUrlValue, [reviewFeedAttributeAdvancedUrlValue] =" +
                " @reviewFeedAttributeAdvancedUrlValue, [reviewFeedAttributeAdvancedMobileUrlValue] = @reviewFeedAttr" +
                "ibuteAdvancedMobileUrlValue, [reviewFeedAttributeTrackingUrlValue] = @reviewFeedAttributeTrackingUrl" +
                "Value, [reviewCustomParameters] = @reviewCustomParameters, [reviewFeedAttributePhoneValue] = @review" +
                "FeedAttributePhoneValue, [feedAttributeStructuredSnippetHeader] = @feedAttributeStructuredSnippetHea" +
                "der, [feedAttributeStructuredSnippetValues] = @feedAttributeStructuredSnippetValues, [reviewFeedAttr" +
                "ibuteStructuredSnippetHeader] = @reviewFeedAttributeStructuredSnippetHeader, [reviewFeedAttributeStr" +
                "ucturedSnippetValues] = @reviewFeedAttributeStructuredSnippetValues, [trademarkStatus] = @trademarkS" +
                "tatus, [invalidedTrademarks] = @invalidedTrademarks WHERE (([id] = @Original_id) AND ([feedItemId] =" +
                " @Original_feedItemId) AND ([accountId] = @Original_accountId) AND ((@IsNull_approvalStatus = 1 AND " +
                "[approvalStatus] IS NULL) OR ([approvalStatus] = @Original_approvalStatus)) AND ((@IsNull_disapprova" +
                "lReasonCodes = 1 AND [disapprovalReasonCodes] IS NULL) OR ([disapprovalReasonCodes] = @Original_disa" +
                "pprovalReasonCodes)) AND ((@IsNull_placeholderType = 1 AND [placeholderType] IS NULL) OR ([placehold" +
                "erType] = @Original_placeholderType)) AND ((@IsNull_feedAttributeTextValue = 1 AND [feedAttributeTex" +
                "tValue] IS NULL) OR ([feedAttributeTextValue] = @Original_feedAttributeTextValue)) AND ((@IsNull_fee" +
                "dAttributeUrlValue = 1 AND [feedAttributeUrlValue] IS NULL) OR ([feedAttributeUrlValue] = @Original_" +
                "feedAttributeUrlValue)) AND ((@IsNull_feedAttributePhoneValue = 1 AND [feedAttributePhoneValue] IS N" +
                "ULL) OR ([feedAttributePhoneValue] = @Original_feedAttributePhoneValue)) AND ((@IsNull_devicePrefere" +
                "nce = 1 AND [devicePreference] IS NULL) OR ([devicePreference] = @Original_devicePreference)) AND ((" +
                "@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 A" +
                "ND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) O" +
                "R ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([r" +
                "eflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorColumnInfo = 1 AND [errorColumnInfo] IS" +
                " NULL) OR ([errorColumnInfo] = @Original_errorColumnInfo)) AND ((@IsNull_startDate = 1 AND [startDat" +
                "e] IS NULL) OR ([startDate] = @Original_startDate)) AND ((@IsNull_endDate = 1 AND [endDate] IS NULL)" +
                " OR ([endDate] = @Original_endDate)) AND ((@IsNull_scheduling = 1 AND [scheduling] IS NULL) OR ([sch" +
                "eduling] = @Original_scheduling)) AND ((@IsNull_dlStartDate = 1 AND [dlStartDate] IS NULL) OR ([dlSt" +
                "artDate] = @Original_dlStartDate)) AND ((@IsNull_dlEndDate = 1 AND [dlEndDate] IS NULL) OR ([dlEndDa" +
                "te] = @Original_dlEndDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Ori" +
                "ginal_errorBit)) AND ((@IsNull_customParameters = 1 AND [customParameters] IS NULL) OR ([customParam" +
                "eters] = @Original_customParameters)) AND ((@IsNull_feedItemTrackId = 1 AND [feedItemTrackId] IS NUL" +
                "L) OR ([feedItemTrackId] = @Original_feedItemTrackId)) AND ((@IsNull_feedAttributeAdvancedUrlValue =" +
                " 1 AND [feedAttributeAdvancedUrlValue] IS NULL) OR ([feedAttributeAdvancedUrlValue] = @Original_feed" +
                "AttributeAdvancedUrlValue)) AND ((@IsNull_feedAttributeAdvancedMobileUrlValue = 1 AND [feedAttribute" +
                "AdvancedMobileUrlValue] IS NULL) OR ([feedAttributeAdvancedMobileUrlValue] = @Original_feedAttribute" +
                "AdvancedMobileUrlValue)) AND ((@IsNull_feedAttributeTrackingUrlValue = 1 AND [feedAttributeTrackingU" +
                "rlValue] IS NULL) OR ([feedAttributeTrackingUrlValue] = @Original_feedAttributeTrackingUrlValue)) AN" +
                "D ((@IsNull_advanced = 1 AND [advanced] IS NULL) OR ([advanced] = @Original_advanced)) AND ((@IsNull" +
                "_reviewFeedAttributeTextValue = 1 AND [reviewFeedAttributeTextValue] IS NULL) OR ([reviewFeedAttribu" +
                "teTextValue] = @Original_reviewFeedAttributeTextValue)) AND ((@IsNull_reviewFeedAttributeUrlValue = " +
                "1 AND [reviewFeedAttributeUrlValue] IS NULL) OR ([reviewFeedAttributeUrlValue] = @Original_reviewFee" +
                "dAttributeUrlValue)) AND ((@IsNull_reviewFeedAttributeAdvancedUrlValue = 1 AND [reviewFeedAttributeA" +
                "dvancedUrlValue] IS NULL) OR ([reviewFeedAttributeAdvancedUrlValue] = @Original_reviewFeedAttributeA" +
                "dvancedUrlValue)) AND ((@IsNull_reviewFeedAttributeAdvancedMobileUrlValue = 1 AND [reviewFeedAttribu" +
                "teAdvancedMobileUrlValue] IS NULL) OR ([reviewFeedAttributeAdvancedMobileUrlValue] = @Original_revie" +
                "wFeedAttributeAdvancedMobileUrlValue)) AND ((@IsNull_reviewFeedAttributeTrackingUrlValue = 1 AND [re" +
                "viewFeedAttributeTrackingUrlValue] IS NULL) OR ([reviewFeedAttributeTrackingUrlValue] = @Original_re" +
                "viewFeedAttributeTrackingUrlValue)) AND ((@IsNull_reviewCustomParameters = 1 AND [reviewCustomParame" +
                "ters] IS NULL) OR ([reviewCustomParameters] = @Original_reviewCustomParameters)) AND ((@IsNull_revie" +
                "wFeedAttributePhoneValue = 1 AND [reviewFeedAttributePhoneValue] IS NULL) OR ([reviewFeedAttributePh" +
                "oneValue] = @Original_reviewFeedAttributePhoneValue)) AND ((@IsNull_feedAttributeStructuredSnippetHe" +
                "ader = 1 AND [feedAttributeStructuredSnippetHeader] IS NULL) OR ([feedAttributeStructuredSnippetHead" +
                "er] = @Original_feedAttributeStructuredSnippetHeader)) AND ((@IsNull_feedAttributeStructuredSnippetV" +
                "alues = 1 AND [feedAttributeStructuredSnippetValues] IS NULL) OR ([feedAttributeStructuredSnippetVal" +
                "ues] = @Original_feedAttributeStructuredSnippetValues)) AND ((@IsNull_reviewFeedAttributeStructuredS" +
                "nippetHeader = 1 AND [reviewFeedAttributeStructuredSnippetHeader] IS NULL) OR ([reviewFeedAttributeS" +
                "tructuredSnippetHeader] = @Original_reviewFeedAttributeStructuredSnippetHeader)) AND ((@IsNull_revie" +
                "wFeedAttributeStructuredSnippetValues = 1 AND [reviewFeedAttributeStructuredSnippetValues] IS NULL) " +
                "OR ([reviewFeedAttributeStructuredSnippetValues] = @Original_reviewFeedAttributeStructuredSnippetVal" +
                "ues)) AND ((@IsNull_trademarkStatus = 1 AND [trademarkStatus] IS NULL) OR ([trademarkStatus] = @Orig" +
                "inal_trademarkStatus)) AND ((@IsNull_invalidedTrademarks = 1 AND [invalidedTrademarks] IS NULL) OR (" +
                "[invalidedTrademarks] = @Original_invalidedTrademarks)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedItemId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@approvalStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "approvalStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@disapprovalReasonCodes";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "disapprovalReasonCodes";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@placeholderType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "placeholderType";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeTextValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeUrlValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributePhoneValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@devicePreference";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "devicePreference";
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
            parameter.ParameterName = "@scheduling";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "scheduling";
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
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@customParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "customParameters";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedItemTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemTrackId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeAdvancedUrlValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeAdvancedMobileUrlValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeTrackingUrlValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@advanced";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "advanced";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeTextValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeUrlValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedUrlValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedMobileUrlValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeTrackingUrlValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewCustomParameters";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewCustomParameters";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributePhoneValue";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeStructuredSnippetHeader";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeStructuredSnippetValues";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetHeader";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reviewFeedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetValues";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@trademarkStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "trademarkStatus";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@invalidedTrademarks";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "invalidedTrademarks";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedItemId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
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
            parameter.ParameterName = "@IsNull_placeholderType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "placeholderType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_placeholderType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "placeholderType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeTextValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeTextValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributePhoneValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributePhoneValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_devicePreference";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "devicePreference";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_devicePreference";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "devicePreference";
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
            parameter.ParameterName = "@IsNull_scheduling";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "scheduling";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_scheduling";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "scheduling";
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
            parameter.ParameterName = "@IsNull_feedItemTrackId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedItemTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedItemTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeAdvancedUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeAdvancedUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeAdvancedMobileUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeAdvancedMobileUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeTrackingUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeTrackingUrlValue";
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
            parameter.ParameterName = "@IsNull_reviewFeedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeTextValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeTextValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedMobileUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedMobileUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeTrackingUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeTrackingUrlValue";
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
            parameter.ParameterName = "@IsNull_reviewFeedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributePhoneValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributePhoneValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeStructuredSnippetHeader";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeStructuredSnippetHeader";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeStructuredSnippetValues";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeStructuredSnippetValues";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetHeader";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetHeader";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetValues";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetValues";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_trademarkStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "trademarkStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_trademarkStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "trademarkStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_invalidedTrademarks";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "invalidedTrademarks";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_invalidedTrademarks";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "invalidedTrademarks";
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
            this._commandCollection[0].CommandText = "SELECT id, feedItemId, accountId, approvalStatus, disapprovalReasonCodes, placeholderType, feedAttri" +
                "buteTextValue, feedAttributeUrlValue, feedAttributePhoneValue, devicePreference, dlDate, shape, stat" +
                "us, reflectedDate, errorColumnInfo, startDate, endDate, scheduling, dlStartDate, dlEndDate, errorBit" +
                ", feedItemTrackId, feedAttributeAdvancedUrlValue, feedAttributeAdvancedMobileUrlValue, feedAttribute" +
                "TrackingUrlValue, customParameters, advanced, reviewFeedAttributeTextValue, reviewFeedAttributeUrlVa" +
                "lue, reviewFeedAttributeAdvancedUrlValue, reviewFeedAttributeAdvancedMobileUrlValue, reviewFeedAttri" +
                "buteTrackingUrlValue, reviewCustomParameters, reviewFeedAttributePhoneValue, feedAttributeStructured" +
                "SnippetHeader, feedAttributeStructuredSnippetValues, reviewFeedAttributeStructuredSnippetHeader, rev" +
                "iewFeedAttributeStructuredSnippetValues, trademarkStatus, invalidedTrademarks FROM FeedItemEntities";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.FeedItemEntitiesDataTable dataTable) {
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
        public virtual AccountDbDataSet.FeedItemEntitiesDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.FeedItemEntitiesDataTable dataTable = new AccountDbDataSet.FeedItemEntitiesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.FeedItemEntitiesDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "FeedItemEntities");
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
