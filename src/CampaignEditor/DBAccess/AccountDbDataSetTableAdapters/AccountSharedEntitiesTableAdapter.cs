using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.AccountDbDataSetTableAdapters;
using CampaignEditor.DBAccess.Properties;

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters
{
    /// <summary>
    /// Makes the adapter available for design-time data binding. The class is a Component that can
    /// sit on a design surface, DataObjectAttribute lists it as a data source, and the
    /// DataObjectMethod attributes on Fill, GetData, Insert, Update and Delete mark each as the
    /// default method of its kind. Nothing is opened or built until a member first needs the
    /// adapter, the connection or the commands.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class AccountSharedEntitiesTableAdapter : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Created on first read of the Adapter property by InitAdapter. It holds the table mapping
        /// and the Delete, Insert and Update commands; Fill and GetData also assign its
        /// SelectCommand on every call.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        /// <summary>
        /// Connection used by every command. It is null until the Connection getter calls
        /// InitConnection or a caller assigns one.
        /// </summary>
        private global::System.Data.SQLite.SQLiteConnection _connection;

        /// <summary>
        /// Transaction last assigned through the Transaction property; null means commands run
        /// without one. It is only stored and copied into the commands, never committed or rolled
        /// back here.
        /// </summary>
        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        /// <summary>
        /// Built on first read by InitCommandCollection. It holds one SELECT command at index 0,
        /// which Fill and GetData install as the adapter's SelectCommand.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        /// <summary>
        /// When true, Fill empties the target table before loading. GetData never reads it because
        /// it always fills a new table.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public AccountSharedEntitiesTableAdapter()
        {
            // Only sets the clearing default. The adapter, connection and commands are all created
            // on first access, so constructing this object does not touch the database.
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Returns a non-null adapter, building it on first read. The Connection and Transaction
        /// setters depend on this, because reading Adapter inside them may itself run InitAdapter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter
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
        /// Reading creates a connection from settings when none exists. Assigning replaces the
        /// connection on the change commands and on each SELECT command, so later calls use the new
        /// one. The previous connection is neither closed nor disposed here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public global::System.Data.SQLite.SQLiteConnection Connection
        {
            get
            {
                // Created on first read, so a connection assigned before any other use is the one
                // every command receives.
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                return this._connection;
            }
            set
            {
                // The field is written before Adapter is read. If the adapter does not exist yet,
                // InitAdapter builds its commands from this.Connection, which must already return
                // the new value; otherwise they would be bound to a connection created from
                // settings.
                this._connection = value;
                // The null checks skip any change command the adapter does not have.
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
                // Reading CommandCollection here builds the SELECT command if needed, and it
                // receives the new connection like the change commands. Fill and GetData therefore
                // query over the same connection that Insert, Update and Delete write through.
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
        /// Internal, so only code in this assembly can enlist the adapter in a transaction.
        /// Assigning copies the transaction onto the SELECT command and onto each of the three
        /// change commands; assigning null detaches them again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SQLite.SQLiteTransaction Transaction
        {
            get
            {
                return this._transaction;
            }
            set
            {
                this._transaction = value;
                // InitCommandCollection fills its only slot, so every element reached by this loop
                // is a command.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
                {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // Adapter is read again for each command. Reading it creates the adapter when it
                // is missing, so the transaction reaches the change commands even when it is set
                // before any Fill or Update.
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
        /// Commands other than the adapter's change commands; here, one SELECT at index 0. It is
        /// protected, so a subclass can read or replace its entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection
        {
            get
            {
                // Built on first read, using whatever Connection returns at that moment.
                if ((this._commandCollection == null))
                {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Set to true by the constructor and read only by Fill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill
        {
            get
            {
                return this._clearBeforeFill;
            }
            set
            {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Builds the adapter once. It first adds a table mapping, then the Delete, Insert and
        /// Update commands with their parameters. The Delete and Update methods further down set
        /// parameter values by index, so the order in which parameters are added here must stay in
        /// step with them; moving, adding or removing one shifts every later index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            // DataAdapter.Fill names the first result set Table by default. This mapping routes
            // the SELECT's rows into the AccountSharedEntities table of the typed data set, and
            // each of the nine columns maps to a column of the same name.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "AccountSharedEntities";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("accountId", "accountId");
            tableMapping.ColumnMappings.Add("sharedListId", "sharedListId");
            tableMapping.ColumnMappings.Add("sharedListName", "sharedListName");
            tableMapping.ColumnMappings.Add("dlDate", "dlDate");
            tableMapping.ColumnMappings.Add("shape", "shape");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("reflectedDate", "reflectedDate");
            tableMapping.ColumnMappings.Add("errorBit", "errorBit");
            this._adapter.TableMappings.Add(tableMapping);
            // Delete and Update use optimistic concurrency. The WHERE clause requires every column
            // to still hold the row's original value, so a row that has changed since it was read
            // is not matched.
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Each nullable column is tested as ((@IsNull_x = 1 AND x IS NULL) OR (x =
            // @Original_x)), because NULL = NULL is not true in SQL. For an original shape of 3,
            // IsNull_shape is 0 and Original_shape is 3, which leaves only shape = 3. For an
            // original null shape, IsNull_shape is 1 and Original_shape is NULL, so only rows
            // whose shape IS NULL match. id, accountId and sharedListId are compared directly,
            // with no null branch.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[AccountSharedEntities] WHERE (([id] = @O" +
                "riginal_id) AND ([accountId] = @Original_accountId) AND ([sharedListId] = @Original_s" +
                "haredListId) AND ((@IsNull_sharedListName = 1 AND [sharedListName] IS NULL) OR ([sh" +
                "aredListName] = @Original_sharedListName)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS" +
                " NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL)" +
                " OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR (" +
                "[status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS" +
                " NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorBit = 1 AN" +
                "D [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // SourceVersion Original makes the adapter bind the values the row had when it was
            // loaded or last accepted, not any edits made since. Those are the values the database
            // row must still hold for the DELETE to match.
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_sharedListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "sharedListId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            // SourceColumnNullMapping makes the adapter bind 1 to this flag when the original
            // sharedListName is null and 0 otherwise, which feeds the IS NULL branch of the WHERE
            // clause. Each IsNull parameter is added directly before its Original partner.
            parameter.ParameterName = "@IsNull_sharedListName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "sharedListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_sharedListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "sharedListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlDate";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "dlDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_dlDate";
            // dlDate and reflectedDate are bound as strings, matching the string arguments that
            // Insert, Update and Delete take for them.
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_shape";
            // shape, status and errorBit are bound as 32-bit integers, the same type as the
            // nullable int arguments of the direct methods.
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reflectedDate";
            parameter.DbType = global::System.Data.DbType.Int32;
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
            parameter.ParameterName = "@IsNull_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            // The INSERT lists every column except id, so the new row's id is left for the
            // database to supply. Its parameters keep the default Current row version, so the
            // adapter binds the row's present values.
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[AccountSharedEntities] ([accountId], [" +
                "sharedListId], [sharedListName], [dlDate], [shape], [status], [reflectedDate], [e" +
                "rrorBit]) VALUES (@accountId, @sharedListId, @sharedListName, @dlDate, @shape, @s" +
                "tatus, @reflectedDate, @errorBit)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@sharedListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "sharedListId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@sharedListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "sharedListName";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reflectedDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reflectedDate";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            // The UPDATE sets all eight non-id columns from the row's current values and finds the
            // row with the same all-original-values WHERE clause as the DELETE. Parameters 0 to 7
            // are the new values in SET-list order; 8 to 22 are id, accountId, sharedListId and
            // the IsNull/Original pairs, the order in which the Update method below writes them.
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE [main].[sqlite_default_schema].[AccountSharedEntities] SET [accountId] = @accountId, [sharedListId] = @sharedListId, [sharedListName] = @sharedListName, [dlDate] = @dlDate, [shape] = @shape, [status] = @status, [reflectedDate] = @reflectedDate, [errorBit] = @errorBit WHERE (([id] = @Original_id) AND ([accountId] = @Original_accountId) AND ([sharedListId] = @Original_sharedListId) AND ((@IsNull_sharedListName = 1 AND [sharedListName] IS NULL) OR ([sharedListName] = @Original_sharedListName)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@sharedListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "sharedListId";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@sharedListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "sharedListName";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@dlDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "dlDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@reflectedDate";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "reflectedDate";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            // From here on the parameters repeat the DELETE's fifteen, each shifted eight
            // positions later.
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_id";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "id";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_accountId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "accountId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_sharedListId";
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.DbType = global::System.Data.DbType.Int64;
            parameter.SourceColumn = "sharedListId";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_sharedListName";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "sharedListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_sharedListName";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "sharedListName";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_dlDate";
            parameter.DbType = global::System.Data.DbType.Int32;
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
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_shape";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "shape";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_status";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "status";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@IsNull_reflectedDate";
            parameter.DbType = global::System.Data.DbType.Int32;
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
            parameter.ParameterName = "@IsNull_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Original_errorBit";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "errorBit";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }

        /// <summary>
        /// Creates the connection without opening it, taking its string from the
        /// AccountDBConnectionString9 application setting. The methods below open it only for the
        /// length of a call unless the caller already holds it open.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = global::CampaignEditor.DBAccess.Properties.Settings.Default.AccountDBConnectionString9;
        }

        /// <summary>
        /// Builds the one SELECT that Fill and GetData run. It reads all nine columns of every row,
        /// with no filter and no ORDER BY, so row order is whatever SQLite returns. The command
        /// takes the connection current when it is built; later changes reach it through the
        /// Connection setter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT            id, accountId, sharedListId, sharedListName, dlDate, shape, status, reflectedDate, errorBit\r\n" +
                "FROM              AccountSharedEntities";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Loads the whole table into the caller's data table and returns the number of rows the
        /// adapter added or refreshed. With ClearBeforeFill true, the default, existing rows are
        /// removed first so the table mirrors the database; with it false, rows already present
        /// stay and the query's rows are loaded into the same table. DataAdapter.Fill opens a
        /// closed connection itself and closes it again afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.AccountSharedEntitiesDataTable dataTable)
        {
            // The SELECT is installed on every call, so a SelectCommand assigned elsewhere on the
            // adapter is replaced before loading.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs the same query as Fill, but into a newly created table that is returned.
        /// ClearBeforeFill plays no part, and the row count from Fill is discarded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual AccountDbDataSet.AccountSharedEntitiesDataTable GetData()
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.AccountSharedEntitiesDataTable dataTable = new AccountDbDataSet.AccountSharedEntitiesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Pushes every pending change in the table to the database. The adapter runs the INSERT,
        /// UPDATE or DELETE command for each row according to its RowState and returns the total
        /// rows affected. Rows that succeed have their changes accepted, so their current values
        /// become the originals for the next concurrency check. If an UPDATE or DELETE matches no
        /// row because the original values no longer agree, the adapter raises a
        /// DBConcurrencyException rather than returning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.AccountSharedEntitiesDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Passes the data set with the table name AccountSharedEntities, so only that table's
        /// pending rows are sent; other tables in the data set are not touched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet)
        {
            return this.Adapter.Update(dataSet, "AccountSharedEntities");
        }
        
        /// <summary>
        /// Wraps the single row in an array and sends it down the same path as the array overload.
        /// A row in the Unchanged state produces no command and counts zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Sends only the given rows. Each row is handled by its RowState as in the table overload,
        /// and the return value is the total rows affected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes one row directly, without a data table, matching it by all nine original values.
        /// It returns the number of rows removed, which is 0 when no row still holds exactly these
        /// values. Arguments are written into the DELETE parameters at indices 0 to 14, so they
        /// depend on the order InitAdapter added them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_id, long Original_accountId, long Original_sharedListId, string Original_sharedListName, string Original_dlDate, global::System.Nullable<int> Original_shape, global::System.Nullable<int> Original_status, string Original_reflectedDate, global::System.Nullable<int> Original_errorBit)
        {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_id));
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((long)(Original_accountId));
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((long)(Original_sharedListId));
            // A null string sets the IsNull flag to 1 and binds DBNull, so only a row whose
            // sharedListName IS NULL matches. Otherwise the flag is 0 and the text must equal the
            // stored value.
            if ((Original_sharedListName == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((string)(Original_sharedListName));
            }
            // dlDate uses the same flag-and-value pairing, at indices 5 and 6.
            if ((Original_dlDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((string)(Original_dlDate));
            }
            // For nullable ints the test is on HasValue, so the branches are the reverse of the
            // string case. A shape of 2 sets IsNull_shape to 0 and Original_shape to 2, while a
            // null shape sets the flag to 1 and binds DBNull.
            if ((Original_shape.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((int)(Original_shape.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // status fills indices 9 and 10 in the same way.
            if ((Original_status.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((int)(Original_status.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // reflectedDate is a string column again, at indices 11 and 12.
            if ((Original_reflectedDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((string)(Original_reflectedDate));
            }
            // errorBit, the last pair, takes indices 13 and 14.
            if ((Original_errorBit.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((int)(Original_errorBit.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            // The prior state is recorded so the finally block can restore it. A connection the
            // caller had already opened, for instance to run several calls inside one transaction,
            // is left open afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // State is a flags value, so the Open bit is tested with a mask. When the bit is not
            // set, the connection is opened here for this one command.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try
            {
                // The affected-row count is returned as is. A 0 is not treated as an error here,
                // unlike the adapter's batch Update, which raises a concurrency exception.
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                // Only a connection that was Closed before the call is closed again. A connection
                // that started closed is therefore closed even when ExecuteNonQuery throws, and
                // one that started open stays open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Inserts one row from plain values and returns the number of rows inserted. id is not a
        /// parameter and the new id is not passed back to the caller. The eight arguments fill
        /// InsertCommand parameters 0 to 7 by index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long accountId, long sharedListId, string sharedListName, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> errorBit)
        {
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((long)(accountId));
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(sharedListId));
            // A null string becomes DBNull, so the column is stored as NULL. There is no IsNull
            // flag because an INSERT has no WHERE clause.
            if ((sharedListName == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(sharedListName));
            }
            // dlDate follows the same null-to-DBNull rule at index 3.
            if ((dlDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(dlDate));
            }
            // shape, status and errorBit are tested with HasValue, so a missing value is stored as
            // NULL rather than 0.
            if ((shape.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((int)(shape.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((int)(status.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // reflectedDate goes to index 6, with null written as NULL.
            if ((reflectedDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(reflectedDate));
            }
            if ((errorBit.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((int)(errorBit.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            // Connection handling is the same as in Delete: the connection is opened when it is
            // not open, and closed afterwards only if it started closed.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try
            {
                // Returns the inserted-row count reported by ExecuteNonQuery.
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Updates one row directly. The first eight arguments are the new column values, bound to
        /// parameters 0 to 7; the Original arguments are the values the row must hold right now,
        /// bound to 8 to 22. Every column in the SET list is written, so a caller changing status
        /// from 1 to 2 passes status 2 and Original_status 1, and repeats the unchanged values for
        /// all the other columns. If any column differs in the database, nothing matches and 0 is
        /// returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(long accountId, long sharedListId, string sharedListName, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> errorBit, long Original_id, long Original_accountId, long Original_sharedListId, string Original_sharedListName, string Original_dlDate, global::System.Nullable<int> Original_shape, global::System.Nullable<int> Original_status, string Original_reflectedDate, global::System.Nullable<int> Original_errorBit)
        {
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((long)(accountId));
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((long)(sharedListId));
            // New values need no IsNull flag; a null string or an empty nullable writes NULL into
            // the column.
            if ((sharedListName == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(sharedListName));
            }
            if ((dlDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(dlDate));
            }
            // New nullable ints are tested with HasValue; a missing value writes NULL, not 0.
            if ((shape.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((int)(shape.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(status.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(reflectedDate));
            }
            if ((errorBit.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((int)(errorBit.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((long)(Original_id));
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((long)(Original_accountId));
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((long)(Original_sharedListId));
            // Original values use flag-and-value pairs, with the flag at the odd index and the
            // value right after it, here 11 and 12. A null Original_sharedListName matches only a
            // row whose sharedListName is NULL.
            if ((Original_sharedListName == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(Original_sharedListName));
            }
            // The original dlDate takes indices 13 and 14.
            if ((Original_dlDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(Original_dlDate));
            }
            // The original shape is tested with HasValue. A value writes flag 0 plus the value to
            // 15 and 16; null writes flag 1 plus DBNull.
            if ((Original_shape.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((int)(Original_shape.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // The original status takes indices 17 and 18.
            if ((Original_status.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((int)(Original_status.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            // The original reflectedDate takes indices 19 and 20.
            if ((Original_reflectedDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((string)(Original_reflectedDate));
            }
            // The original errorBit takes indices 21 and 22, the last parameters of the UPDATE.
            if ((Original_errorBit.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((int)(Original_errorBit.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            // Connection handling matches Insert and Delete: the connection is opened when it is
            // not open, and closed afterwards only if it started closed, even when the command
            // throws.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try
            {
                // The affected-row count is returned without checking; 0 means no row with these
                // original values was found.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
