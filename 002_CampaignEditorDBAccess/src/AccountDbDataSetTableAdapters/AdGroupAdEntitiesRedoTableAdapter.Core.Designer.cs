namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    public partial class AdGroupAdEntitiesRedoTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        private global::System.Data.SQLite.SQLiteConnection _connection;

        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public AdGroupAdEntitiesRedoTableAdapter() {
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
            tableMapping.DataSetTable = "AdGroupAdEntitiesRedo";
            tableMapping.ColumnMappings.Add("saveId", "saveId");
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("campaignId", "campaignId");
            tableMapping.ColumnMappings.Add("adGroupId", "adGroupId");
            tableMapping.ColumnMappings.Add("adId", "adId");
            tableMapping.ColumnMappings.Add("adTrackId", "adTrackId");
            tableMapping.ColumnMappings.Add("adName", "adName");
            tableMapping.ColumnMappings.Add("userStatus", "userStatus");
            tableMapping.ColumnMappings.Add("approvalStatus", "approvalStatus");
            tableMapping.ColumnMappings.Add("type", "type");
            tableMapping.ColumnMappings.Add("url", "url");
            tableMapping.ColumnMappings.Add("displayUrl", "displayUrl");
            tableMapping.ColumnMappings.Add("headline", "headline");
            tableMapping.ColumnMappings.Add("description1", "description1");
            tableMapping.ColumnMappings.Add("description2", "description2");
            tableMapping.ColumnMappings.Add("markupLanguages", "markupLanguages");
            tableMapping.ColumnMappings.Add("mobileCarriers", "mobileCarriers");
            tableMapping.ColumnMappings.Add("devicePreference", "devicePreference");
            tableMapping.ColumnMappings.Add("disapprovalReasonCodes", "disapprovalReasonCodes");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("appStore", "appStore");
            tableMapping.ColumnMappings.Add("appId", "appId");
            tableMapping.ColumnMappings.Add("errorColumnInfo", "errorColumnInfo");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            tableMapping.ColumnMappings.Add("advancedUrl", "advancedUrl");
            tableMapping.ColumnMappings.Add("advancedMobileUrl", "advancedMobileUrl");
            tableMapping.ColumnMappings.Add("trackingUrl", "trackingUrl");
            tableMapping.ColumnMappings.Add("customParameters", "customParameters");
            tableMapping.ColumnMappings.Add("advanced", "advanced");
            tableMapping.ColumnMappings.Add("headline1", "headline1");
            tableMapping.ColumnMappings.Add("headline2", "headline2");
            tableMapping.ColumnMappings.Add("description", "description");
            tableMapping.ColumnMappings.Add("path1", "path1");
            tableMapping.ColumnMappings.Add("path2", "path2");
            tableMapping.ColumnMappings.Add("trademarkStatus", "trademarkStatus");
            tableMapping.ColumnMappings.Add("invalidedTrademarks", "invalidedTrademarks");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[AdGroupAdEntitiesRedo] WHERE (([saveId] = @Original_save" +
                "Id))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_saveId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "saveId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[AdGroupAdEntitiesRedo] ([id], [accountId], [campaignId]," +
                " [adGroupId], [adId], [adTrackId], [adName], [userStatus], [approvalStatus], [type], [url], [display" +
                "Url], [headline], [description1], [description2], [markupLanguages], [mobileCarriers], [devicePrefer" +
                "ence], [disapprovalReasonCodes], [dlDate], [shape], [status], [reflectedDate], [appStore], [appId], " +
                "[errorColumnInfo], [errorBit], [trackingUrl], [customParameters], [advancedUrl], [advancedMobileUrl]" +
                ", [advanced], [headline1], [headline2], [description], [path1], [path2], [trademarkStatus], [invalid" +
                "edTrademarks]) VALUES (@id, @accountId, @campaignId, @adGroupId, @adId, @adTrackId, @adName, @userSt" +
                "atus, @approvalStatus, @type, @url, @displayUrl, @headline, @description1, @description2, @markupLan" +
                "guages, @mobileCarriers, @devicePreference, @disapprovalReasonCodes, @dlDate, @shape, @status, @refl" +
                "ectedDate, @appStore, @appId, @errorColumnInfo, @errorBit, @trackingUrl, @customParameters, @advance" +
                "dUrl, @advancedMobileUrl, @advanced, @headline1, @headline2, @description, @path1, @path2, @trademar" +
                "kStatus, @invalidedTrademarks)";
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
            parameter.ParameterName = "@adId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adTrackId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "adName";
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
            parameter.ParameterName = "@type";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "type";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@url";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "url";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@displayUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "displayUrl";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@headline";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "headline";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@description1";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "description1";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@description2";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "description2";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@markupLanguages";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "markupLanguages";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@mobileCarriers";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "mobileCarriers";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@devicePreference";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "devicePreference";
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
            parameter.ParameterName = "@headline1";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "headline1";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@headline2";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "headline2";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@description";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "description";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@path1";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "path1";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@path2";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "path2";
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
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[AdGroupAdEntitiesRedo] SET [id] = @id, [accountId] = @account" +
                "Id, [campaignId] = @campaignId, [adGroupId] = @adGroupId, [adId] = @adId, [adTrackId] = @adTrackId, " +
                "[adName] = @adName, [userStatus] = @userStatus, [approvalStatus] = @approvalStatus, [type] = @type, " +
                "[url] = @url, [displayUrl] = @displayUrl, [headline] = @headline, [description1] = @description1, [d" +
                "escription2] = @description2, [markupLanguages] = @markupLanguages, [mobileCarriers] = @mobileCarrie" +
                "rs, [devicePreference] = @devicePreference, [disapprovalReasonCodes] = @disapprovalReasonCodes, [dlD" +
                "ate] = @dlDate, [shape] = @shape, [status] = @status, [reflectedDate] = @reflectedDate, [appStore] =" +
                " @appStore, [appId] = @appId, [errorColumnInfo] = @errorColumnInfo, [errorBit] = @errorBit, [advance" +
                "dUrl] = @advancedUrl, [advancedMobileUrl] = @advancedMobileUrl, [trackingUrl] = @trackingUrl, [custo" +
                "mParameters] = @customParameters, [advanced] = @advanced, [headline1] = @headline1, [headline2] = @h" +
                "eadline2, [description] = @description, [path1] = @path1, [path2] = @path2, [trademarkStatus] = @tra" +
                "demarkStatus, [invalidedTrademarks] = @invalidedTrademarks WHERE (([saveId] = @Original_saveId))";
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
            parameter.ParameterName = "@adId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "adTrackId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@adName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "adName";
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
            parameter.ParameterName = "@type";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "type";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@url";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "url";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@displayUrl";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "displayUrl";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@headline";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "headline";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@description1";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "description1";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@description2";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "description2";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@markupLanguages";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "markupLanguages";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@mobileCarriers";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "mobileCarriers";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@devicePreference";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "devicePreference";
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
            parameter.ParameterName = "@headline1";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "headline1";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@headline2";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "headline2";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@description";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "description";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@path1";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "path1";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@path2";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "path2";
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
        }
    }
}
