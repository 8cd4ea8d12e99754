using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters
{
    [Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class CampaignSharedSetEntitiesRedoTableAdapter : Component
    {
        private SQLiteDataAdapter _adapter;

        private SQLiteConnection _connection;

        private SQLiteTransaction _transaction;

        private SQLiteCommand[] _commandCollection;

        /// <summary>
        /// TableAdapter constructor
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public CampaignSharedSetEntitiesRedoTableAdapter()
        {
            ClearBeforeFill = true;
        }

        #region Adapter, Connection and Transaction properties
        /// <summary>
        /// Adapter property for adapter
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal SQLiteDataAdapter Adapter
        {
            get
            {
                if ((this._adapter == null))
                {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Connection property for adapter
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public SQLiteConnection Connection
        {
            get
            {
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                return this._connection;
            }
            set
            {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null))
                {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null))
                {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null))
                {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
                {
                    if ((this.CommandCollection[i] != null))
                    {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Transaction property for adapter
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal SQLiteTransaction Transaction
        {
            get
            {
                return this._transaction;
            }
            set
            {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
                {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null)))
                {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null)))
                {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null)))
                {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }

        /// <summary>
        /// Collection of command types that this adapter uses
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected SQLiteCommand[] CommandCollection
        {
            get
            {
                if ((this._commandCollection == null))
                {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        #endregion

        #region ClearBeforeFill
        /// <summary>
        /// Indicates whether and how to clear the dataset before the TableAdapter's Fill methods load data.
        ///           true: The data table is cleared before the Fill method is executed.
        ///           false: Data is appended to the end of the dataset.
        ///           Default: true
        ///           Note: This property only applies to Fill methods that take a
        ///           data table as an argument.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill { get; set; }
        #endregion

        #region Init TableAdapter
        /// <summary>
        /// Method to create the data access objects used by the TableAdapter.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter()
        {
            this._adapter = new SQLiteDataAdapter();
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "CampaignSharedSetEntitiesRedo";
            tableMapping.ColumnMappings.Add("saveId", "saveId");
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("sharedListId", "sharedListId");
            tableMapping.ColumnMappings.Add("campaignId", "campaignId");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM [main].[sqlite_default_schema].[CampaignSharedSetEntitiesRedo] WHERE (([saveId] = @Original_saveId) AND ([id] = @Original_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@IsNull_sharedListId = 1 AND [sharedListId] IS NULL) OR ([sharedListId] = @Original_sharedListId)) AND ((@IsNull_campaignId = 1 AND [campaignId] IS NULL) OR ([campaignId] = @Original_campaignId)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)))";
            this._adapter.DeleteCommand.CommandType = CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_saveId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "saveId", System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "id", System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_accountId", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "accountId", System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_accountId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "accountId", System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_sharedListId", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "sharedListId", System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_sharedListId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "sharedListId", System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_campaignId", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "campaignId", System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_campaignId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "campaignId", System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_dlDate", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_dlDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_reflectedDate", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_reflectedDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[CampaignSharedSetEntitiesRedo] ([id], [" +
                "accountId], [sharedListId], [campaignId], [dlDate], [shape], [status], [reflecte" +
                "dDate], [errorBit]) VALUES (@id, @accountId, @sharedListId, @campaignId, @dlDate," +
                " @shape, @status, @reflectedDate, @errorBit)";
            this._adapter.InsertCommand.CommandType = CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "id", System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@accountId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "accountId", System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@sharedListId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "sharedListId", System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "campaignId", System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@dlDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@reflectedDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE [main].[sqlite_default_schema].[CampaignSharedSetEntitiesRedo] SET [id] = @id, [accountId] = @accountId, [sharedListId] = @sharedListId, [campaignId] = @campaignId, [dlDate] = @dlDate, [shape] = @shape, [status] = @status, [reflectedDate] = @reflectedDate, [errorBit] = @errorBit WHERE (([saveId] = @Original_saveId) AND ([id] = @Original_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@IsNull_sharedListId = 1 AND [sharedListId] IS NULL) OR ([sharedListId] = @Original_sharedListId)) AND ((@IsNull_campaignId = 1 AND [campaignId] IS NULL) OR ([campaignId] = @Original_campaignId)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)))";
            this._adapter.UpdateCommand.CommandType = CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "id", System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@accountId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "accountId", System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@sharedListId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "sharedListId", System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "campaignId", System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@dlDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@reflectedDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_saveId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "saveId", System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "id", System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_accountId", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "accountId", System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_accountId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "accountId", System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_sharedListId", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "sharedListId", System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_sharedListId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "sharedListId", System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_campaignId", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "campaignId", System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_campaignId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "campaignId", System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_dlDate", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_dlDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_reflectedDate", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_reflectedDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Original, false, null));
        }

        /// <summary>
        /// Method to create the connection object used by the TableAdapter.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            this._connection = new SQLiteConnection();
            this._connection.ConnectionString = global::CampaignEditor.DBAccess.Properties.Settings.Default.AccountDBConnectionString9;
        }

        /// <summary>
        /// Method to create the command objects used by the TableAdapter.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            this._commandCollection = new SQLiteCommand[1];
            this._commandCollection[0] = new SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT            saveId, id, accountId, sharedListId, campaignId, dlDate, shape, status, reflectedDate, errorBit\r\nFROM              CampaignSharedSetEntitiesRedo";
            this._commandCollection[0].CommandType = CommandType.Text;
        }
        #endregion

        #region Fill method
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.CampaignSharedSetEntitiesRedoDataTable dataTable)
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public virtual AccountDbDataSet.CampaignSharedSetEntitiesRedoDataTable GetData()
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.CampaignSharedSetEntitiesRedoDataTable dataTable = new AccountDbDataSet.CampaignSharedSetEntitiesRedoDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region Update method
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.CampaignSharedSetEntitiesRedoDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Update Order:2
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet)
        {
            return this.Adapter.Update(dataSet, "CampaignSharedSetEntitiesRedo");
        }

        /// <summary>
        /// Update Order:3
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }

        /// <summary>
        /// Update Order:4
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }
        #endregion

        #region Delete Methods
        /// <summary>
        /// Delete Order:1
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_saveId, int Original_id, System.Nullable<long> Original_accountId, System.Nullable<long> Original_sharedListId, System.Nullable<long> Original_campaignId, string Original_dlDate, System.Nullable<int> Original_shape, System.Nullable<int> Original_status, string Original_reflectedDate, System.Nullable<int> Original_errorBit)
        {
            ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_saveId));
            ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((int)(Original_id));
            if ((Original_accountId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((long)(Original_accountId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((Original_sharedListId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((long)(Original_sharedListId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((Original_campaignId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((long)(Original_campaignId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((Original_dlDate == null))
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((string)(Original_dlDate));
            }
            if ((Original_shape.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((int)(Original_shape.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((Original_status.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((int)(Original_status.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((Original_reflectedDate == null))
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((string)(Original_reflectedDate));
            }
            if ((Original_errorBit.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((int)(Original_errorBit.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try
            {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == System.Data.ConnectionState.Closed))
                {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        #endregion

        #region Insert Methods
        /// <summary>
        /// Insert Order:1
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual int Insert(int id, System.Nullable<long> accountId, System.Nullable<long> sharedListId, System.Nullable<long> campaignId, string dlDate, System.Nullable<int> shape, System.Nullable<int> status, string reflectedDate, System.Nullable<int> errorBit)
        {
            ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(id));
            if ((accountId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(accountId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((sharedListId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((long)(sharedListId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((campaignId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((long)(campaignId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((dlDate == null))
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((int)(shape.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((int)(status.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null))
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(reflectedDate));
            }
            if ((errorBit.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((int)(errorBit.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try
            {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == System.Data.ConnectionState.Closed))
                {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        #endregion

        #region Update Methods
        /// <summary>
        /// Update Order:1
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(int id, System.Nullable<long> accountId, System.Nullable<long> sharedListId, System.Nullable<long> campaignId, string dlDate, System.Nullable<int> shape, System.Nullable<int> status, string reflectedDate, System.Nullable<int> errorBit, long Original_saveId, int Original_id, System.Nullable<long> Original_accountId, System.Nullable<long> Original_sharedListId, System.Nullable<long> Original_campaignId, string Original_dlDate, System.Nullable<int> Original_shape, System.Nullable<int> Original_status, string Original_reflectedDate, System.Nullable<int> Original_errorBit)
        {
            ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(id));
            if ((accountId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((long)(accountId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((sharedListId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((long)(sharedListId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((campaignId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((long)(campaignId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((dlDate == null))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(shape.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(status.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(reflectedDate));
            }
            if ((errorBit.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(errorBit.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((long)(Original_saveId));
            ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(Original_id));
            if ((Original_accountId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((long)(Original_accountId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_sharedListId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((long)(Original_sharedListId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((Original_campaignId.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((long)(Original_campaignId.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((Original_dlDate == null))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((string)(Original_dlDate));
            }
            if ((Original_shape.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((int)(Original_shape.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((Original_status.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((int)(Original_status.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((Original_reflectedDate == null))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((string)(Original_reflectedDate));
            }
            if ((Original_errorBit.HasValue == true))
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((object)(0));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((int)(Original_errorBit.Value));
            }
            else
            {
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((object)(1));
                ((SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try
            {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == System.Data.ConnectionState.Closed))
                {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        #endregion
    }
}
