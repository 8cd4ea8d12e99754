/*
 * Reads and writes rows of the CampaignSharedSetEntities table in a SQLite database through a
 * typed ADO.NET table adapter. One SQLiteDataAdapter is built on first use and carries the column
 * mappings plus the DELETE, INSERT and UPDATE commands. A one-element command array holds the
 * SELECT that Fill and GetData run. All commands share one SQLiteConnection, created lazily from
 * the AccountDBConnectionString9 setting, and optionally one SQLiteTransaction that the
 * Transaction setter pushes onto each of them. The batch Update overloads let the adapter pick a
 * command per row state, while the scalar Insert, Update and Delete fill command parameters by
 * position and open and close the connection themselves.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.Diagnostics;
    using System.Windows.Forms;
    using AccountDbDataSetTableAdapters;
    using CampaignEditor.DBAccess;
    using CampaignEditor.DBAccess.Properties;

    /// <summary>
    /// Bundles the adapter, connection, transaction and SELECT command for a single table. As a
    /// Component it can sit on a Windows Forms design surface, and the DataObject attributes expose
    /// Fill, GetData, Insert, Update and Delete to data-bound controls.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class CampaignSharedSetEntitiesTableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// Created by InitAdapter on the first read of Adapter and never replaced afterwards; it
        /// holds the table mapping and the three write commands.
        /// </summary>
        private SQLiteDataAdapter _adapter;
        /// <summary>
        /// Shared by every command this class builds; it stays null until Connection is first read
        /// or assigned.
        /// </summary>
        private SQLiteConnection _connection;
        /// <summary>
        /// Null unless assigned through Transaction; that setter copies the value onto every
        /// command.
        /// </summary>
        private SQLiteTransaction _transaction;
        /// <summary>
        /// Has exactly one entry: the SELECT of all nine columns, used by Fill and GetData.
        /// </summary>
        private SQLiteCommand[] _commandCollection;
        /// <summary>
        /// When true, Fill empties the target table before loading; otherwise fetched rows are
        /// added to what the table already holds.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public CampaignSharedSetEntitiesTableAdapter()
        {
            // The default is replace rather than append, so each Fill call starts from an empty
            // table.
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Protected internal, so subclasses and code in the same assembly can reach the raw
        /// adapter and its commands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal SQLiteDataAdapter Adapter
        {
            // The first read also creates the connection if none exists yet, because InitAdapter
            // reads Connection for each write command it builds.
            get
            {
                if ((_adapter == null))
                {
                    InitAdapter();
                }

                return _adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public SQLiteConnection Connection
        {
            // A first read builds the connection from settings but does not open it; Fill and the
            // scalar Insert, Update and Delete open it only when they need to.
            get
            {
                if ((_connection == null))
                {
                    InitConnection();
                }

                return _connection;
            }
            // The field is assigned before Adapter is touched. If this read of Adapter is what
            // triggers InitAdapter, the new commands therefore pick up the new connection through
            // the getter instead of building one from the settings string.
            set
            {
                _connection = value;
                if ((Adapter.InsertCommand != null))
                {
                    Adapter.InsertCommand.Connection = value;
                }

                if ((Adapter.DeleteCommand != null))
                {
                    Adapter.DeleteCommand.Connection = value;
                }

                if ((Adapter.UpdateCommand != null))
                {
                    Adapter.UpdateCommand.Connection = value;
                }

                // Reading CommandCollection here builds the SELECT command if needed, so after
                // this setter no command is left on an older connection.
                for (int i = 0; (i < CommandCollection.Length); i = (i + 1))
                {
                    if ((CommandCollection[i] != null))
                    {
                        CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Internal, so code in the same assembly can run these commands inside a transaction
        /// opened on the shared connection; the getter returns only the stored field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal SQLiteTransaction Transaction
        {
            get
            {
                return _transaction;
            }
            set
            {
                // The field is stored first, then written to the SELECT command and to each write
                // command. Reading CommandCollection and Adapter creates them if they are missing,
                // so every command this class owns ends up with the same transaction.
                _transaction = value;
                for (int i = 0; (i < CommandCollection.Length); i = (i + 1))
                {
                    CommandCollection[i].Transaction = _transaction;
                }

                if (((Adapter != null) && (Adapter.DeleteCommand != null)))
                {
                    Adapter.DeleteCommand.Transaction = _transaction;
                }

                if (((Adapter != null) && (Adapter.InsertCommand != null)))
                {
                    Adapter.InsertCommand.Transaction = _transaction;
                }

                if (((Adapter != null) && (Adapter.UpdateCommand != null)))
                {
                    Adapter.UpdateCommand.Transaction = _transaction;
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected SQLiteCommand[] CommandCollection
        {
            // Built once on first read. Because nothing replaces the array later, a change to the
            // SELECT text belongs in InitCommandCollection.
            get
            {
                if ((_commandCollection == null))
                {
                    InitCommandCollection();
                }

                return _commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill
        {
            get
            {
                return _clearBeforeFill;
            }
            set
            {
                _clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Builds the adapter with one table mapping and three parameterised commands. DELETE and
        /// UPDATE use optimistic concurrency: their WHERE clause compares every column with the
        /// row's Original version. A row changed in the database since it was loaded therefore
        /// matches nothing and affects zero rows, which DbDataAdapter.Update reports as a
        /// DBConcurrencyException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter()
        {
            _adapter = new SQLiteDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            // "Table" is the default name a data adapter gives a result set, so SELECT results
            // land in the CampaignSharedSetEntities DataTable; each column maps to the column of
            // the same name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "CampaignSharedSetEntities";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("sharedListId", "sharedListId");
            tableMapping.ColumnMappings.Add("campaignId", "campaignId");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            _adapter.TableMappings.Add(tableMapping);
            // Each nullable column is matched through a pair of parameters, an IsNull flag and the
            // original value, because [x] = NULL is never true in SQL. The four id columns are
            // compared directly and are treated as never null.
            _adapter.DeleteCommand = new SQLiteCommand();
            _adapter.DeleteCommand.Connection = Connection;
            _adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[CampaignSharedSetEntities] WHERE (([i" +
                "d] = @Original_id) AND ([accountId] = @Original_accountId) AND ([sharedListId]" +
                " = @Original_sharedListId) AND ([campaignId] = @Original_campaignId) AND ((@IsN" +
                "ull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsN" +
                "ull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_" +
                "status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_" +
                "reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_re" +
                "flectedDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] =" +
                " @Original_errorBit)))";
            _adapter.DeleteCommand.CommandType = System.Data.CommandType.Text;
            // The order here must match the positional indices 0 to 13 used in Delete. Each value
            // comes from the row's Original version of the named source column.
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_id", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "id", System.Data.DataRowVersion.Original, false, null));
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_accountId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "accountId", System.Data.DataRowVersion.Original, false, null));
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_sharedListId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "sharedListId", System.Data.DataRowVersion.Original, false, null));
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_campaignId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "campaignId", System.Data.DataRowVersion.Original, false, null));
            // The true argument is SourceColumnNullMapping: during a batch Update the adapter sets
            // this parameter to 1 when the original dlDate is DBNull and to 0 otherwise. Example:
            // an original dlDate of null gives @IsNull_dlDate = 1 and @Original_dlDate = NULL, so
            // the test reduces to [dlDate] IS NULL.
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_dlDate", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Original, true, null));
            // dlDate and reflectedDate are bound as strings, shape, status and errorBit as Int32,
            // and the four id columns as Int64.
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_dlDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Original, false, null));
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Original, true, null));
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Original, false, null));
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Original, true, null));
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Original, false, null));
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_reflectedDate", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Original, true, null));
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_reflectedDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Original, false, null));
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@IsNull_errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Original, true, null));
            _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Original, false, null));
            // id is not in the column list, so the inserted row's id comes from the table, not
            // from the caller or the DataRow. Current row values fill the eight parameters in the
            // order Insert indexes them, 0 to 7.
            _adapter.InsertCommand = new SQLiteCommand();
            _adapter.InsertCommand.Connection = Connection;
            _adapter.InsertCommand.CommandText = @"INSERT INTO [main].[sqlite_default_schema].[CampaignSharedSetEntities] ([accountId], [sharedListId], [campaignId], [dlDate], [shape], [status], [reflectedDate], [errorBit]) VALUES (@accountId, @sharedListId, @campaignId, @dlDate, @shape, @status, @reflectedDate, @errorBit)";
            _adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
            _adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@accountId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "accountId", System.Data.DataRowVersion.Current, false, null));
            _adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@sharedListId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "sharedListId", System.Data.DataRowVersion.Current, false, null));
            _adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "campaignId", System.Data.DataRowVersion.Current, false, null));
            _adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@dlDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Current, false, null));
            _adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Current, false, null));
            _adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Current, false, null));
            _adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@reflectedDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Current, false, null));
            _adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Current, false, null));
            // SET takes the row's Current values and WHERE its Original ones, giving the same
            // concurrency check as the DELETE command; id appears only in WHERE and is never
            // rewritten.
            _adapter.UpdateCommand = new SQLiteCommand();
            _adapter.UpdateCommand.Connection = Connection;
            _adapter.UpdateCommand.CommandText = @"UPDATE [main].[sqlite_default_schema].[CampaignSharedSetEntities] SET [accountId] = @accountId, [sharedListId] = @sharedListId, [campaignId] = @campaignId, [dlDate] = @dlDate, [shape] = @shape, [status] = @status, [reflectedDate] = @reflectedDate, [errorBit] = @errorBit WHERE (([id] = @Original_id) AND ([accountId] = @Original_accountId) AND ([sharedListId] = @Original_sharedListId) AND ([campaignId] = @Original_campaignId) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)))";
            _adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
            // Indices 0 to 7 hold new values and 8 to 21 hold originals. The scalar Update
            // overload writes them by these positions, so adding or reordering a parameter here
            // means renumbering there as well.
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@accountId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "accountId", System.Data.DataRowVersion.Current, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@sharedListId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "sharedListId", System.Data.DataRowVersion.Current, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "campaignId", System.Data.DataRowVersion.Current, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@dlDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Current, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Current, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Current, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@reflectedDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Current, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Current, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_id", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "id", System.Data.DataRowVersion.Original, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_accountId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "accountId", System.Data.DataRowVersion.Original, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_sharedListId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "sharedListId", System.Data.DataRowVersion.Original, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_campaignId", System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, 0, 0, "campaignId", System.Data.DataRowVersion.Original, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_dlDate", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Original, true, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_dlDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "dlDate", System.Data.DataRowVersion.Original, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Original, true, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_shape", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "shape", System.Data.DataRowVersion.Original, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Original, true, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_status", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "status", System.Data.DataRowVersion.Original, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_reflectedDate", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Original, true, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_reflectedDate", System.Data.DbType.String, 0, System.Data.ParameterDirection.Input, 0, 0, "reflectedDate", System.Data.DataRowVersion.Original, false, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@IsNull_errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Original, true, null));
            _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_errorBit", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, 0, 0, "errorBit", System.Data.DataRowVersion.Original, false, null));
        }

        /// <summary>
        /// Only the connection string is set; the connection stays closed until a command path
        /// opens it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            // One SQLiteConnection per adapter instance, shared by all four commands unless
            // Connection is reassigned.
            _connection = new SQLiteConnection();
            _connection.ConnectionString = Settings.Default.AccountDBConnectionString9;
        }

        /// <summary>
        /// Holds the read query apart from the adapter so that Fill and GetData can assign it as
        /// SelectCommand on each call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            // A single SELECT with no WHERE clause, so Fill and GetData always load every row of
            // the table.
            _commandCollection = new SQLiteCommand[1];
            _commandCollection[0] = new SQLiteCommand();
            _commandCollection[0].Connection = Connection;
            // The column list matches the nine column mappings set up in InitAdapter.
            _commandCollection[0].CommandText = @"SELECT            id, accountId, sharedListId, campaignId, dlDate, shape, status, reflectedDate, errorBit
FROM              CampaignSharedSetEntities";
            _commandCollection[0].CommandType = System.Data.CommandType.Text;
        }

        /// <summary>
        /// Loads all rows into the caller's table and returns the number of rows the adapter added.
        /// The data adapter opens the connection if it is closed and closes it again afterwards,
        /// leaving an already open connection open.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.CampaignSharedSetEntitiesDataTable dataTable)
        {
            // SelectCommand is reassigned on every call so the adapter always runs the query at
            // index 0.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true))
            {
                // Clear runs before the query, so if the query then fails the table is left empty.
                dataTable.Clear();
            }

            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns a new table holding every row. ClearBeforeFill plays no part because the table
        /// starts empty, and the row count from Fill is discarded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual AccountDbDataSet.CampaignSharedSetEntitiesDataTable GetData()
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.CampaignSharedSetEntitiesDataTable dataTable = new AccountDbDataSet.CampaignSharedSetEntitiesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Sends every pending change in the table. The adapter picks InsertCommand, UpdateCommand
        /// or DeleteCommand by each row's RowState, binds parameters from the row's Current or
        /// Original values, and returns the number of rows written; unchanged rows are skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.CampaignSharedSetEntitiesDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Works on the DataSet's table named CampaignSharedSetEntities, the same name as the
        /// DataSetTable in the mapping built by InitAdapter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet)
        {
            return this.Adapter.Update(dataSet, "CampaignSharedSetEntities");
        }

        /// <summary>
        /// Wraps the single row in a one-element array so it takes the same path as the array
        /// overload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataRow dataRow)
        {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }

        /// <summary>
        /// Rows are sent in array order. A concurrency miss on any row raises
        /// DBConcurrencyException, and rows before it have already been executed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

        /// <summary>
        /// Deletes a row only if every column still holds the given original values, and returns
        /// the number of rows affected; 0 means the row was changed or removed since it was read.
        /// The arguments go into DeleteCommand parameters by index and the command runs directly
        /// instead of through the adapter, so a miss raises no DBConcurrencyException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(
            long Original_id,
            long Original_accountId,
            long Original_sharedListId,
            long Original_campaignId,
            string Original_dlDate,
            int? Original_shape,
            int? Original_status,
            string Original_reflectedDate,
            int? Original_errorBit)
        {
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_id));
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((long)(Original_accountId));
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((long)(Original_sharedListId));
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((long)(Original_campaignId));
            // A nullable original sets its flag and value as a pair. Null gives flag 1 and DBNull,
            // so only the [dlDate] IS NULL branch can match; a string gives flag 0 and that
            // string. Example: Original_dlDate "x" sets index 4 to 0 and index 5 to "x".
            if ((Original_dlDate == null))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((string)(Original_dlDate));
            }
            // Nullable ints are tested with HasValue instead of a null check: Original_shape
            // without a value sets index 6 to 1 and index 7 to DBNull.
            if ((Original_shape.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((int)(Original_shape.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = System.DBNull.Value;
            }
            // status uses the pair at indices 8 and 9, following the same flag rule.
            if ((Original_status.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((int)(Original_status.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = System.DBNull.Value;
            }
            // reflectedDate is a string column, so like dlDate it is tested for null directly, at
            // indices 10 and 11.
            if ((Original_reflectedDate == null))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((string)(Original_reflectedDate));
            }
            // errorBit fills indices 12 and 13, the last two DELETE parameters.
            if ((Original_errorBit.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((int)(Original_errorBit.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = System.DBNull.Value;
            }
            // The state is recorded before opening so the finally block can tell whether this
            // method opened the connection.
            System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a bitwise AND. A
            // connection that is already open, for example one the caller opened for a
            // transaction, is reused as is.
            if (((this.Adapter.DeleteCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try
            {
                // Executes the DELETE built in InitAdapter with the parameter values just set; any
                // database error propagates after the finally block runs.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally
            {
                // Closes only a connection that was Closed on entry, and does so even when
                // ExecuteNonQuery throws; a connection the caller opened stays open.
                if ((previousConnectionState == System.Data.ConnectionState.Closed))
                {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            // ExecuteNonQuery's count of deleted rows.
            return returnValue;
        }

        /// <summary>
        /// Adds one row from scalar arguments and returns the number of rows inserted. Null strings
        /// and empty nullable ints become DBNull, so those columns are stored as NULL. The
        /// connection is opened and closed the same way as in Delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long accountId, long sharedListId, long campaignId, string dlDate, int? shape, int? status, string reflectedDate, int? errorBit)
        {
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((long)(accountId));
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(sharedListId));
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((long)(campaignId));
            // A null dlDate maps to DBNull at index 3; any other string is stored as given.
            if ((dlDate == null))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(dlDate));
            }
            // Index 4 receives shape; with no value the column is written as NULL.
            if ((shape.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((int)(shape.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = System.DBNull.Value;
            }
            // Same rule for status at index 5.
            if ((status.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((int)(status.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = System.DBNull.Value;
            }
            // reflectedDate goes to index 6, with null becoming DBNull.
            if ((reflectedDate == null))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(reflectedDate));
            }
            // errorBit is the last insert parameter, index 7.
            if ((errorBit.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((int)(errorBit.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = System.DBNull.Value;
            }
            // Same open-if-needed pattern as Delete, applied to the InsertCommand's connection,
            // which the Connection setter keeps equal to the shared one.
            System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try
            {
                // Normally 1 for this single-row insert; a database error propagates once the
                // finally block has run.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == System.Data.ConnectionState.Closed))
                {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // Count of inserted rows, as reported by ExecuteNonQuery.
            return returnValue;
        }

        /// <summary>
        /// Overwrites the row whose columns all equal the Original_ arguments and returns the
        /// number of rows changed. Here 0 means no row matched and is only a return value, not an
        /// exception. id is used only to find the row and is never changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
            long accountId,
            long sharedListId,
            long campaignId,
            string dlDate,
            int? shape,
            int? status,
            string reflectedDate,
            int? errorBit,
            long Original_id,
            long Original_accountId,
            long Original_sharedListId,
            long Original_campaignId,
            string Original_dlDate,
            int? Original_shape,
            int? Original_status,
            string Original_reflectedDate,
            int? Original_errorBit)
        {
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((long)(accountId));
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((long)(sharedListId));
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((long)(campaignId));
            // New values at indices 0 to 7 each take a single parameter, so null becomes DBNull
            // directly with no IsNull flag.
            if ((dlDate == null))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(dlDate));
            }
            // shape at index 4, written as NULL when it has no value.
            if ((shape.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((int)(shape.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = System.DBNull.Value;
            }
            // status at index 5 under the same rule.
            if ((status.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(status.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = System.DBNull.Value;
            }
            // reflectedDate at index 6; null becomes DBNull.
            if ((reflectedDate == null))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(reflectedDate));
            }
            // errorBit at index 7, the last of the new values; the four original ids follow at
            // indices 8 to 11.
            if ((errorBit.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((int)(errorBit.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = System.DBNull.Value;
            }
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((long)(Original_id));
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((long)(Original_accountId));
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((long)(Original_sharedListId));
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((long)(Original_campaignId));
            // From index 12 on, originals come in flag and value pairs exactly as in Delete,
            // shifted by 8 because the new values take the first eight positions. Original_dlDate
            // null sets index 12 to 1 and index 13 to DBNull.
            if ((Original_dlDate == null))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(Original_dlDate));
            }
            // Original_shape fills the pair at indices 14 and 15.
            if ((Original_shape.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((int)(Original_shape.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = System.DBNull.Value;
            }
            // Original_status fills the pair at indices 16 and 17.
            if ((Original_status.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((int)(Original_status.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = System.DBNull.Value;
            }
            // Original_reflectedDate fills the pair at indices 18 and 19, tested for null as a
            // string.
            if ((Original_reflectedDate == null))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((string)(Original_reflectedDate));
            }
            // Indices 20 and 21 are the last UpdateCommand parameters, giving the 22 built in
            // InitAdapter.
            if ((Original_errorBit.HasValue == true))
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((int)(Original_errorBit.Value));
            }
            else
            {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = System.DBNull.Value;
            }
            // Open-if-needed and close-only-if-opened-here, as in Delete and Insert.
            System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try
            {
                // Runs the UPDATE directly, bypassing the adapter's row-state handling.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally
            {
                // Restores the entry state: a connection found Closed is closed again, and an open
                // one is left alone.
                if ((previousConnectionState == System.Data.ConnectionState.Closed))
                {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // Count of rows the UPDATE changed, 0 when the original values no longer match.
            return returnValue;
        }
    }
}
