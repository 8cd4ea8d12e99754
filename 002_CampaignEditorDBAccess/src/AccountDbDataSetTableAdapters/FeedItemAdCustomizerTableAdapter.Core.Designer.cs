namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    public partial class FeedItemAdCustomizerTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        private global::System.Data.SQLite.SQLiteConnection _connection;

        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public FeedItemAdCustomizerTableAdapter() {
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
            tableMapping.DataSetTable = "FeedItemAdCustomizer";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("feedFolderId", "feedFolderId");
            tableMapping.ColumnMappings.Add("feedItemId", "feedItemId");
            tableMapping.ColumnMappings.Add("approvalStatus", "approvalStatus");
            tableMapping.ColumnMappings.Add("disapprovalReasonCodes", "disapprovalReasonCodes");
            tableMapping.ColumnMappings.Add("feedAttributeId1", "feedAttributeId1");
            tableMapping.ColumnMappings.Add("feedAttributeValue1", "feedAttributeValue1");
            tableMapping.ColumnMappings.Add("feedAttributeValue1Default", "feedAttributeValue1Default");
            tableMapping.ColumnMappings.Add("feedAttributeId2", "feedAttributeId2");
            tableMapping.ColumnMappings.Add("feedAttributeValue2", "feedAttributeValue2");
            tableMapping.ColumnMappings.Add("feedAttributeValue2Default", "feedAttributeValue2Default");
            tableMapping.ColumnMappings.Add("feedAttributeId3", "feedAttributeId3");
            tableMapping.ColumnMappings.Add("feedAttributeValue3", "feedAttributeValue3");
            tableMapping.ColumnMappings.Add("feedAttributeValue3Default", "feedAttributeValue3Default");
            tableMapping.ColumnMappings.Add("feedAttributeId4", "feedAttributeId4");
            tableMapping.ColumnMappings.Add("feedAttributeValue4", "feedAttributeValue4");
            tableMapping.ColumnMappings.Add("feedAttributeValue4Default", "feedAttributeValue4Default");
            tableMapping.ColumnMappings.Add("feedAttributeId5", "feedAttributeId5");
            tableMapping.ColumnMappings.Add("feedAttributeValue5", "feedAttributeValue5");
            tableMapping.ColumnMappings.Add("feedAttributeValue5Default", "feedAttributeValue5Default");
            tableMapping.ColumnMappings.Add("feedAttributeId6", "feedAttributeId6");
            tableMapping.ColumnMappings.Add("feedAttributeValue6", "feedAttributeValue6");
            tableMapping.ColumnMappings.Add("feedAttributeValue6Default", "feedAttributeValue6Default");
            tableMapping.ColumnMappings.Add("feedAttributeId7", "feedAttributeId7");
            tableMapping.ColumnMappings.Add("feedAttributeValue7", "feedAttributeValue7");
            tableMapping.ColumnMappings.Add("feedAttributeValue7Default", "feedAttributeValue7Default");
            tableMapping.ColumnMappings.Add("feedAttributeId8", "feedAttributeId8");
            tableMapping.ColumnMappings.Add("feedAttributeValue8", "feedAttributeValue8");
            tableMapping.ColumnMappings.Add("feedAttributeValue8Default", "feedAttributeValue8Default");
            tableMapping.ColumnMappings.Add("feedAttributeId9", "feedAttributeId9");
            tableMapping.ColumnMappings.Add("feedAttributeValue9", "feedAttributeValue9");
            tableMapping.ColumnMappings.Add("feedAttributeValue9Default", "feedAttributeValue9Default");
            tableMapping.ColumnMappings.Add("feedAttributeId10", "feedAttributeId10");
            tableMapping.ColumnMappings.Add("feedAttributeValue10", "feedAttributeValue10");
            tableMapping.ColumnMappings.Add("feedAttributeValue10Default", "feedAttributeValue10Default");
            tableMapping.ColumnMappings.Add("feedAttributeId11", "feedAttributeId11");
            tableMapping.ColumnMappings.Add("feedAttributeValue11", "feedAttributeValue11");
            tableMapping.ColumnMappings.Add("feedAttributeValue11Default", "feedAttributeValue11Default");
            tableMapping.ColumnMappings.Add("feedAttributeId12", "feedAttributeId12");
            tableMapping.ColumnMappings.Add("feedAttributeValue12", "feedAttributeValue12");
            tableMapping.ColumnMappings.Add("feedAttributeValue12Default", "feedAttributeValue12Default");
            tableMapping.ColumnMappings.Add("feedAttributeId13", "feedAttributeId13");
            tableMapping.ColumnMappings.Add("feedAttributeValue13", "feedAttributeValue13");
            tableMapping.ColumnMappings.Add("feedAttributeValue13Default", "feedAttributeValue13Default");
            tableMapping.ColumnMappings.Add("feedAttributeId14", "feedAttributeId14");
            tableMapping.ColumnMappings.Add("feedAttributeValue14", "feedAttributeValue14");
            tableMapping.ColumnMappings.Add("feedAttributeValue14Default", "feedAttributeValue14Default");
            tableMapping.ColumnMappings.Add("feedAttributeId15", "feedAttributeId15");
            tableMapping.ColumnMappings.Add("feedAttributeValue15", "feedAttributeValue15");
            tableMapping.ColumnMappings.Add("feedAttributeValue15Default", "feedAttributeValue15Default");
            tableMapping.ColumnMappings.Add("feedAttributeId16", "feedAttributeId16");
            tableMapping.ColumnMappings.Add("feedAttributeValue16", "feedAttributeValue16");
            tableMapping.ColumnMappings.Add("feedAttributeValue16Default", "feedAttributeValue16Default");
            tableMapping.ColumnMappings.Add("feedAttributeId17", "feedAttributeId17");
            tableMapping.ColumnMappings.Add("feedAttributeValue17", "feedAttributeValue17");
            tableMapping.ColumnMappings.Add("feedAttributeValue17Default", "feedAttributeValue17Default");
            tableMapping.ColumnMappings.Add("feedAttributeId18", "feedAttributeId18");
            tableMapping.ColumnMappings.Add("feedAttributeValue18", "feedAttributeValue18");
            tableMapping.ColumnMappings.Add("feedAttributeValue18Default", "feedAttributeValue18Default");
            tableMapping.ColumnMappings.Add("feedAttributeId19", "feedAttributeId19");
            tableMapping.ColumnMappings.Add("feedAttributeValue19", "feedAttributeValue19");
            tableMapping.ColumnMappings.Add("feedAttributeValue19Default", "feedAttributeValue19Default");
            tableMapping.ColumnMappings.Add("feedAttributeId20", "feedAttributeId20");
            tableMapping.ColumnMappings.Add("feedAttributeValue20", "feedAttributeValue20");
            tableMapping.ColumnMappings.Add("feedAttributeValue20Default", "feedAttributeValue20Default");
            tableMapping.ColumnMappings.Add("startDate", "startDate");
            tableMapping.ColumnMappings.Add("endDate", "endDate");
            tableMapping.ColumnMappings.Add("scheduling", "scheduling");
            tableMapping.ColumnMappings.Add("targetingCampaignId", "targetingCampaignId");
            tableMapping.ColumnMappings.Add("targetingAdGroupId", "targetingAdGroupId");
            tableMapping.ColumnMappings.Add("targetingKeywordId", "targetingKeywordId");
            tableMapping.ColumnMappings.Add("targetingKeywordText", "targetingKeywordText");
            tableMapping.ColumnMappings.Add("matchType", "matchType");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("dlStartDate", "dlStartDate");
            tableMapping.ColumnMappings.Add("dlEndDate", "dlEndDate");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            tableMapping.ColumnMappings.Add("feedItemTrackId", "feedItemTrackId");
            tableMapping.ColumnMappings.Add("provinceCode", "provinceCode");
            tableMapping.ColumnMappings.Add("geoTargetingRestriction", "geoTargetingRestriction");
            tableMapping.ColumnMappings.Add("t", "t");
            tableMapping.ColumnMappings.Add("feedAttributeV", "feedAttributeV");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[FeedItemAdCustomizer] WHERE (([id] = @Original_id))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[FeedItemAdCustomizer] ([accountId], [feedFolderId], [fee" +
                "dItemId], [approvalStatus], [disapprovalReasonCodes], [feedAttributeId1], [feedAttributeValue1], [fe" +
                "edAttributeValue1Default], [feedAttributeId2], [feedAttributeValue2], [feedAttributeValue2Default], " +
                "[feedAttributeId3], [feedAttributeValue3], [feedAttributeValue3Default], [feedAttributeId4], [feedAt" +
                "tributeValue4], [feedAttributeValue4Default], [feedAttributeId5], [feedAttributeValue5], [feedAttrib" +
                "uteValue5Default], [feedAttributeId6], [feedAttributeValue6], [feedAttributeValue6Default], [feedAtt" +
                "ributeId7], [feedAttributeValue7], [feedAttributeValue7Default], [feedAttributeId8], [feedAttributeV" +
                "alue8], [feedAttributeValue8Default], [feedAttributeId9], [feedAttributeValue9], [feedAttributeValue" +
                "9Default], [feedAttributeId10], [feedAttributeValue10], [feedAttributeValue10Default], [feedAttribut" +
                "eId11], [feedAttributeValue11], [feedAttributeValue11Default], [feedAttributeId12], [feedAttributeVa" +
                "lue12], [feedAttributeValue12Default], [feedAttributeId13], [feedAttributeValue13], [feedAttributeVa" +
                "lue13Default], [feedAttributeId14], [feedAttributeValue14], [feedAttributeValue14Default], [feedAttr" +
                "ibuteId15], [feedAttributeValue15], [feedAttributeValue15Default], [feedAttributeId16], [feedAttribu" +
                "teValue16], [feedAttributeValue16Default], [feedAttributeId17], [feedAttributeValue17], [feedAttribu" +
                "teValue17Default], [feedAttributeId18], [feedAttributeValue18], [feedAttributeValue18Default], [feed" +
                "AttributeId19], [feedAttributeValue19], [feedAttributeValue19Default], [feedAttributeId20], [feedAtt" +
                "ributeValue20], [feedAttributeValue20Default], [startDate], [endDate], [scheduling], [targetingCampa" +
                "ignId], [targetingAdGroupId], [targetingKeywordId], [targetingKeywordText], [matchType], [shape], [s" +
                "tatus], [dlDate], [reflectedDate], [dlStartDate], [dlEndDate], [errorBit], [feedItemTrackId], [provi" +
                "nceCode], [geoTargetingRestriction], [t], [feedAttributeV]) VALUES (@accountId, @feedFolderId, @feed" +
                "ItemId, @approvalStatus, @disapprovalReasonCodes, @feedAttributeId1, @feedAttributeValue1, @feedAttr" +
                "ibuteValue1Default, @feedAttributeId2, @feedAttributeValue2, @feedAttributeValue2Default, @feedAttri" +
                "buteId3, @feedAttributeValue3, @feedAttributeValue3Default, @feedAttributeId4, @feedAttributeValue4," +
                " @feedAttributeValue4Default, @feedAttributeId5, @feedAttributeValue5, @feedAttributeValue5Default, " +
                "@feedAttributeId6, @feedAttributeValue6, @feedAttributeValue6Default, @feedAttributeId7, @feedAttrib" +
                "uteValue7, @feedAttributeValue7Default, @feedAttributeId8, @feedAttributeValue8, @feedAttributeValue" +
                "8Default, @feedAttributeId9, @feedAttributeValue9, @feedAttributeValue9Default, @feedAttributeId10, " +
                "@feedAttributeValue10, @feedAttributeValue10Default, @feedAttributeId11, @feedAttributeValue11, @fee" +
                "dAttributeValue11Default, @feedAttributeId12, @feedAttributeValue12, @feedAttributeValue12Default, @" +
                "feedAttributeId13, @feedAttributeValue13, @feedAttributeValue13Default, @feedAttributeId14, @feedAtt" +
                "ributeValue14, @feedAttributeValue14Default, @feedAttributeId15, @feedAttributeValue15, @feedAttribu" +
                "teValue15Default, @feedAttributeId16, @feedAttributeValue16, @feedAttributeValue16Default, @feedAttr" +
                "ibuteId17, @feedAttributeValue17, @feedAttributeValue17Default, @feedAttributeId18, @feedAttributeVa" +
                "lue18, @feedAttributeValue18Default, @feedAttributeId19, @feedAttributeValue19, @feedAttributeValue1" +
                "9Default, @feedAttributeId20, @feedAttributeValue20, @feedAttributeValue20Default, @startDate, @endD" +
                "ate, @scheduling, @targetingCampaignId, @targetingAdGroupId, @targetingKeywordId, @targetingKeywordT" +
                "ext, @matchType, @shape, @status, @dlDate, @reflectedDate, @dlStartDate, @dlEndDate, @errorBit, @fee" +
                "dItemTrackId, @provinceCode, @geoTargetingRestriction, @t, @feedAttributeV)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedFolderId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedFolderId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedItemId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemId";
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
            parameter.ParameterName = "@feedAttributeId1";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId1";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue1";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue1";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue1Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue1Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId2";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId2";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue2";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue2";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue2Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue2Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId3";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId3";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue3";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue3";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue3Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue3Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId4";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId4";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue4";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue4";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue4Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue4Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId5";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId5";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue5";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue5";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue5Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue5Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId6";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId6";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue6";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue6";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue6Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue6Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId7";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId7";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue7";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue7";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue7Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue7Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId8";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId8";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue8";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue8";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue8Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue8Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId9";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId9";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue9";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue9";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue9Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue9Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId10";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId10";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue10";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue10";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue10Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue10Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId11";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId11";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue11";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue11";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue11Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue11Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId12";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId12";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue12";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue12";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue12Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue12Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId13";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId13";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue13";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue13";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue13Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue13Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId14";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId14";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue14";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue14";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue14Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue14Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId15";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId15";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue15";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue15";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue15Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue15Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId16";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId16";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue16";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue16";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue16Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue16Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId17";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId17";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue17";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue17";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue17Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue17Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId18";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId18";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue18";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue18";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue18Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue18Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId19";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId19";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue19";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue19";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue19Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue19Default";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId20";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId20";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue20";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue20";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue20Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue20Default";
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
            parameter.ParameterName = "@targetingCampaignId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingCampaignId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetingAdGroupId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingAdGroupId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetingKeywordId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingKeywordId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetingKeywordText";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetingKeywordText";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@matchType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "matchType";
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
            parameter.ParameterName = "@feedItemTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemTrackId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@provinceCode";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "provinceCode";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@geoTargetingRestriction";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "geoTargetingRestriction";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@t";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "t";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeV";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeV";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[FeedItemAdCustomizer] SET [accountId] = @accountId, [feedFold" +
                "erId] = @feedFolderId, [feedItemId] = @feedItemId, [approvalStatus] = @approvalStatus, [disapprovalR" +
                "easonCodes] = @disapprovalReasonCodes, [feedAttributeId1] = @feedAttributeId1, [feedAttributeValue1]" +
                " = @feedAttributeValue1, [feedAttributeValue1Default] = @feedAttributeValue1Default, [feedAttributeI" +
                "d2] = @feedAttributeId2, [feedAttributeValue2] = @feedAttributeValue2, [feedAttributeValue2Default] " +
                "= @feedAttributeValue2Default, [feedAttributeId3] = @feedAttributeId3, [feedAttributeValue3] = @feed" +
                "AttributeValue3, [feedAttributeValue3Default] = @feedAttributeValue3Default, [feedAttributeId4] = @f" +
                "eedAttributeId4, [feedAttributeValue4] = @feedAttributeValue4, [feedAttributeValue4Default] = @feedA" +
                "ttributeValue4Default, [feedAttributeId5] = @feedAttributeId5, [feedAttributeValue5] = @feedAttribut" +
                "eValue5, [feedAttributeValue5Default] = @feedAttributeValue5Default, [feedAttributeId6] = @feedAttri" +
                "buteId6, [feedAttributeValue6] = @feedAttributeValue6, [feedAttributeValue6Default] = @feedAttribute" +
                "Value6Default, [feedAttributeId7] = @feedAttributeId7, [feedAttributeValue7] = @feedAttributeValue7," +
                " [feedAttributeValue7Default] = @feedAttributeValue7Default, [feedAttributeId8] = @feedAttributeId8," +
                " [feedAttributeValue8] = @feedAttributeValue8, [feedAttributeValue8Default] = @feedAttributeValue8De" +
                "fault, [feedAttributeId9] = @feedAttributeId9, [feedAttributeValue9] = @feedAttributeValue9, [feedAt" +
                "tributeValue9Default] = @feedAttributeValue9Default, [feedAttributeId10] = @feedAttributeId10, [feed" +
                "AttributeValue10] = @feedAttributeValue10, [feedAttributeValue10Default] = @feedAttributeValue10Defa" +
                "ult, [feedAttributeId11] = @feedAttributeId11, [feedAttributeValue11] = @feedAttributeValue11, [feed" +
                "AttributeValue11Default] = @feedAttributeValue11Default, [feedAttributeId12] = @feedAttributeId12, [" +
                "feedAttributeValue12] = @feedAttributeValue12, [feedAttributeValue12Default] = @feedAttributeValue12" +
                "Default, [feedAttributeId13] = @feedAttributeId13, [feedAttributeValue13] = @feedAttributeValue13, [" +
                "feedAttributeValue13Default] = @feedAttributeValue13Default, [feedAttributeId14] = @feedAttributeId1" +
                "4, [feedAttributeValue14] = @feedAttributeValue14, [feedAttributeValue14Default] = @feedAttributeVal" +
                "ue14Default, [feedAttributeId15] = @feedAttributeId15, [feedAttributeValue15] = @feedAttributeValue1" +
                "5, [feedAttributeValue15Default] = @feedAttributeValue15Default, [feedAttributeId16] = @feedAttribut" +
                "eId16, [feedAttributeValue16] = @feedAttributeValue16, [feedAttributeValue16Default] = @feedAttribut" +
                "eValue16Default, [feedAttributeId17] = @feedAttributeId17, [feedAttributeValue17] = @feedAttributeVa" +
                "lue17, [feedAttributeValue17Default] = @feedAttributeValue17Default, [feedAttributeId18] = @feedAttr" +
                "ibuteId18, [feedAttributeValue18] = @feedAttributeValue18, [feedAttributeValue18Default] = @feedAttr" +
                "ibuteValue18Default, [feedAttributeId19] = @feedAttributeId19, [feedAttributeValue19] = @feedAttribu" +
                "teValue19, [feedAttributeValue19Default] = @feedAttributeValue19Default, [feedAttributeId20] = @feed" +
                "AttributeId20, [feedAttributeValue20] = @feedAttributeValue20, [feedAttributeValue20Default] = @feed" +
                "AttributeValue20Default, [startDate] = @startDate, [endDate] = @endDate, [scheduling] = @scheduling," +
                " [targetingCampaignId] = @targetingCampaignId, [targetingAdGroupId] = @targetingAdGroupId, [targetin" +
                "gKeywordId] = @targetingKeywordId, [targetingKeywordText] = @targetingKeywordText, [matchType] = @ma" +
                "tchType, [shape] = @shape, [status] = @status, [dlDate] = @dlDate, [reflectedDate] = @reflectedDate," +
                " [dlStartDate] = @dlStartDate, [dlEndDate] = @dlEndDate, [errorBit] = @errorBit, [feedItemTrackId] =" +
                " @feedItemTrackId, [provinceCode] = @provinceCode, [geoTargetingRestriction] = @geoTargetingRestrict" +
                "ion, [t] = @t, [feedAttributeV] = @feedAttributeV WHERE (([id] = @Original_id))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedFolderId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedFolderId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedItemId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemId";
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
            parameter.ParameterName = "@feedAttributeId1";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId1";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue1";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue1";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue1Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue1Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId2";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId2";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue2";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue2";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue2Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue2Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId3";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId3";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue3";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue3";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue3Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue3Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId4";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId4";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue4";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue4";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue4Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue4Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId5";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId5";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue5";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue5";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue5Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue5Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId6";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId6";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue6";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue6";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue6Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue6Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId7";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId7";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue7";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue7";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue7Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue7Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId8";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId8";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue8";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue8";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue8Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue8Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId9";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId9";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue9";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue9";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue9Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue9Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId10";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId10";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue10";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue10";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue10Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue10Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId11";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId11";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue11";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue11";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue11Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue11Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId12";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId12";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue12";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue12";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue12Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue12Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId13";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId13";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue13";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue13";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue13Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue13Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId14";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId14";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue14";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue14";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue14Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue14Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId15";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId15";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue15";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue15";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue15Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue15Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId16";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId16";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue16";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue16";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue16Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue16Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId17";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId17";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue17";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue17";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue17Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue17Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId18";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId18";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue18";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue18";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue18Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue18Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId19";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId19";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue19";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue19";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue19Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue19Default";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeId20";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId20";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue20";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue20";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeValue20Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue20Default";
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
            parameter.ParameterName = "@targetingCampaignId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingCampaignId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetingAdGroupId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingAdGroupId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetingKeywordId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingKeywordId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@targetingKeywordText";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetingKeywordText";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@matchType";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "matchType";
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
            parameter.ParameterName = "@feedItemTrackId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemTrackId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@provinceCode";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "provinceCode";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@geoTargetingRestriction";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "geoTargetingRestriction";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@t";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "t";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@feedAttributeV";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeV";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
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
            this._commandCollection[0].CommandText = "SELECT id, accountId, feedFolderId, feedItemId, approvalStatus, disapprovalReasonCodes, feedAttribut" +
                "eId1, feedAttributeValue1, feedAttributeValue1Default, feedAttributeId2, feedAttributeValue2, feedAt" +
                "tributeValue2Default, feedAttributeId3, feedAttributeValue3, feedAttributeValue3Default, feedAttribu" +
                "teId4, feedAttributeValue4, feedAttributeValue4Default, feedAttributeId5, feedAttributeValue5, feedA" +
                "ttributeValue5Default, feedAttributeId6, feedAttributeValue6, feedAttributeValue6Default, feedAttrib" +
                "uteId7, feedAttributeValue7, feedAttributeValue7Default, feedAttributeId8, feedAttributeValue8, feed" +
                "AttributeValue8Default, feedAttributeId9, feedAttributeValue9, feedAttributeValue9Default, feedAttri" +
                "buteId10, feedAttributeValue10, feedAttributeValue10Default, feedAttributeId11, feedAttributeValue11" +
                ", feedAttributeValue11Default, feedAttributeId12, feedAttributeValue12, feedAttributeValue12Default," +
                " feedAttributeId13, feedAttributeValue13, feedAttributeValue13Default, feedAttributeId14, feedAttrib" +
                "uteValue14, feedAttributeValue14Default, feedAttributeId15, feedAttributeValue15, feedAttributeValue" +
                "15Default, feedAttributeId16, feedAttributeValue16, feedAttributeValue16Default, feedAttributeId17, " +
                "feedAttributeValue17, feedAttributeValue17Default, feedAttributeId18, feedAttributeValue18, feedAttr" +
                "ibuteValue18Default, feedAttributeId19, feedAttributeValue19, feedAttributeValue19Default, feedAttri" +
                "buteId20, feedAttributeValue20, feedAttributeValue20Default, startDate, endDate, scheduling, targeti" +
                "ngCampaignId, targetingAdGroupId, targetingKeywordId, targetingKeywordText, matchType, shape, status" +
                ", dlDate, reflectedDate, dlStartDate, dlEndDate, errorBit, feedItemTrackId, provinceCode, geoTargeti" +
                "ngRestriction, t, feedAttributeV FROM FeedItemAdCustomizer";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.FeedItemAdCustomizerDataTable dataTable) {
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
        public virtual AccountDbDataSet.FeedItemAdCustomizerDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.FeedItemAdCustomizerDataTable dataTable = new AccountDbDataSet.FeedItemAdCustomizerDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.FeedItemAdCustomizerDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return this.Adapter.Update(dataSet, "FeedItemAdCustomizer");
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
