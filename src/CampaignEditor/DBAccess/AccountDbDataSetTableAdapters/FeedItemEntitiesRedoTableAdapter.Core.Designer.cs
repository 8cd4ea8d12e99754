namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class FeedItemEntitiesRedoTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        private global::System.Data.SQLite.SQLiteConnection _connection;

        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public FeedItemEntitiesRedoTableAdapter() {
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
            tableMapping.DataSetTable = "FeedItemEntitiesRedo";
            tableMapping.ColumnMappings.Add("saveId", "saveId");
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
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[FeedItemEntitiesRedo] WHERE (([saveId] = @Original_saveI" +
                "d) AND ((@IsNull_id = 1 AND [id] IS NULL) OR ([id] = @Original_id)) AND ((@IsNull_feedItemId = 1 AND" +
                " [feedItemId] IS NULL) OR ([feedItemId] = @Original_feedItemId)) AND ((@IsNull_accountId = 1 AND [ac" +
                "countId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@IsNull_approvalStatus = 1 AND [appr" +
                "ovalStatus] IS NULL) OR ([approvalStatus] = @Original_approvalStatus)) AND ((@IsNull_disapprovalReas" +
                "onCodes = 1 AND [disapprovalReasonCodes] IS NULL) OR ([disapprovalReasonCodes] = @Original_disapprov" +
                "alReasonCodes)) AND ((@IsNull_placeholderType = 1 AND [placeholderType] IS NULL) OR ([placeholderTyp" +
                "e] = @Original_placeholderType)) AND ((@IsNull_feedAttributeTextValue = 1 AND [feedAttributeTextValu" +
                "e] IS NULL) OR ([feedAttributeTextValue] = @Original_feedAttributeTextValue)) AND ((@IsNull_feedAttr" +
                "ibuteUrlValue = 1 AND [feedAttributeUrlValue] IS NULL) OR ([feedAttributeUrlValue] = @Original_feedA" +
                "ttributeUrlValue)) AND ((@IsNull_feedAttributePhoneValue = 1 AND [feedAttributePhoneValue] IS NULL) " +
                "OR ([feedAttributePhoneValue] = @Original_feedAttributePhoneValue)) AND ((@IsNull_devicePreference =" +
                " 1 AND [devicePreference] IS NULL) OR ([devicePreference] = @Original_devicePreference)) AND ((@IsNu" +
                "ll_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [s" +
                "hape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([s" +
                "tatus] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflec" +
                "tedDate] = @Original_reflectedDate)) AND ((@IsNull_errorColumnInfo = 1 AND [errorColumnInfo] IS NULL" +
                ") OR ([errorColumnInfo] = @Original_errorColumnInfo)) AND ((@IsNull_startDate = 1 AND [startDate] IS" +
                " NULL) OR ([startDate] = @Original_startDate)) AND ((@IsNull_endDate = 1 AND [endDate] IS NULL) OR (" +
                "[endDate] = @Original_endDate)) AND ((@IsNull_scheduling = 1 AND [scheduling] IS NULL) OR ([scheduli" +
                "ng] = @Original_scheduling)) AND ((@IsNull_dlStartDate = 1 AND [dlStartDate] IS NULL) OR ([dlStartDa" +
                "te] = @Original_dlStartDate)) AND ((@IsNull_dlEndDate = 1 AND [dlEndDate] IS NULL) OR ([dlEndDate] =" +
                " @Original_dlEndDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original" +
                "_errorBit)) AND ((@IsNull_customParameters = 1 AND [customParameters] IS NULL) OR ([customParameters" +
                "] = @Original_customParameters)) AND ((@IsNull_feedItemTrackId = 1 AND [feedItemTrackId] IS NULL) OR" +
                " ([feedItemTrackId] = @Original_feedItemTrackId)) AND ((@IsNull_feedAttributeAdvancedUrlValue = 1 AN" +
                "D [feedAttributeAdvancedUrlValue] IS NULL) OR ([feedAttributeAdvancedUrlValue] = @Original_feedAttri" +
                "buteAdvancedUrlValue)) AND ((@IsNull_feedAttributeAdvancedMobileUrlValue = 1 AND [feedAttributeAdvan" +
                "cedMobileUrlValue] IS NULL) OR ([feedAttributeAdvancedMobileUrlValue] = @Original_feedAttributeAdvan" +
                "cedMobileUrlValue)) AND ((@IsNull_feedAttributeTrackingUrlValue = 1 AND [feedAttributeTrackingUrlVal" +
                "ue] IS NULL) OR ([feedAttributeTrackingUrlValue] = @Original_feedAttributeTrackingUrlValue)) AND ((@" +
                "IsNull_advanced = 1 AND [advanced] IS NULL) OR ([advanced] = @Original_advanced)) AND ((@IsNull_revi" +
                "ewFeedAttributeTextValue = 1 AND [reviewFeedAttributeTextValue] IS NULL) OR ([reviewFeedAttributeTex" +
                "tValue] = @Original_reviewFeedAttributeTextValue)) AND ((@IsNull_reviewFeedAttributeUrlValue = 1 AND" +
                " [reviewFeedAttributeUrlValue] IS NULL) OR ([reviewFeedAttributeUrlValue] = @Original_reviewFeedAttr" +
                "ibuteUrlValue)) AND ((@IsNull_reviewFeedAttributeAdvancedUrlValue = 1 AND [reviewFeedAttributeAdvanc" +
                "edUrlValue] IS NULL) OR ([reviewFeedAttributeAdvancedUrlValue] = @Original_reviewFeedAttributeAdvanc" +
                "edUrlValue)) AND ((@IsNull_reviewFeedAttributeAdvancedMobileUrlValue = 1 AND [reviewFeedAttributeAdv" +
                "ancedMobileUrlValue] IS NULL) OR ([reviewFeedAttributeAdvancedMobileUrlValue] = @Original_reviewFeed" +
                "AttributeAdvancedMobileUrlValue)) AND ((@IsNull_reviewFeedAttributeTrackingUrlValue = 1 AND [reviewF" +
                "eedAttributeTrackingUrlValue] IS NULL) OR ([reviewFeedAttributeTrackingUrlValue] = @Original_reviewF" +
                "eedAttributeTrackingUrlValue)) AND ((@IsNull_reviewCustomParameters = 1 AND [reviewCustomParameters]" +
                " IS NULL) OR ([reviewCustomParameters] = @Original_reviewCustomParameters)) AND ((@IsNull_reviewFeed" +
                "AttributePhoneValue = 1 AND [reviewFeedAttributePhoneValue] IS NULL) OR ([reviewFeedAttributePhoneVa" +
                "lue] = @Original_reviewFeedAttributePhoneValue)) AND ((@IsNull_feedAttributeStructuredSnippetHeader " +
                "= 1 AND [feedAttributeStructuredSnippetHeader] IS NULL) OR ([feedAttributeStructuredSnippetHeader] =" +
                " @Original_feedAttributeStructuredSnippetHeader)) AND ((@IsNull_feedAttributeStructuredSnippetValues" +
                " = 1 AND [feedAttributeStructuredSnippetValues] IS NULL) OR ([feedAttributeStructuredSnippetValues] " +
                "= @Original_feedAttributeStructuredSnippetValues)) AND ((@IsNull_reviewFeedAttributeStructuredSnippe" +
                "tHeader = 1 AND [reviewFeedAttributeStructuredSnippetHeader] IS NULL) OR ([reviewFeedAttributeStruct" +
                "uredSnippetHeader] = @Original_reviewFeedAttributeStructuredSnippetHeader)) AND ((@IsNull_reviewFeed" +
                "AttributeStructuredSnippetValues = 1 AND [reviewFeedAttributeStructuredSnippetValues] IS NULL) OR ([" +
                "reviewFeedAttributeStructuredSnippetValues] = @Original_reviewFeedAttributeStructuredSnippetValues))" +
                " AND ((@IsNull_trademarkStatus = 1 AND [trademarkStatus] IS NULL) OR ([trademarkStatus] = @Original_" +
                "trademarkStatus)) AND ((@IsNull_invalidedTrademarks = 1 AND [invalidedTrademarks] IS NULL) OR ([inva" +
                "lidedTrademarks] = @Original_invalidedTrademarks)))";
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
            parameter.ParameterName = "@IsNull_feedItemId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedItemId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedItemId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemId";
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
            parameter.ParameterName = "@IsNull_placeholderType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "placeholderType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_placeholderType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "placeholderType";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeTextValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeTextValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributePhoneValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributePhoneValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_devicePreference";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "devicePreference";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_devicePreference";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "devicePreference";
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
            parameter.ParameterName = "@IsNull_scheduling";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "scheduling";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_scheduling";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "scheduling";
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
            parameter.ParameterName = "@IsNull_feedItemTrackId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedItemTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedItemTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemTrackId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeAdvancedUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeAdvancedUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeAdvancedMobileUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeAdvancedMobileUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeTrackingUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeTrackingUrlValue";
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
            parameter.ParameterName = "@IsNull_reviewFeedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeTextValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeTextValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeTextValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeAdvancedUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedMobileUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeAdvancedMobileUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeAdvancedMobileUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeTrackingUrlValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeTrackingUrlValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeTrackingUrlValue";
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
            parameter.ParameterName = "@IsNull_reviewFeedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributePhoneValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributePhoneValue";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributePhoneValue";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeStructuredSnippetHeader";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeStructuredSnippetHeader";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeStructuredSnippetValues";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeStructuredSnippetValues";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetHeader";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeStructuredSnippetHeader";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetHeader";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reviewFeedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetValues";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_reviewFeedAttributeStructuredSnippetValues";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reviewFeedAttributeStructuredSnippetValues";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_trademarkStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "trademarkStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_trademarkStatus";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "trademarkStatus";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_invalidedTrademarks";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "invalidedTrademarks";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_invalidedTrademarks";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "invalidedTrademarks";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[FeedItemEntitiesRedo] ([id], [feedItemId], [accountId], " +
                "[approvalStatus], [disapprovalReasonCodes], [placeholderType], [feedAttributeTextValue], [feedAttrib" +
                "uteUrlValue], [feedAttributePhoneValue], [devicePreference], [dlDate], [shape], [status], [reflected" +
                "Date], [errorColumnInfo], [startDate], [endDate], [scheduling], [dlStartDate], [dlEndDate], [errorBi" +
                "t], [customParameters], [feedItemTrackId], [feedAttributeAdvancedUrlValue], [feedAttributeAdvancedMo" +
                "bileUrlValue], [feedAttributeTrackingUrlValue], [advanced], [reviewFeedAttributeTextValue], [reviewF" +
                "eedAttributeUrlValue], [reviewFeedAttributeAdvancedUrlValue], [reviewFeedAttributeAdvancedMobileUrlV" +
                "alue], [reviewFeedAttributeTrackingUrlValue], [reviewCustomParameters], [reviewFeedAttributePhoneVal" +
                "ue], [feedAttributeStructuredSnippetHeader], [feedAttributeStructuredSnippetValues], [reviewFeedAttr" +
                "ibuteStructuredSnippetHeader], [reviewFeedAttributeStructuredSnippetValues], [trademarkStatus], [inv" +
                "alidedTrademarks]) VALUES (@id, @feedItemId, @accountId, @approvalStatus, @disapprovalReasonCodes, @" +
                "placeholderType, @feedAttributeTextValue, @feedAttributeUrlValue, @feedAttributePhoneValue, @deviceP" +
                "reference, @dlDate, @shape, @status, @reflectedDate, @errorColumnInfo, @startDate, @endDate, @schedu" +
                "ling, @dlStartDate, @dlEndDate, @errorBit, @customParameters, @feedItemTrackId, @feedAttributeAdvanc" +
                "edUrlValue, @feedAttributeAdvancedMobileUrlValue, @feedAttributeTrackingUrlValue, @advanced, @review" +
                "FeedAttributeTextValue, @reviewFeedAttributeUrlValue, @reviewFeedAttributeAdvancedUrlValue, @reviewF" +
                "eedAttributeAdvancedMobileUrlValue, @reviewFeedAttributeTrackingUrlValue, @reviewCustomParameters, @" +
                "reviewFeedAttributePhoneValue, @feedAttributeStructuredSnippetHeader, @feedAttributeStructuredSnippe" +
                "tValues, @reviewFeedAttributeStructuredSnippetHeader, @reviewFeedAttributeStructuredSnippetValues, @" +
                "trademarkStatus, @invalidedTrademarks)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            this._adapter.InsertCommand.Parameters.Add(parameter);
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
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[FeedItemEntitiesRedo] SET [id] = @id, [feedItemId] = @feedIte" +
                "mId, [accountId] = @accountId, [approvalStatus] = @approvalStatus, [disapprovalReasonCodes] = @disap" +
                "provalReasonCodes, [placeholderType] = @placeholderType, [feedAttributeTextValue] = @feedAttributeTe" +
                "xtValue, [feedAttributeUrlValue] = @feedAttributeUrlValue, [feedAttributePhoneValue] = @feedAttribut" +
                "ePhoneValue, [devicePreference] = @devicePreference, [dlDate] = @dlDate, [shape] = @shape, [status] " +
                "= @status, [reflectedDate] = @reflectedDate, [errorColumnInfo] = @errorColumnInfo, [startDate] = @st" +
                "artDate, [endDate] = @endDate, [scheduling] = @scheduling, [dlStartDate] = @dlStartDate, [dlEndDate]" +
                " = @dlEndDate, [errorBit] = @errorBit, [customParameters] = @customParameters, [feedItemTrackId] = @" +
                "feedItemTrackId, [feedAttributeAdvancedUrlValue] = @feedAttributeAdvancedUrlValue, [feedAttributeAdv" +
                "ancedMobileUrlValue] = @feedAttributeAdvancedMobileUrlValue, [feedAttributeTrackingUrlValue] = @feed" +
                "AttributeTrackingUrlValue, [advanced] = @advanced, [reviewFeedAttributeTextValue] = @reviewFeedAttri" +
                "buteTextValue, [reviewFeedAttributeUrlValue] = @reviewFeedAttributeUrlValue, [reviewFeedAttributeAdv" +
                "ancedUrlValue] = @reviewFeedAttributeAdvancedUrlValue, [reviewFeedAttributeAdvancedMobileUrlValue] =" +
                " @reviewFeedAttributeAdvancedMobileUrlValue, [reviewFeedAttributeTrackingUrlValue] = @reviewFeedAttr" +
                "ibuteTrackingUrlValue, [reviewCustomParameters] = @reviewCustomParameters, [reviewFeedAttributePhone" +
                "Value] = @reviewFeedAttributePhoneValue, [feedAttributeStructuredSnippetHeader] = @feedAttributeStru" +
                "cturedSnippetHeader, [feedAttributeStructuredSnippetValues] = @feedAttributeStructuredSnippetValues," +
                " [reviewFeedAttributeStructuredSnippetHeader] = @reviewFeedAttributeStructuredSnippetHeader, [review" +
                "FeedAttributeStructuredSnippetValues] = @reviewFeedAttributeStructuredSnippetValues, [trademarkStatu" +
                "s] = @trademarkStatus, [invalidedTrademarks] = @invalidedTrademarks WHERE (([saveId] = @Original_sav" +
                "eId) AND ((@IsNull_id = 1 AND [id] IS NULL) OR ([id] = @Original_id)) AND ((@IsNull_feedItemId = 1 A" +
                "ND [feedItemId] IS NULL) OR ([feedItemId] = @Original_feedItemId)) AND ((@IsNull_accountId = 1 AND [" +
                "accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@IsNull_approvalStatus = 1 AND [ap" +
                "provalStatus] IS NULL) OR ([approvalStatus] = @Original_approvalStatus)) AND ((@IsNull_disapprovalRe" +
                "asonCodes = 1 AND [disapprovalReasonCodes] IS NULL) OR ([disapprovalReasonCodes] = @Original_disappr" +
                "ovalReasonCodes)) AND ((@IsNull_placeholderType = 1 AND [placeholderType] IS NULL) OR ([placeholderT" +
                "ype] = @Original_placeholderType)) AND ((@IsNull_feedAttributeTextValue = 1 AND [feedAttributeTextVa" +
                "lue] IS NULL) OR ([feedAttributeTextValue] = @Original_feedAttributeTextValue)) AND ((@IsNull_feedAt" +
                "tributeUrlValue = 1 AND [feedAttributeUrlValue] IS NULL) OR ([feedAttributeUrlValue] = @Original_fee" +
                "dAttributeUrlValue)) AND ((@IsNull_feedAttributePhoneValue = 1 AND [feedAttributePhoneValue] IS NULL" +
                ") OR ([feedAttributePhoneValue] = @Original_feedAttributePhoneValue)) AND ((@IsNull_devicePreference" +
                " = 1 AND [devicePreference] IS NULL) OR ([devicePreference] = @Original_devicePreference)) AND ((@Is" +
                "Null_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND " +
                "[shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR (" +
                "[status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([refl" +
                "ectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorColumnInfo = 1 AND [errorColumnInfo] IS NU" +
                "LL) OR ([errorColumnInfo] = @Original_errorColumnInfo)) AND ((@IsNull_startDate = 1 AND [startDate] " +
                "IS NULL) OR ([startDate] = @Original_startDate)) AND ((@IsNull_endDate = 1 AND [endDate] IS NULL) OR" +
                " ([endDate] = @Original_endDate)) AND ((@IsNull_scheduling = 1 AND [scheduling] IS NULL) OR ([schedu" +
                "ling] = @Original_scheduling)) AND ((@IsNull_dlStartDate = 1 AND [dlStartDate] IS NULL) OR ([dlStart" +
                "Date] = @Original_dlStartDate)) AND ((@IsNull_dlEndDate = 1 AND [dlEndDate] IS NULL) OR ([dlEndDate]" +
                " = @Original_dlEndDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Origin" +
                "al_errorBit)) AND ((@IsNull_customParameters = 1 AND [customParameters] IS NULL) OR ([customParamete" +
                "rs] = @Original_customParameters)) AND ((@IsNull_feedItemTrackId = 1 AND [feedItemTrackId] IS NULL) " +
                "OR ([feedItemTrackId] = @Original_feedItemTrackId)) AND ((@IsNull_feedAttributeAdvancedUrlValue = 1 " +
                "AND [feedAttributeAdvancedUrlValue] IS NULL) OR ([feedAttributeAdvancedUrlValue] = @Original_feedAtt" +
                "ributeAdvancedUrlValue)) AND ((@IsNull_feedAttributeAdvancedMobileUrlValue = 1 AND [feedAttributeAdv" +
                "ancedMobileUrlValue] IS NULL) OR ([feedAttributeAdvancedMobileUrlValue] = @Original_feedAttributeAdv" +
                "ancedMobileUrlValue)) AND ((@IsNull_feedAttributeTrackingUrlValue = 1 AND [feedAttributeTrackingUrlV" +
                "alue] IS NULL) OR ([feedAttributeTrackingUrlValue] = @Original_feedAttributeTrackingUrlValue)) AND (" +
                "(@IsNull_advanced = 1 AND [advanced] IS NULL) OR ([advanced] = @Original_advanced)) AND ((@IsNull_re" +
                "viewFeedAttributeTextValue = 1 AND [reviewFeedAttributeTextValue] IS NULL) OR ([reviewFeedAttributeT" +
                "extValue] = @Original_reviewFeedAttributeTextValue)) AND ((@IsNull_reviewFeedAttributeUrlValue = 1 A" +
                "ND [reviewFeedAttributeUrlValue] IS NULL) OR ([reviewFeedAttributeUrlValue] = @Original_reviewFeedAt" +
                "tributeUrlValue)) AND ((@IsNull_reviewFeedAttributeAdvancedUrlValue = 1 AND [reviewFeedAttributeAdva" +
                "ncedUrlValue] IS NULL) OR ([reviewFeedAttributeAdvancedUrlValue] = @Original_reviewFeedAttributeAdva" +
                "ncedUrlValue)) AND ((@IsNull_reviewFeedAttributeAdvancedMobileUrlValue = 1 AND [reviewFeedAttributeA" +
                "dvancedMobileUrlValue] IS NULL) OR ([reviewFeedAttributeAdvancedMobileUrlValue] = @Original_reviewFe" +
                "edAttributeAdvancedMobileUrlValue)) AND ((@IsNull_reviewFeedAttributeTrackingUrlValue = 1 AND [revie" +
                "wFeedAttributeTrackingUrlValue] IS NULL) OR ([reviewFeedAttributeTrackingUrlValue] = @Original_revie" +
                "wFeedAttributeTrackingUrlValue)) AND ((@IsNull_reviewCustomParameters = 1 AND [reviewCustomParameter" +
                "s] IS NULL) OR ([reviewCustomParameters] = @Original_reviewCustomParameters)) AND ((@IsNull_reviewFe" +
                "edAttributePhoneValue = 1 AND [reviewFeedAttributePhoneValue] IS NULL) OR ([reviewFeedAttributePhone" +
                "Value] = @Original_reviewFeedAttributePhoneValue)) AND ((@IsNull_feedAttributeStructuredSnippetHeade" +
                "r = 1 AND [feedAttributeStructuredSnippetHeader] IS NULL) OR ([feedAttributeStructuredSnippetHeader]" +
                " = @Original_feedAttributeStructuredSnippetHeader)) AND ((@IsNull_feedAttributeStructuredSnippetValu" +
                "es = 1 AND [feedAttributeStructuredSnippetValues] IS NULL) OR ([feedAttributeStructuredSnippetValues" +
                "] = @Original_feedAttributeStructuredSnippetValues)) AND ((@IsNull_reviewFeedAttributeStructuredSnip" +
                "petHeader = 1 AND [reviewFeedAttributeStructuredSnippetHeader] IS NULL) OR ([reviewFeedAttributeStru" +
                "cturedSnippetHeader] = @Original_reviewFeedAttributeStructuredSnippetHeader)) AND ((@IsNull_reviewFe" +
                "edAttributeStructuredSnippetValues = 1 AND [reviewFeedAttributeStructuredSnippetValues] IS NULL) OR " +
                "([reviewFeedAttributeStructuredSnippetValues] = @Original_reviewFeedAttributeStructuredSnippetValues" +
                ")) AND ((@IsNull_trademarkStatus = 1 AND [trademarkStatus] IS NULL) OR ([trademarkStatus] = @Origina" +
                "l_trademarkStatus)) AND ((@IsNull_invalidedTrademarks = 1 AND [invalidedTrademarks] IS NULL) OR ([in" +
                "validedTrademarks] = @Original_invalidedTrademarks)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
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
            parameter.ParameterName = "@IsNull_feedItemId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedItemId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedItemId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemId";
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
            this._commandCollection[0].CommandText = "SELECT saveId, id, feedItemId, accountId, approvalStatus, disapprovalReasonCodes, placeholderType, f" +
                "eedAttributeTextValue, feedAttributeUrlValue, feedAttributePhoneValue, devicePreference, dlDate, sha" +
                "pe, status, reflectedDate, errorColumnInfo, startDate, endDate, scheduling, dlStartDate, dlEndDate, " +
                "errorBit, feedItemTrackId, feedAttributeAdvancedUrlValue, feedAttributeAdvancedMobileUrlValue, feedA" +
                "ttributeTrackingUrlValue, customParameters, advanced, reviewFeedAttributeTextValue, reviewFeedAttrib" +
                "uteUrlValue, reviewFeedAttributeAdvancedUrlValue, reviewFeedAttributeAdvancedMobileUrlValue, reviewF" +
                "eedAttributeTrackingUrlValue, reviewCustomParameters, reviewFeedAttributePhoneValue, feedAttributeSt" +
                "ructuredSnippetHeader, feedAttributeStructuredSnippetValues, reviewFeedAttributeStructuredSnippetHea" +
                "der, reviewFeedAttributeStructuredSnippetValues, trademarkStatus, invalidedTrademarks FROM FeedItemE" +
                "ntitiesRedo";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.FeedItemEntitiesRedoDataTable dataTable) {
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
        public virtual AccountDbDataSet.FeedItemEntitiesRedoDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.FeedItemEntitiesRedoDataTable dataTable = new AccountDbDataSet.FeedItemEntitiesRedoDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.FeedItemEntitiesRedoDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "FeedItemEntitiesRedo");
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
