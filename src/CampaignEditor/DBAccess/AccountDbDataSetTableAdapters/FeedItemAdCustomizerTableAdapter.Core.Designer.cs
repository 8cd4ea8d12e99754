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
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[FeedItemAdCustomizer] WHERE (([id] = @Original_id) AND (" +
                "[accountId] = @Original_accountId) AND ([feedFolderId] = @Original_feedFolderId) AND ([feedItemId] =" +
                " @Original_feedItemId) AND ((@IsNull_approvalStatus = 1 AND [approvalStatus] IS NULL) OR ([approvalS" +
                "tatus] = @Original_approvalStatus)) AND ((@IsNull_disapprovalReasonCodes = 1 AND [disapprovalReasonC" +
                "odes] IS NULL) OR ([disapprovalReasonCodes] = @Original_disapprovalReasonCodes)) AND ((@IsNull_feedA" +
                "ttributeId1 = 1 AND [feedAttributeId1] IS NULL) OR ([feedAttributeId1] = @Original_feedAttributeId1)" +
                ") AND ((@IsNull_feedAttributeValue1 = 1 AND [feedAttributeValue1] IS NULL) OR ([feedAttributeValue1]" +
                " = @Original_feedAttributeValue1)) AND ((@IsNull_feedAttributeValue1Default = 1 AND [feedAttributeVa" +
                "lue1Default] IS NULL) OR ([feedAttributeValue1Default] = @Original_feedAttributeValue1Default)) AND " +
                "((@IsNull_feedAttributeId2 = 1 AND [feedAttributeId2] IS NULL) OR ([feedAttributeId2] = @Original_fe" +
                "edAttributeId2)) AND ((@IsNull_feedAttributeValue2 = 1 AND [feedAttributeValue2] IS NULL) OR ([feedA" +
                "ttributeValue2] = @Original_feedAttributeValue2)) AND ((@IsNull_feedAttributeValue2Default = 1 AND [" +
                "feedAttributeValue2Default] IS NULL) OR ([feedAttributeValue2Default] = @Original_feedAttributeValue" +
                "2Default)) AND ((@IsNull_feedAttributeId3 = 1 AND [feedAttributeId3] IS NULL) OR ([feedAttributeId3]" +
                " = @Original_feedAttributeId3)) AND ((@IsNull_feedAttributeValue3 = 1 AND [feedAttributeValue3] IS N" +
                "ULL) OR ([feedAttributeValue3] = @Original_feedAttributeValue3)) AND ((@IsNull_feedAttributeValue3De" +
                "fault = 1 AND [feedAttributeValue3Default] IS NULL) OR ([feedAttributeValue3Default] = @Original_fee" +
                "dAttributeValue3Default)) AND ((@IsNull_feedAttributeId4 = 1 AND [feedAttributeId4] IS NULL) OR ([fe" +
                "edAttributeId4] = @Original_feedAttributeId4)) AND ((@IsNull_feedAttributeValue4 = 1 AND [feedAttrib" +
                "uteValue4] IS NULL) OR ([feedAttributeValue4] = @Original_feedAttributeValue4)) AND ((@IsNull_feedAt" +
                "tributeValue4Default = 1 AND [feedAttributeValue4Default] IS NULL) OR ([feedAttributeValue4Default] " +
                "= @Original_feedAttributeValue4Default)) AND ((@IsNull_feedAttributeId5 = 1 AND [feedAttributeId5] I" +
                "S NULL) OR ([feedAttributeId5] = @Original_feedAttributeId5)) AND ((@IsNull_feedAttributeValue5 = 1 " +
                "AND [feedAttributeValue5] IS NULL) OR ([feedAttributeValue5] = @Original_feedAttributeValue5)) AND (" +
                "(@IsNull_feedAttributeValue5Default = 1 AND [feedAttributeValue5Default] IS NULL) OR ([feedAttribute" +
                "Value5Default] = @Original_feedAttributeValue5Default)) AND ((@IsNull_feedAttributeId6 = 1 AND [feed" +
                "AttributeId6] IS NULL) OR ([feedAttributeId6] = @Original_feedAttributeId6)) AND ((@IsNull_feedAttri" +
                "buteValue6 = 1 AND [feedAttributeValue6] IS NULL) OR ([feedAttributeValue6] = @Original_feedAttribut" +
                "eValue6)) AND ((@IsNull_feedAttributeValue6Default = 1 AND [feedAttributeValue6Default] IS NULL) OR " +
                "([feedAttributeValue6Default] = @Original_feedAttributeValue6Default)) AND ((@IsNull_feedAttributeId" +
                "7 = 1 AND [feedAttributeId7] IS NULL) OR ([feedAttributeId7] = @Original_feedAttributeId7)) AND ((@I" +
                "sNull_feedAttributeValue7 = 1 AND [feedAttributeValue7] IS NULL) OR ([feedAttributeValue7] = @Origin" +
                "al_feedAttributeValue7)) AND ((@IsNull_feedAttributeValue7Default = 1 AND [feedAttributeValue7Defaul" +
                "t] IS NULL) OR ([feedAttributeValue7Default] = @Original_feedAttributeValue7Default)) AND ((@IsNull_" +
                "feedAttributeId8 = 1 AND [feedAttributeId8] IS NULL) OR ([feedAttributeId8] = @Original_feedAttribut" +
                "eId8)) AND ((@IsNull_feedAttributeValue8 = 1 AND [feedAttributeValue8] IS NULL) OR ([feedAttributeVa" +
                "lue8] = @Original_feedAttributeValue8)) AND ((@IsNull_feedAttributeValue8Default = 1 AND [feedAttrib" +
                "uteValue8Default] IS NULL) OR ([feedAttributeValue8Default] = @Original_feedAttributeValue8Default))" +
                " AND ((@IsNull_feedAttributeId9 = 1 AND [feedAttributeId9] IS NULL) OR ([feedAttributeId9] = @Origin" +
                "al_feedAttributeId9)) AND ((@IsNull_feedAttributeValue9 = 1 AND [feedAttributeValue9] IS NULL) OR ([" +
                "feedAttributeValue9] = @Original_feedAttributeValue9)) AND ((@IsNull_feedAttributeValue9Default = 1 " +
                "AND [feedAttributeValue9Default] IS NULL) OR ([feedAttributeValue9Default] = @Original_feedAttribute" +
                "Value9Default)) AND ((@IsNull_feedAttributeId10 = 1 AND [feedAttributeId10] IS NULL) OR ([feedAttrib" +
                "uteId10] = @Original_feedAttributeId10)) AND ((@IsNull_feedAttributeValue10 = 1 AND [feedAttributeVa" +
                "lue10] IS NULL) OR ([feedAttributeValue10] = @Original_feedAttributeValue10)) AND ((@IsNull_feedAttr" +
                "ibuteValue10Default = 1 AND [feedAttributeValue10Default] IS NULL) OR ([feedAttributeValue10Default]" +
                " = @Original_feedAttributeValue10Default)) AND ((@IsNull_feedAttributeId11 = 1 AND [feedAttributeId1" +
                "1] IS NULL) OR ([feedAttributeId11] = @Original_feedAttributeId11)) AND ((@IsNull_feedAttributeValue" +
                "11 = 1 AND [feedAttributeValue11] IS NULL) OR ([feedAttributeValue11] = @Original_feedAttributeValue" +
                "11)) AND ((@IsNull_feedAttributeValue11Default = 1 AND [feedAttributeValue11Default] IS NULL) OR ([f" +
                "eedAttributeValue11Default] = @Original_feedAttributeValue11Default)) AND ((@IsNull_feedAttributeId1" +
                "2 = 1 AND [feedAttributeId12] IS NULL) OR ([feedAttributeId12] = @Original_feedAttributeId12)) AND (" +
                "(@IsNull_feedAttributeValue12 = 1 AND [feedAttributeValue12] IS NULL) OR ([feedAttributeValue12] = @" +
                "Original_feedAttributeValue12)) AND ((@IsNull_feedAttributeValue12Default = 1 AND [feedAttributeValu" +
                "e12Default] IS NULL) OR ([feedAttributeValue12Default] = @Original_feedAttributeValue12Default)) AND" +
                " ((@IsNull_feedAttributeId13 = 1 AND [feedAttributeId13] IS NULL) OR ([feedAttributeId13] = @Origina" +
                "l_feedAttributeId13)) AND ((@IsNull_feedAttributeValue13 = 1 AND [feedAttributeValue13] IS NULL) OR " +
                "([feedAttributeValue13] = @Original_feedAttributeValue13)) AND ((@IsNull_feedAttributeValue13Default" +
                " = 1 AND [feedAttributeValue13Default] IS NULL) OR ([feedAttributeValue13Default] = @Original_feedAt" +
                "tributeValue13Default)) AND ((@IsNull_feedAttributeId14 = 1 AND [feedAttributeId14] IS NULL) OR ([fe" +
                "edAttributeId14] = @Original_feedAttributeId14)) AND ((@IsNull_feedAttributeValue14 = 1 AND [feedAtt" +
                "ributeValue14] IS NULL) OR ([feedAttributeValue14] = @Original_feedAttributeValue14)) AND ((@IsNull_" +
                "feedAttributeValue14Default = 1 AND [feedAttributeValue14Default] IS NULL) OR ([feedAttributeValue14" +
                "Default] = @Original_feedAttributeValue14Default)) AND ((@IsNull_feedAttributeId15 = 1 AND [feedAttr" +
                "ibuteId15] IS NULL) OR ([feedAttributeId15] = @Original_feedAttributeId15)) AND ((@IsNull_feedAttrib" +
                "uteValue15 = 1 AND [feedAttributeValue15] IS NULL) OR ([feedAttributeValue15] = @Original_feedAttrib" +
                "uteValue15)) AND ((@IsNull_feedAttributeValue15Default = 1 AND [feedAttributeValue15Default] IS NULL" +
                ") OR ([feedAttributeValue15Default] = @Original_feedAttributeValue15Default)) AND ((@IsNull_feedAttr" +
                "ibuteId16 = 1 AND [feedAttributeId16] IS NULL) OR ([feedAttributeId16] = @Original_feedAttributeId16" +
                ")) AND ((@IsNull_feedAttributeValue16 = 1 AND [feedAttributeValue16] IS NULL) OR ([feedAttributeValu" +
                "e16] = @Original_feedAttributeValue16)) AND ((@IsNull_feedAttributeValue16Default = 1 AND [feedAttri" +
                "buteValue16Default] IS NULL) OR ([feedAttributeValue16Default] = @Original_feedAttributeValue16Defau" +
                "lt)) AND ((@IsNull_feedAttributeId17 = 1 AND [feedAttributeId17] IS NULL) OR ([feedAttributeId17] = " +
                "@Original_feedAttributeId17)) AND ((@IsNull_feedAttributeValue17 = 1 AND [feedAttributeValue17] IS N" +
                "ULL) OR ([feedAttributeValue17] = @Original_feedAttributeValue17)) AND ((@IsNull_feedAttributeValue1" +
                "7Default = 1 AND [feedAttributeValue17Default] IS NULL) OR ([feedAttributeValue17Default] = @Origina" +
                "l_feedAttributeValue17Default)) AND ((@IsNull_feedAttributeId18 = 1 AND [feedAttributeId18] IS NULL)" +
                " OR ([feedAttributeId18] = @Original_feedAttributeId18)) AND ((@IsNull_feedAttributeValue18 = 1 AND " +
                "[feedAttributeValue18] IS NULL) OR ([feedAttributeValue18] = @Original_feedAttributeValue18)) AND ((" +
                "@IsNull_feedAttributeValue18Default = 1 AND [feedAttributeValue18Default] IS NULL) OR ([feedAttribut" +
                "eValue18Default] = @Original_feedAttributeValue18Default)) AND ((@IsNull_feedAttributeId19 = 1 AND [" +
                "feedAttributeId19] IS NULL) OR ([feedAttributeId19] = @Original_feedAttributeId19)) AND ((@IsNull_fe" +
                "edAttributeValue19 = 1 AND [feedAttributeValue19] IS NULL) OR ([feedAttributeValue19] = @Original_fe" +
                "edAttributeValue19)) AND ((@IsNull_feedAttributeValue19Default = 1 AND [feedAttributeValue19Default]" +
                " IS NULL) OR ([feedAttributeValue19Default] = @Original_feedAttributeValue19Default)) AND ((@IsNull_" +
                "feedAttributeId20 = 1 AND [feedAttributeId20] IS NULL) OR ([feedAttributeId20] = @Original_feedAttri" +
                "buteId20)) AND ((@IsNull_feedAttributeValue20 = 1 AND [feedAttributeValue20] IS NULL) OR ([feedAttri" +
                "buteValue20] = @Original_feedAttributeValue20)) AND ((@IsNull_feedAttributeValue20Default = 1 AND [f" +
                "eedAttributeValue20Default] IS NULL) OR ([feedAttributeValue20Default] = @Original_feedAttributeValu" +
                "e20Default)) AND ((@IsNull_startDate = 1 AND [startDate] IS NULL) OR ([startDate] = @Original_startD" +
                "ate)) AND ((@IsNull_endDate = 1 AND [endDate] IS NULL) OR ([endDate] = @Original_endDate)) AND ((@Is" +
                "Null_scheduling = 1 AND [scheduling] IS NULL) OR ([scheduling] = @Original_scheduling)) AND ((@IsNul" +
                "l_targetingCampaignId = 1 AND [targetingCampaignId] IS NULL) OR ([targetingCampaignId] = @Original_t" +
                "argetingCampaignId)) AND ((@IsNull_targetingAdGroupId = 1 AND [targetingAdGroupId] IS NULL) OR ([tar" +
                "getingAdGroupId] = @Original_targetingAdGroupId)) AND ((@IsNull_targetingKeywordId = 1 AND [targetin" +
                "gKeywordId] IS NULL) OR ([targetingKeywordId] = @Original_targetingKeywordId)) AND ((@IsNull_targeti" +
                "ngKeywordText = 1 AND [targetingKeywordText] IS NULL) OR ([targetingKeywordText] = @Original_targeti" +
                "ngKeywordText)) AND ((@IsNull_matchType = 1 AND [matchType] IS NULL) OR ([matchType] = @Original_mat" +
                "chType)) AND ([shape] = @Original_shape) AND ([status] = @Original_status) AND ((@IsNull_dlDate = 1 " +
                "AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_reflectedDate = 1 AND [reflect" +
                "edDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_dlStartDate = 1 AND [" +
                "dlStartDate] IS NULL) OR ([dlStartDate] = @Original_dlStartDate)) AND ((@IsNull_dlEndDate = 1 AND [d" +
                "lEndDate] IS NULL) OR ([dlEndDate] = @Original_dlEndDate)) AND ((@IsNull_errorBit = 1 AND [errorBit]" +
                " IS NULL) OR ([errorBit] = @Original_errorBit)) AND ((@IsNull_feedItemTrackId = 1 AND [feedItemTrack" +
                "Id] IS NULL) OR ([feedItemTrackId] = @Original_feedItemTrackId)) AND ((@IsNull_provinceCode = 1 AND " +
                "[provinceCode] IS NULL) OR ([provinceCode] = @Original_provinceCode)) AND ((@IsNull_geoTargetingRest" +
                "riction = 1 AND [geoTargetingRestriction] IS NULL) OR ([geoTargetingRestriction] = @Original_geoTarg" +
                "etingRestriction)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedFolderId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedFolderId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedItemId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemId";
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
            parameter.ParameterName = "@IsNull_feedAttributeId1";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId1";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId1";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId1";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue1";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue1";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue1";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue1";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue1Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue1Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue1Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue1Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId2";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId2";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId2";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId2";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue2";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue2";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue2";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue2";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue2Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue2Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue2Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue2Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId3";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId3";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId3";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId3";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue3";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue3";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue3";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue3";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue3Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue3Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue3Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue3Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId4";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId4";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId4";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId4";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue4";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue4";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue4";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue4";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue4Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue4Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue4Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue4Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId5";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId5";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId5";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId5";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue5";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue5";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue5";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue5";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue5Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue5Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue5Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue5Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId6";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId6";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId6";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId6";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue6";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue6";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue6";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue6";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue6Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue6Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue6Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue6Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId7";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId7";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId7";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId7";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue7";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue7";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue7";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue7";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue7Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue7Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue7Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue7Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId8";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId8";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId8";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId8";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue8";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue8";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue8";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue8";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue8Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue8Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue8Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue8Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId9";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId9";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId9";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId9";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue9";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue9";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue9";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue9";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue9Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue9Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue9Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue9Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId10";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId10";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId10";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId10";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue10";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue10";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue10";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue10";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue10Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue10Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue10Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue10Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId11";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId11";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId11";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId11";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue11";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue11";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue11";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue11";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue11Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue11Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue11Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue11Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId12";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId12";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId12";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId12";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue12";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue12";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue12";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue12";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue12Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue12Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue12Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue12Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId13";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId13";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId13";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId13";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue13";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue13";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue13";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue13";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue13Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue13Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue13Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue13Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId14";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId14";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId14";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId14";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue14";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue14";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue14";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue14";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue14Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue14Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue14Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue14Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId15";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId15";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId15";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId15";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue15";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue15";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue15";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue15";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue15Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue15Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue15Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue15Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId16";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId16";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId16";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId16";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue16";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue16";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue16";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue16";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue16Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue16Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue16Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue16Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId17";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId17";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId17";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId17";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue17";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue17";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue17";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue17";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue17Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue17Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue17Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue17Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId18";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId18";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId18";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId18";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue18";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue18";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue18";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue18";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue18Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue18Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue18Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue18Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId19";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId19";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId19";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId19";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue19";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue19";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue19";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue19";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue19Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue19Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue19Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue19Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId20";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId20";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId20";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId20";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue20";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue20";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue20";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue20";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue20Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue20Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue20Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue20Default";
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
            parameter.ParameterName = "@IsNull_targetingCampaignId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingCampaignId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetingCampaignId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingCampaignId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetingAdGroupId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingAdGroupId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetingAdGroupId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingAdGroupId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetingKeywordId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingKeywordId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetingKeywordId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingKeywordId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetingKeywordText";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingKeywordText";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetingKeywordText";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetingKeywordText";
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
            parameter.ParameterName = "@Original_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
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
            parameter.ParameterName = "@IsNull_geoTargetingRestriction";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "geoTargetingRestriction";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_geoTargetingRestriction";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "geoTargetingRestriction";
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
                "nceCode], [geoTargetingRestriction]) VALUES (@accountId, @feedFolderId, @feedItemId, @approvalStatus" +
                ", @disapprovalReasonCodes, @feedAttributeId1, @feedAttributeValue1, @feedAttributeValue1Default, @fe" +
                "edAttributeId2, @feedAttributeValue2, @feedAttributeValue2Default, @feedAttributeId3, @feedAttribute" +
                "Value3, @feedAttributeValue3Default, @feedAttributeId4, @feedAttributeValue4, @feedAttributeValue4De" +
                "fault, @feedAttributeId5, @feedAttributeValue5, @feedAttributeValue5Default, @feedAttributeId6, @fee" +
                "dAttributeValue6, @feedAttributeValue6Default, @feedAttributeId7, @feedAttributeValue7, @feedAttribu" +
                "teValue7Default, @feedAttributeId8, @feedAttributeValue8, @feedAttributeValue8Default, @feedAttribut" +
                "eId9, @feedAttributeValue9, @feedAttributeValue9Default, @feedAttributeId10, @feedAttributeValue10, " +
                "@feedAttributeValue10Default, @feedAttributeId11, @feedAttributeValue11, @feedAttributeValue11Defaul" +
                "t, @feedAttributeId12, @feedAttributeValue12, @feedAttributeValue12Default, @feedAttributeId13, @fee" +
                "dAttributeValue13, @feedAttributeValue13Default, @feedAttributeId14, @feedAttributeValue14, @feedAtt" +
                "ributeValue14Default, @feedAttributeId15, @feedAttributeValue15, @feedAttributeValue15Default, @feed" +
                "AttributeId16, @feedAttributeValue16, @feedAttributeValue16Default, @feedAttributeId17, @feedAttribu" +
                "teValue17, @feedAttributeValue17Default, @feedAttributeId18, @feedAttributeValue18, @feedAttributeVa" +
                "lue18Default, @feedAttributeId19, @feedAttributeValue19, @feedAttributeValue19Default, @feedAttribut" +
                "eId20, @feedAttributeValue20, @feedAttributeValue20Default, @startDate, @endDate, @scheduling, @targ" +
                "etingCampaignId, @targetingAdGroupId, @targetingKeywordId, @targetingKeywordText, @matchType, @shape" +
                ", @status, @dlDate, @reflectedDate, @dlStartDate, @dlEndDate, @errorBit, @feedItemTrackId, @province" +
                "Code, @geoTargetingRestriction)";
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
                "ion WHERE (([id] = @Original_id) AND ([accountId] = @Original_accountId) AND ([feedFolderId] = @Orig" +
                "inal_feedFolderId) AND ([feedItemId] = @Original_feedItemId) AND ((@IsNull_approvalStatus = 1 AND [a" +
                "pprovalStatus] IS NULL) OR ([approvalStatus] = @Original_approvalStatus)) AND ((@IsNull_disapprovalR" +
                "easonCodes = 1 AND [disapprovalReasonCodes] IS NULL) OR ([disapprovalReasonCodes] = @Original_disapp" +
                "rovalReasonCodes)) AND ((@IsNull_feedAttributeId1 = 1 AND [feedAttributeId1] IS NULL) OR ([feedAttri" +
                "buteId1] = @Original_feedAttributeId1)) AND ((@IsNull_feedAttributeValue1 = 1 AND [feedAttributeValu" +
                "e1] IS NULL) OR ([feedAttributeValue1] = @Original_feedAttributeValue1)) AND ((@IsNull_feedAttribute" +
                "Value1Default = 1 AND [feedAttributeValue1Default] IS NULL) OR ([feedAttributeValue1Default] = @Orig" +
                "inal_feedAttributeValue1Default)) AND ((@IsNull_feedAttributeId2 = 1 AND [feedAttributeId2] IS NULL)" +
                " OR ([feedAttributeId2] = @Original_feedAttributeId2)) AND ((@IsNull_feedAttributeValue2 = 1 AND [fe" +
                "edAttributeValue2] IS NULL) OR ([feedAttributeValue2] = @Original_feedAttributeValue2)) AND ((@IsNul" +
                "l_feedAttributeValue2Default = 1 AND [feedAttributeValue2Default] IS NULL) OR ([feedAttributeValue2D" +
                "efault] = @Original_feedAttributeValue2Default)) AND ((@IsNull_feedAttributeId3 = 1 AND [feedAttribu" +
                "teId3] IS NULL) OR ([feedAttributeId3] = @Original_feedAttributeId3)) AND ((@IsNull_feedAttributeVal" +
                "ue3 = 1 AND [feedAttributeValue3] IS NULL) OR ([feedAttributeValue3] = @Original_feedAttributeValue3" +
                ")) AND ((@IsNull_feedAttributeValue3Default = 1 AND [feedAttributeValue3Default] IS NULL) OR ([feedA" +
                "ttributeValue3Default] = @Original_feedAttributeValue3Default)) AND ((@IsNull_feedAttributeId4 = 1 A" +
                "ND [feedAttributeId4] IS NULL) OR ([feedAttributeId4] = @Original_feedAttributeId4)) AND ((@IsNull_f" +
                "eedAttributeValue4 = 1 AND [feedAttributeValue4] IS NULL) OR ([feedAttributeValue4] = @Original_feed" +
                "AttributeValue4)) AND ((@IsNull_feedAttributeValue4Default = 1 AND [feedAttributeValue4Default] IS N" +
                "ULL) OR ([feedAttributeValue4Default] = @Original_feedAttributeValue4Default)) AND ((@IsNull_feedAtt" +
                "ributeId5 = 1 AND [feedAttributeId5] IS NULL) OR ([feedAttributeId5] = @Original_feedAttributeId5)) " +
                "AND ((@IsNull_feedAttributeValue5 = 1 AND [feedAttributeValue5] IS NULL) OR ([feedAttributeValue5] =" +
                " @Original_feedAttributeValue5)) AND ((@IsNull_feedAttributeValue5Default = 1 AND [feedAttributeValu" +
                "e5Default] IS NULL) OR ([feedAttributeValue5Default] = @Original_feedAttributeValue5Default)) AND ((" +
                "@IsNull_feedAttributeId6 = 1 AND [feedAttributeId6] IS NULL) OR ([feedAttributeId6] = @Original_feed" +
                "AttributeId6)) AND ((@IsNull_feedAttributeValue6 = 1 AND [feedAttributeValue6] IS NULL) OR ([feedAtt" +
                "ributeValue6] = @Original_feedAttributeValue6)) AND ((@IsNull_feedAttributeValue6Default = 1 AND [fe" +
                "edAttributeValue6Default] IS NULL) OR ([feedAttributeValue6Default] = @Original_feedAttributeValue6D" +
                "efault)) AND ((@IsNull_feedAttributeId7 = 1 AND [feedAttributeId7] IS NULL) OR ([feedAttributeId7] =" +
                " @Original_feedAttributeId7)) AND ((@IsNull_feedAttributeValue7 = 1 AND [feedAttributeValue7] IS NUL" +
                "L) OR ([feedAttributeValue7] = @Original_feedAttributeValue7)) AND ((@IsNull_feedAttributeValue7Defa" +
                "ult = 1 AND [feedAttributeValue7Default] IS NULL) OR ([feedAttributeValue7Default] = @Original_feedA" +
                "ttributeValue7Default)) AND ((@IsNull_feedAttributeId8 = 1 AND [feedAttributeId8] IS NULL) OR ([feed" +
                "AttributeId8] = @Original_feedAttributeId8)) AND ((@IsNull_feedAttributeValue8 = 1 AND [feedAttribut" +
                "eValue8] IS NULL) OR ([feedAttributeValue8] = @Original_feedAttributeValue8)) AND ((@IsNull_feedAttr" +
                "ibuteValue8Default = 1 AND [feedAttributeValue8Default] IS NULL) OR ([feedAttributeValue8Default] = " +
                "@Original_feedAttributeValue8Default)) AND ((@IsNull_feedAttributeId9 = 1 AND [feedAttributeId9] IS " +
                "NULL) OR ([feedAttributeId9] = @Original_feedAttributeId9)) AND ((@IsNull_feedAttributeValue9 = 1 AN" +
                "D [feedAttributeValue9] IS NULL) OR ([feedAttributeValue9] = @Original_feedAttributeValue9)) AND ((@" +
                "IsNull_feedAttributeValue9Default = 1 AND [feedAttributeValue9Default] IS NULL) OR ([feedAttributeVa" +
                "lue9Default] = @Original_feedAttributeValue9Default)) AND ((@IsNull_feedAttributeId10 = 1 AND [feedA" +
                "ttributeId10] IS NULL) OR ([feedAttributeId10] = @Original_feedAttributeId10)) AND ((@IsNull_feedAtt" +
                "ributeValue10 = 1 AND [feedAttributeValue10] IS NULL) OR ([feedAttributeValue10] = @Original_feedAtt" +
                "ributeValue10)) AND ((@IsNull_feedAttributeValue10Default = 1 AND [feedAttributeValue10Default] IS N" +
                "ULL) OR ([feedAttributeValue10Default] = @Original_feedAttributeValue10Default)) AND ((@IsNull_feedA" +
                "ttributeId11 = 1 AND [feedAttributeId11] IS NULL) OR ([feedAttributeId11] = @Original_feedAttributeI" +
                "d11)) AND ((@IsNull_feedAttributeValue11 = 1 AND [feedAttributeValue11] IS NULL) OR ([feedAttributeV" +
                "alue11] = @Original_feedAttributeValue11)) AND ((@IsNull_feedAttributeValue11Default = 1 AND [feedAt" +
                "tributeValue11Default] IS NULL) OR ([feedAttributeValue11Default] = @Original_feedAttributeValue11De" +
                "fault)) AND ((@IsNull_feedAttributeId12 = 1 AND [feedAttributeId12] IS NULL) OR ([feedAttributeId12]" +
                " = @Original_feedAttributeId12)) AND ((@IsNull_feedAttributeValue12 = 1 AND [feedAttributeValue12] I" +
                "S NULL) OR ([feedAttributeValue12] = @Original_feedAttributeValue12)) AND ((@IsNull_feedAttributeVal" +
                "ue12Default = 1 AND [feedAttributeValue12Default] IS NULL) OR ([feedAttributeValue12Default] = @Orig" +
                "inal_feedAttributeValue12Default)) AND ((@IsNull_feedAttributeId13 = 1 AND [feedAttributeId13] IS NU" +
                "LL) OR ([feedAttributeId13] = @Original_feedAttributeId13)) AND ((@IsNull_feedAttributeValue13 = 1 A" +
                "ND [feedAttributeValue13] IS NULL) OR ([feedAttributeValue13] = @Original_feedAttributeValue13)) AND" +
                " ((@IsNull_feedAttributeValue13Default = 1 AND [feedAttributeValue13Default] IS NULL) OR ([feedAttri" +
                "buteValue13Default] = @Original_feedAttributeValue13Default)) AND ((@IsNull_feedAttributeId14 = 1 AN" +
                "D [feedAttributeId14] IS NULL) OR ([feedAttributeId14] = @Original_feedAttributeId14)) AND ((@IsNull" +
                "_feedAttributeValue14 = 1 AND [feedAttributeValue14] IS NULL) OR ([feedAttributeValue14] = @Original" +
                "_feedAttributeValue14)) AND ((@IsNull_feedAttributeValue14Default = 1 AND [feedAttributeValue14Defau" +
                "lt] IS NULL) OR ([feedAttributeValue14Default] = @Original_feedAttributeValue14Default)) AND ((@IsNu" +
                "ll_feedAttributeId15 = 1 AND [feedAttributeId15] IS NULL) OR ([feedAttributeId15] = @Original_feedAt" +
                "tributeId15)) AND ((@IsNull_feedAttributeValue15 = 1 AND [feedAttributeValue15] IS NULL) OR ([feedAt" +
                "tributeValue15] = @Original_feedAttributeValue15)) AND ((@IsNull_feedAttributeValue15Default = 1 AND" +
                " [feedAttributeValue15Default] IS NULL) OR ([feedAttributeValue15Default] = @Original_feedAttributeV" +
                "alue15Default)) AND ((@IsNull_feedAttributeId16 = 1 AND [feedAttributeId16] IS NULL) OR ([feedAttrib" +
                "uteId16] = @Original_feedAttributeId16)) AND ((@IsNull_feedAttributeValue16 = 1 AND [feedAttributeVa" +
                "lue16] IS NULL) OR ([feedAttributeValue16] = @Original_feedAttributeValue16)) AND ((@IsNull_feedAttr" +
                "ibuteValue16Default = 1 AND [feedAttributeValue16Default] IS NULL) OR ([feedAttributeValue16Default]" +
                " = @Original_feedAttributeValue16Default)) AND ((@IsNull_feedAttributeId17 = 1 AND [feedAttributeId1" +
                "7] IS NULL) OR ([feedAttributeId17] = @Original_feedAttributeId17)) AND ((@IsNull_feedAttributeValue" +
                "17 = 1 AND [feedAttributeValue17] IS NULL) OR ([feedAttributeValue17] = @Original_feedAttributeValue" +
                "17)) AND ((@IsNull_feedAttributeValue17Default = 1 AND [feedAttributeValue17Default] IS NULL) OR ([f" +
                "eedAttributeValue17Default] = @Original_feedAttributeValue17Default)) AND ((@IsNull_feedAttributeId1" +
                "8 = 1 AND [feedAttributeId18] IS NULL) OR ([feedAttributeId18] = @Original_feedAttributeId18)) AND (" +
                "(@IsNull_feedAttributeValue18 = 1 AND [feedAttributeValue18] IS NULL) OR ([feedAttributeValue18] = @" +
                "Original_feedAttributeValue18)) AND ((@IsNull_feedAttributeValue18Default = 1 AND [feedAttributeValu" +
                "e18Default] IS NULL) OR ([feedAttributeValue18Default] = @Original_feedAttributeValue18Default)) AND" +
                " ((@IsNull_feedAttributeId19 = 1 AND [feedAttributeId19] IS NULL) OR ([feedAttributeId19] = @Origina" +
                "l_feedAttributeId19)) AND ((@IsNull_feedAttributeValue19 = 1 AND [feedAttributeValue19] IS NULL) OR " +
                "([feedAttributeValue19] = @Original_feedAttributeValue19)) AND ((@IsNull_feedAttributeValue19Default" +
                " = 1 AND [feedAttributeValue19Default] IS NULL) OR ([feedAttributeValue19Default] = @Original_feedAt" +
                "tributeValue19Default)) AND ((@IsNull_feedAttributeId20 = 1 AND [feedAttributeId20] IS NULL) OR ([fe" +
                "edAttributeId20] = @Original_feedAttributeId20)) AND ((@IsNull_feedAttributeValue20 = 1 AND [feedAtt" +
                "ributeValue20] IS NULL) OR ([feedAttributeValue20] = @Original_feedAttributeValue20)) AND ((@IsNull_" +
                "feedAttributeValue20Default = 1 AND [feedAttributeValue20Default] IS NULL) OR ([feedAttributeValue20" +
                "Default] = @Original_feedAttributeValue20Default)) AND ((@IsNull_startDate = 1 AND [startDate] IS NU" +
                "LL) OR ([startDate] = @Original_startDate)) AND ((@IsNull_endDate = 1 AND [endDate] IS NULL) OR ([en" +
                "dDate] = @Original_endDate)) AND ((@IsNull_scheduling = 1 AND [scheduling] IS NULL) OR ([scheduling]" +
                " = @Original_scheduling)) AND ((@IsNull_targetingCampaignId = 1 AND [targetingCampaignId] IS NULL) O" +
                "R ([targetingCampaignId] = @Original_targetingCampaignId)) AND ((@IsNull_targetingAdGroupId = 1 AND " +
                "[targetingAdGroupId] IS NULL) OR ([targetingAdGroupId] = @Original_targetingAdGroupId)) AND ((@IsNul" +
                "l_targetingKeywordId = 1 AND [targetingKeywordId] IS NULL) OR ([targetingKeywordId] = @Original_targ" +
                "etingKeywordId)) AND ((@IsNull_targetingKeywordText = 1 AND [targetingKeywordText] IS NULL) OR ([tar" +
                "getingKeywordText] = @Original_targetingKeywordText)) AND ((@IsNull_matchType = 1 AND [matchType] IS" +
                " NULL) OR ([matchType] = @Original_matchType)) AND ([shape] = @Original_shape) AND ([status] = @Orig" +
                "inal_status) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((" +
                "@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate" +
                ")) AND ((@IsNull_dlStartDate = 1 AND [dlStartDate] IS NULL) OR ([dlStartDate] = @Original_dlStartDat" +
                "e)) AND ((@IsNull_dlEndDate = 1 AND [dlEndDate] IS NULL) OR ([dlEndDate] = @Original_dlEndDate)) AND" +
                " ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)) AND ((@IsNull_" +
                "feedItemTrackId = 1 AND [feedItemTrackId] IS NULL) OR ([feedItemTrackId] = @Original_feedItemTrackId" +
                ")) AND ((@IsNull_provinceCode = 1 AND [provinceCode] IS NULL) OR ([provinceCode] = @Original_provinc" +
                "eCode)) AND ((@IsNull_geoTargetingRestriction = 1 AND [geoTargetingRestriction] IS NULL) OR ([geoTar" +
                "getingRestriction] = @Original_geoTargetingRestriction)))";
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
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedFolderId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedFolderId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedItemId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedItemId";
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
            parameter.ParameterName = "@IsNull_feedAttributeId1";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId1";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId1";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId1";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue1";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue1";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue1";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue1";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue1Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue1Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue1Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue1Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId2";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId2";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId2";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId2";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue2";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue2";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue2";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue2";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue2Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue2Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue2Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue2Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId3";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId3";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId3";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId3";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue3";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue3";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue3";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue3";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue3Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue3Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue3Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue3Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId4";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId4";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId4";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId4";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue4";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue4";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue4";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue4";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue4Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue4Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue4Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue4Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId5";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId5";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId5";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId5";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue5";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue5";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue5";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue5";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue5Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue5Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue5Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue5Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId6";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId6";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId6";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId6";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue6";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue6";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue6";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue6";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue6Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue6Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue6Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue6Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId7";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId7";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId7";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId7";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue7";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue7";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue7";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue7";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue7Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue7Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue7Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue7Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId8";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId8";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId8";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId8";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue8";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue8";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue8";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue8";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue8Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue8Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue8Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue8Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId9";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId9";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId9";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId9";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue9";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue9";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue9";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue9";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue9Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue9Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue9Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue9Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId10";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId10";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId10";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId10";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue10";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue10";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue10";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue10";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue10Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue10Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue10Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue10Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId11";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId11";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId11";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId11";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue11";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue11";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue11";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue11";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue11Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue11Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue11Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue11Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId12";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId12";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId12";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId12";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue12";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue12";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue12";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue12";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue12Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue12Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue12Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue12Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId13";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId13";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId13";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId13";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue13";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue13";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue13";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue13";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue13Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue13Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue13Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue13Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId14";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId14";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId14";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId14";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue14";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue14";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue14";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue14";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue14Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue14Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue14Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue14Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId15";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId15";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId15";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId15";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue15";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue15";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue15";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue15";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue15Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue15Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue15Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue15Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId16";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId16";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId16";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId16";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue16";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue16";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue16";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue16";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue16Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue16Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue16Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue16Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId17";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId17";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId17";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId17";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue17";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue17";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue17";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue17";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue17Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue17Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue17Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue17Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId18";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId18";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId18";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId18";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue18";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue18";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue18";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue18";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue18Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue18Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue18Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue18Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId19";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId19";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId19";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId19";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue19";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue19";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue19";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue19";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue19Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue19Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue19Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue19Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeId20";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeId20";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeId20";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "feedAttributeId20";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue20";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue20";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue20";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue20";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_feedAttributeValue20Default";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "feedAttributeValue20Default";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_feedAttributeValue20Default";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "feedAttributeValue20Default";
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
            parameter.ParameterName = "@IsNull_targetingCampaignId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingCampaignId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetingCampaignId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingCampaignId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetingAdGroupId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingAdGroupId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetingAdGroupId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingAdGroupId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetingKeywordId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingKeywordId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetingKeywordId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "targetingKeywordId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_targetingKeywordText";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "targetingKeywordText";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_targetingKeywordText";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "targetingKeywordText";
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
            parameter.ParameterName = "@Original_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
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
            parameter.ParameterName = "@IsNull_geoTargetingRestriction";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "geoTargetingRestriction";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_geoTargetingRestriction";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "geoTargetingRestriction";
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
                "ngRestriction FROM FeedItemAdCustomizer";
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
