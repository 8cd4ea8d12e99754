/*
 * Reads and writes the rows of the AccountSharedEntitiesUndo SQLite table for the typed
 * AccountSharedEntitiesUndoDataTable. Fill and GetData load the whole table with one unfiltered
 * SELECT, and the Update overloads, Insert and Delete send changes back with parameterised INSERT,
 * UPDATE and DELETE statements. The adapter, the connection and the select command are each built
 * on first access, and the Connection and Transaction setters copy their value onto the commands,
 * so all of them share one connection and one transaction. UPDATE and DELETE match a row only
 * while every original column value is still unchanged, so a row changed elsewhere leaves them
 * affecting zero rows. The typed Insert, Update and Delete methods fill parameters by position,
 * which ties them to the order in which InitAdapter adds those parameters.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters
{
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class AccountSharedEntitiesUndoTableAdapter : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Stays null until the Adapter property is first read, which calls InitAdapter. Once built
        /// it holds the table mapping and the insert, update and delete commands. Its SelectCommand
        /// is not set there: Fill and GetData assign the shared select command just before each
        /// load.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;

        /// <summary>
        /// Stays null until Connection is read or assigned. Every command this class creates is
        /// bound to this one object, so opening it, closing it or changing its connection string
        /// affects all of them together.
        /// </summary>
        private global::System.Data.SQLite.SQLiteConnection _connection;

        /// <summary>
        /// Holds only what the Transaction setter last stored. The setter is what copies it onto
        /// the commands; nothing in this class begins, commits or rolls back a transaction.
        /// </summary>
        private global::System.Data.SQLite.SQLiteTransaction _transaction;

        /// <summary>
        /// Built by InitCommandCollection as a one-element array whose only entry, index 0, is the
        /// unfiltered SELECT used by both Fill and GetData.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        /// <summary>
        /// Read only by Fill. GetData always loads into a brand-new table, so this flag has no
        /// effect there.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public AccountSharedEntitiesUndoTableAdapter()
        {
            // Only the clear-before-fill default is set here. The connection, the adapter and the
            // commands are all created later, on first use, so building this component does not
            // touch the database.
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter
        {
            // Reading this property is what builds the whole insert/update/delete setup. Any
            // member that touches Adapter, including the Connection and Transaction setters,
            // therefore creates it as a side effect.
            get
            {
                // After the first call _adapter is never set back to null, so InitAdapter runs at
                // most once for each instance.
                if ((this._adapter == null))
                {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public global::System.Data.SQLite.SQLiteConnection Connection
        {
            get
            {
                // When no connection was assigned, one is created from the application settings
                // string. It is not opened here; the command methods and the data adapter open it
                // when they need it.
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                return this._connection;
            }
            set
            {
                // The field is stored before Adapter is read on the next line. If the adapter does
                // not exist yet, InitAdapter reads Connection and so picks up this new value, and
                // the copies below then assign the same object a second time.
                this._connection = value;
                // The null checks keep this loop safe even if a command was removed from the
                // adapter from outside. The SelectCommand is not touched here; it is one of the
                // CommandCollection entries handled below.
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
                // Reading CommandCollection may create the select command at this point, and that
                // command reads the new Connection while it is built. The loop then rebinds every
                // entry to the value, so the select and the adapter commands end up on the same
                // connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
                {
                    if ((this.CommandCollection[i] != null))
                    {
                        ((global::System.Data.SQLite.SQLiteCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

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
                // Setting this also forces the select command and the adapter to be created.
                // ADO.NET expects a command's transaction to belong to that command's connection,
                // so a transaction should come from the connection these commands already use.
                this._transaction = value;
                // The select command gets the transaction too. Fill and GetData reuse this same
                // command object as the adapter's SelectCommand, so loads also run inside the
                // transaction.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
                {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // Each adapter command is updated only if it exists. Assigning null here clears
                // the transaction from every command again.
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection
        {
            get
            {
                // The select command is created once and then reused for every Fill and GetData
                // call, so a transaction or connection set on it persists across loads.
                if ((this._commandCollection == null))
                {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill
        {
            // Defaults to true from the constructor. When false, Fill adds the loaded rows to
            // whatever the table already holds; rows replace existing ones only where the table
            // defines a primary key.
            get
            {
                return this._clearBeforeFill;
            }
            set
            {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter()
        {
            // Builds everything Update and the typed methods use: one table mapping and three
            // commands, all bound to Connection. The Delete, Insert and typed Update methods later
            // address the parameters by index, so the order of the Add calls below is part of
            // their contract. Moving or inserting a parameter shifts every index after it.
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            // Maps the default result-set name "Table", which DbDataAdapter uses for an unnamed
            // query, onto the AccountSharedEntitiesUndo DataTable. Each of the ten columns keeps
            // its own name, so a column added to the SELECT also needs an entry here to be mapped.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "AccountSharedEntitiesUndo";
            tableMapping.ColumnMappings.Add("saveId", "saveId");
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
            // Used by Adapter.Update for rows in the Deleted state, and by the typed Delete method
            // with values passed by the caller. Its WHERE clause takes every original column
            // value, not only a key.
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // saveId and id are compared directly, so they are treated as never null. Each other
            // column uses a pair of parameters. For example, with an original accountId of 42,
            // IsNull_accountId is 0 and Original_accountId is 42, so the test holds only if the
            // stored value is still 42. With a null original, IsNull is 1 and the test holds only
            // if the column is still NULL. A row edited elsewhere therefore matches nothing, and
            // the statement reports zero rows affected.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM [main].[sqlite_default_schema].[AccountSharedEntitiesUndo] WHERE (([saveId] = @Original_saveId) AND ([id] = @Original_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@IsNull_sharedListId = 1 AND [sharedListId] IS NULL) OR ([sharedListId] = @Original_sharedListId)) AND ((@IsNull_sharedListName = 1 AND [sharedListName] IS NULL) OR ([sharedListName] = @Original_sharedListName)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // This is index 0 of the delete command; it takes saveId from the row's Original
            // version, so the value read from the database is what is matched even if the row was
            // edited in memory.
            global::System.Data.SQLite.SQLiteParameter sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_saveId";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "saveId";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_id";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "id";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            // SourceColumnNullMapping makes the adapter set this parameter to 1 when the row's
            // original accountId is null and to 0 otherwise. That is the flag the WHERE clause
            // tests before it compares values. The typed Delete method sets the same 0 or 1 values
            // itself.
            sqliteParameter.ParameterName = "@IsNull_accountId";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "accountId";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            // Index 3 carries the original accountId as a 64-bit integer. The typed Delete method
            // assigns DBNull here whenever it sets index 2 to 1, so the equality branch of the
            // WHERE clause cannot match in that case.
            sqliteParameter.ParameterName = "@Original_accountId";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "accountId";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_sharedListId";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "sharedListId";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_sharedListId";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "sharedListId";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_sharedListName";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "sharedListName";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            // Text columns (sharedListName, dlDate, reflectedDate) are passed as strings, so the
            // WHERE clause needs an exact text match with the stored value.
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_sharedListName";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "sharedListName";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_dlDate";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "dlDate";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            // dlDate is handled as text here, and the same holds for the insert and update
            // commands below, so any formatting of this value is up to the code that fills the
            // row.
            sqliteParameter.ParameterName = "@Original_dlDate";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "dlDate";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_shape";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "shape";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            // shape, status and errorBit are bound as 32-bit integers, while accountId,
            // sharedListId and saveId use 64-bit values. The typed methods cast to the same
            // widths.
            sqliteParameter.ParameterName = "@Original_shape";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "shape";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_status";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "status";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_status";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "status";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_reflectedDate";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "reflectedDate";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_reflectedDate";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "reflectedDate";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_errorBit";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "errorBit";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            // Index 17 is the last of the eighteen delete parameters: saveId and id, then an
            // IsNull/Original pair for each of the eight nullable columns.
            sqliteParameter.ParameterName = "@Original_errorBit";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "errorBit";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            // Used by Adapter.Update for rows in the Added state and by the typed Insert method.
            // The rows it writes are not read back into the DataRow, so a value the database
            // supplies for saveId stays unknown to the in-memory row until the table is filled
            // again.
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // The column list leaves out saveId, so this command never sets saveId. The nine
            // parameters follow this column order, and the typed Insert method fills them as
            // indexes 0 to 8 in the same order.
            this._adapter.InsertCommand.CommandText = @"INSERT INTO [main].[sqlite_default_schema].[AccountSharedEntitiesUndo] ([id], [accountId], [sharedListId], [sharedListName], [dlDate], [shape], [status], [reflectedDate], [errorBit]) VALUES (@id, @accountId, @sharedListId, @sharedListName, @dlDate, @shape, @status, @reflectedDate, @errorBit)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            // Insert parameters set no SourceVersion, so when the adapter runs this command it
            // reads the row's Current values.
            sqliteParameter.ParameterName = "@id";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "id";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@accountId";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "accountId";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@sharedListId";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "sharedListId";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@sharedListName";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "sharedListName";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@dlDate";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "dlDate";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@shape";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "shape";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@status";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "status";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@reflectedDate";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "reflectedDate";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@errorBit";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "errorBit";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            // Used by Adapter.Update for rows in the Modified state and by the typed Update
            // method. New values come from the row's Current version; the WHERE part reads the
            // Original version, which gives the same concurrency check as the delete command.
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The SET list writes id and the other eight columns but never saveId. The WHERE
            // clause is the same as the delete command's, so an update touches zero rows if any
            // original value has changed in the database since it was read. The last test, on
            // errorBit, closes the whole condition.
            this._adapter.UpdateCommand.CommandText = @"UPDATE [main].[sqlite_default_schema].[AccountSharedEntitiesUndo] SET [id] = @id, [accountId] = @accountId, [sharedListId] = @sharedListId, [sharedListName] = @sharedListName, [dlDate] = @dlDate, [shape] = @shape, [status] = @status, [reflectedDate] = @reflectedDate, [errorBit] = @errorBit WHERE (([saveId] = @Original_saveId) AND ([id] = @Original_id) AND ((@IsNull_accountId = 1 AND [accountId] IS NULL) OR ([accountId] = @Original_accountId)) AND ((@IsNull_sharedListId = 1 AND [sharedListId] IS NULL) OR ([sharedListId] = @Original_sharedListId)) AND ((@IsNull_sharedListName = 1 AND [sharedListName] IS NULL) OR ([sharedListName] = @Original_sharedListName)) AND ((@IsNull_dlDate = 1 AND [dlDate] IS NULL) OR ([dlDate] = @Original_dlDate)) AND ((@IsNull_shape = 1 AND [shape] IS NULL) OR ([shape] = @Original_shape)) AND ((@IsNull_status = 1 AND [status] IS NULL) OR ([status] = @Original_status)) AND ((@IsNull_reflectedDate = 1 AND [reflectedDate] IS NULL) OR ([reflectedDate] = @Original_reflectedDate)) AND ((@IsNull_errorBit = 1 AND [errorBit] IS NULL) OR ([errorBit] = @Original_errorBit)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            // Indexes 0 to 8 are the nine new values in SET order. Indexes 9 to 26 repeat the
            // delete command's eighteen WHERE parameters, in the same order, offset by nine.
            sqliteParameter.ParameterName = "@id";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "id";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@accountId";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "accountId";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@sharedListId";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "sharedListId";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@sharedListName";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "sharedListName";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@dlDate";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "dlDate";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@shape";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "shape";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@status";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "status";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@reflectedDate";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "reflectedDate";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@errorBit";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "errorBit";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            // Index 9 begins the WHERE half of the update command. The typed Update method writes
            // Original_saveId here, and every original pair after it sits nine places later than
            // in the delete command.
            sqliteParameter.ParameterName = "@Original_saveId";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "saveId";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_id";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "id";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_accountId";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "accountId";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_accountId";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "accountId";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_sharedListId";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "sharedListId";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_sharedListId";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "sharedListId";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_sharedListName";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "sharedListName";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_sharedListName";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "sharedListName";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_dlDate";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "dlDate";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_dlDate";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "dlDate";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_shape";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "shape";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_shape";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "shape";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_status";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "status";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_status";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "status";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_reflectedDate";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "reflectedDate";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_reflectedDate";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "reflectedDate";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_errorBit";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "errorBit";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_errorBit";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "errorBit";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            // The connection string is read from the application settings every time a new
            // connection is built. The connection stays closed until a command method or the
            // adapter opens it.
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = global::CampaignEditor.DBAccess.Properties.Settings.Default.AccountDBConnectionString9;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            // A single select command is built. Fill and GetData both always use index 0, so a
            // second query would need a larger array and its own method choosing the new index.
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects all ten columns with no WHERE or ORDER BY, so every row of the table is
            // loaded, in whatever order SQLite returns. The column names must match the table
            // mapping in InitAdapter for the values to reach the typed columns.
            this._commandCollection[0].CommandText = "SELECT            saveId, id, accountId, sharedListId, sharedListName, dlDate, shap" +
                "e, status, reflectedDate, errorBit\r\nFROM              AccountSharedEntitiesUndo";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(global::CampaignEditor.DBAccess.AccountDbDataSet.AccountSharedEntitiesUndoDataTable dataTable)
        {
            // The shared select command is assigned each time before loading, so it picks up any
            // connection or transaction set on it earlier. The adapter opens and closes the
            // connection for the load only if it was closed.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // With ClearBeforeFill true, rows already in the caller's table are removed first, so
            // the table ends up holding exactly what the SELECT returned.
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            // The result is the number of rows DbDataAdapter.Fill added or refreshed. An empty
            // table in the database gives 0 and leaves the DataTable empty.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual global::CampaignEditor.DBAccess.AccountDbDataSet.AccountSharedEntitiesUndoDataTable GetData()
        {
            // Same query as Fill, but the rows go into a new table, so the caller's existing
            // tables are left untouched.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            global::CampaignEditor.DBAccess.AccountDbDataSet.AccountSharedEntitiesUndoDataTable dataTable = new global::CampaignEditor.DBAccess.AccountDbDataSet.AccountSharedEntitiesUndoDataTable();
            // The row count from Fill is discarded; the caller reads it from the returned table's
            // Rows collection.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::CampaignEditor.DBAccess.AccountDbDataSet.AccountSharedEntitiesUndoDataTable dataTable)
        {
            // DbDataAdapter.Update sends each changed row through the insert, update or delete
            // command that matches its RowState, and then accepts the changes on it. The result is
            // the number of rows affected. When the update or delete command affects zero rows
            // because the concurrency check failed, the adapter raises DBConcurrencyException
            // unless ContinueUpdateOnError is set.
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::CampaignEditor.DBAccess.AccountDbDataSet dataSet)
        {
            // Only the AccountSharedEntitiesUndo table of the data set is saved; the name here has
            // to match the DataSetTable name in the table mapping.
            return this.Adapter.Update(dataSet, "AccountSharedEntitiesUndo");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            // Wraps the single row in an array so it goes through the same path as the array
            // overload. An unchanged row is skipped and counts as zero.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            // The rows can be any DataRow instances, but their columns must carry the names used
            // as SourceColumn in InitAdapter for the parameters to be filled.
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_saveId, int Original_id, global::System.Nullable<long> Original_accountId, global::System.Nullable<long> Original_sharedListId, string Original_sharedListName, string Original_dlDate, global::System.Nullable<int> Original_shape, global::System.Nullable<int> Original_status, string Original_reflectedDate, global::System.Nullable<int> Original_errorBit)
        {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_saveId));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((int)(Original_id));
            // Each nullable original value sets a pair of parameters. When it has a value, the
            // IsNull flag is 0 and the value is bound, so the row must still hold that value. When
            // it is null, the flag is 1 and DBNull is bound, so only a row whose column is still
            // NULL matches. Indexes 0 and 1 above hold saveId and id.
            if ((Original_accountId.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((long)(Original_accountId.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            // For sharedListId, indexes 4 and 5 form the pair. Passing 7 gives flag 0 and value 7;
            // passing null gives flag 1 and DBNull.
            if ((Original_sharedListId.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((long)(Original_sharedListId.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // Strings use a null check instead of HasValue. An empty string is not null, so it
            // takes the value branch and matches only a stored empty string, never a NULL.
            if ((Original_sharedListName == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((string)(Original_sharedListName));
            }
            // dlDate fills indexes 8 and 9 with the same rule as the other text columns, so the
            // text passed in must equal the stored text exactly.
            if ((Original_dlDate == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((string)(Original_dlDate));
            }
            // shape fills indexes 10 and 11, and the integer is cast to int to match the Int32
            // parameter type given in InitAdapter.
            if ((Original_shape.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((int)(Original_shape.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((Original_status.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((int)(Original_status.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            // reflectedDate fills indexes 14 and 15. As with the other strings, null means the row
            // must hold NULL, and any other text is compared exactly.
            if ((Original_reflectedDate == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((string)(Original_reflectedDate));
            }
            // errorBit fills the final pair, indexes 16 and 17, which completes all eighteen
            // parameters the DELETE statement names.
            if ((Original_errorBit.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((int)(Original_errorBit.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            // The state is captured before any change so the finally block can restore it. A
            // connection the caller opened, for example to run a transaction, therefore stays open
            // after this call.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                // The connection is opened only when its state lacks the Open flag. The same
                // connection may already be open because another command shares it.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try
            {
                // ExecuteNonQuery returns how many rows were deleted. With saveId and id both
                // matched, the result is normally 0 or 1, and 0 covers both a missing row and a
                // row whose other values changed. Unlike Adapter.Update, this method raises no
                // concurrency error for 0.
                returnValue = ((int)(this.Adapter.DeleteCommand.ExecuteNonQuery()));
            }
            finally
            {
                // The connection is closed only if this method opened it from Closed. The finally
                // block makes that happen even when the command throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            // Callers that need to detect a concurrency conflict must check this count for 0
            // themselves.
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int id, global::System.Nullable<long> accountId, global::System.Nullable<long> sharedListId, string sharedListName, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> errorBit)
        {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(id));
            // id at index 0 is always bound. Each nullable argument below is bound as its value,
            // or as DBNull when it is null, which stores NULL in that column. No IsNull flags are
            // needed because INSERT has no WHERE clause.
            if ((accountId.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(accountId.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((sharedListId.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((long)(sharedListId.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // An empty string is stored as empty text, not as NULL; only a null reference becomes
            // DBNull.
            if ((sharedListName == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(sharedListName));
            }
            if ((dlDate == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(dlDate));
            }
            // shape, status and errorBit follow the same rule at indexes 5, 6 and 8, each cast to
            // int for the Int32 parameters.
            if ((shape.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((int)(shape.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((int)(status.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(reflectedDate));
            }
            if ((errorBit.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((int)(errorBit.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // Same open-only-if-needed pattern as Delete, so Insert can be called with the
            // connection either closed or already open inside a transaction.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try
            {
                // The result is the number of rows inserted, normally 1. A constraint violation
                // raised by SQLite surfaces as an exception from this call, and the finally block
                // still closes a connection that was opened here.
                returnValue = ((int)(this.Adapter.InsertCommand.ExecuteNonQuery()));
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The new saveId is not returned; only the affected-row count comes back.
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int id, global::System.Nullable<long> accountId, global::System.Nullable<long> sharedListId, string sharedListName, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> errorBit, long Original_saveId, int Original_id, global::System.Nullable<long> Original_accountId, global::System.Nullable<long> Original_sharedListId, string Original_sharedListName, string Original_dlDate, global::System.Nullable<int> Original_shape, global::System.Nullable<int> Original_status, string Original_reflectedDate, global::System.Nullable<int> Original_errorBit)
        {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(id));
            // Indexes 0 to 8 receive the new values with the same null-to-DBNull rule as Insert.
            // Indexes 9 onward receive the original values used to find the row.
            if ((accountId.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((long)(accountId.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((sharedListId.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((long)(sharedListId.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // A null sharedListName writes NULL into the column; any other string, including an
            // empty one, is written as given.
            if ((sharedListName == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(sharedListName));
            }
            if ((dlDate == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(dlDate));
            }
            // shape, status and errorBit new values go to indexes 5, 6 and 8, each cast to int.
            if ((shape.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(shape.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(status.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(reflectedDate));
            }
            if ((errorBit.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(errorBit.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((long)(Original_saveId));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(Original_id));
            // The original pairs start at index 11, right after saveId at 9 and id at 10. For
            // example, Original_accountId null sets index 11 to 1 and index 12 to DBNull, so only
            // a row whose accountId is still NULL is updated.
            if ((Original_accountId.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((long)(Original_accountId.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            // sharedListId's original pair is at indexes 13 and 14. Each index here equals the
            // delete command's index for the same value plus nine.
            if ((Original_sharedListId.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((long)(Original_sharedListId.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            // For text originals, null sets the flag to 1; any other string sets it to 0 and must
            // equal the stored text exactly.
            if ((Original_sharedListName == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((string)(Original_sharedListName));
            }
            if ((Original_dlDate == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((string)(Original_dlDate));
            }
            // shape's original pair is at indexes 19 and 20, status's at 21 and 22.
            if ((Original_shape.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((int)(Original_shape.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((Original_status.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((int)(Original_status.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            // reflectedDate's original pair is at indexes 23 and 24.
            if ((Original_reflectedDate == null))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((string)(Original_reflectedDate));
            }
            // errorBit's original pair, indexes 25 and 26, is the last of the twenty-seven update
            // parameters.
            if ((Original_errorBit.HasValue == true))
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((int)(Original_errorBit.Value));
            }
            else
            {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            // Same connection handling as Delete and Insert: open only when not open, and close in
            // the finally block only if it was Closed on entry.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try
            {
                // Returns the number of rows updated. It is 0 when no row matched all the original
                // values, so a stale original value never throws here; it only gives 0.
                returnValue = ((int)(this.Adapter.UpdateCommand.ExecuteNonQuery()));
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // A caller passing values taken from an earlier Fill gets 1 when nothing has changed
            // the row since then, and 0 when something has.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
