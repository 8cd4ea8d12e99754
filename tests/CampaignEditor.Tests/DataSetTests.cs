/*
 * Builds real SQLite databases from the DDL scripts in the test output's Data folder and tests the
 * generated typed DataSets and TableAdapters against them. Each test makes its own databases
 * through NewDatabase, inside a temporary folder that belongs to its instance; Dispose releases
 * pooled connections and then removes that folder. The tests cover a plain insert and read-back,
 * the optimistic-concurrency checks in the generated update and delete commands, whether every
 * adapter's GetData query fits its schema, the culture-keyed code master, and the undo table's
 * copies. Arguments links DataRow columns to the parameters of adapter methods found by
 * reflection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.AccountDbDataSetTableAdapters;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.StaticDbDataSetTableAdapters;
using System.Data.SQLite;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The databases built from the shipped DDL scripts, read and written through the typed
    /// DataSets and their TableAdapters.
    /// </summary>
    public class DataSetTests : IDisposable
    {
        /// <summary>
        /// Folder beside the test binaries that holds the &lt;name&gt;.sql scripts and the code
        /// master file that the databases are built from.
        /// </summary>
        private static readonly string DataDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>
        /// xUnit creates a new class instance for every test, so each test gets its own uniquely
        /// named folder and its databases never leak into another test.
        /// </summary>
        private readonly string directory = Path.Combine(Path.GetTempPath(), "DataSetTests_" + Guid.NewGuid().ToString("N"));

        public DataSetTests()
        {
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the .sqlite files open after the adapters are
            // disposed; clearing the pools first lets the recursive delete succeed.
            SQLiteConnection.ClearAllPools();
            Directory.Delete(directory, true);
        }

        private SQLiteConnection NewDatabase(string name)
        {
            // Builds <name>.sqlite from <name>.sql. Only StaticDB also gets the code master file
            // to load; every other database gets null. The connection is returned unopened,
            // because the generated adapters open and close it themselves around each command.
            string path = Path.Combine(directory, name + ".sqlite");
            DatabaseTemplates.Create(path, Path.Combine(DataDirectory, name + ".sql"),
                name == "StaticDB" ? Path.Combine(DataDirectory, DatabaseTemplates.CodeMasterFileName) : null);
            return new SQLiteConnection("data source=" + path);
        }

        private static AccountDbDataSet.CampaignEntitiesRow AddCampaign(AccountDbDataSet.CampaignEntitiesDataTable table, long campaignId, string name)
        {
            // Gives fixed values to the columns the tests need non-null and leaves the rest, such
            // as startDate, at DBNull. The read-back and concurrency tests rely on those NULLs.
            var row = table.NewCampaignEntitiesRow();
            row.accountId = 1001;
            row.campaignId = campaignId;
            row.campaignName = name;
            row.userStatus = 1;
            row.amount = 5000;
            row.bidMultiplier = 1.5m;
            row.dlDate = "2026/12/01 10:00:00";
            table.AddCampaignEntitiesRow(row);
            return row;
        }

        [Fact]
        public void AccountDatabase_InsertAndReadBackCampaign()
        {
            using (var connection = NewDatabase("AccountDB"))
            using (var adapter = new CampaignEntitiesTableAdapter { Connection = connection })
            {
                var table = new AccountDbDataSet.CampaignEntitiesDataTable();
                AddCampaign(table, 2001, "春のセール");
                // Update inserts the Added row and returns the affected row count. The database
                // assigns id, so the read-back only checks that an id was assigned.
                Assert.Equal(1, adapter.Update(table));

                var read = adapter.GetData().Single();
                Assert.True(read.id > 0);
                Assert.Equal(2001, read.campaignId);
                Assert.Equal("春のセール", read.campaignName);
                Assert.Equal(1.5m, read.bidMultiplier);
                Assert.True(read.IsstartDateNull());
            }
        }

        [Fact]
        public void CampaignUpdate_ChecksEveryOriginalValueIncludingNulls()
        {
            using (var connection = NewDatabase("AccountDB"))
            using (var adapter = new CampaignEntitiesTableAdapter { Connection = connection })
            using (var other = new CampaignEntitiesTableAdapter { Connection = connection })
            {
                var table = new AccountDbDataSet.CampaignEntitiesDataTable();
                AddCampaign(table, 2001, "A");
                adapter.Update(table);

                // A row whose nullable columns were read as NULL is still found by the update.
                var read = adapter.GetData();
                // The WHERE clause of this update compares every original column, and startDate
                // was originally NULL. It reports one row only if a NULL original matches the NULL
                // stored value.
                read[0].campaignName = "B";
                read[0].startDate = "2026/12/24";
                Assert.Equal(1, adapter.Update(read));

                // A second copy read earlier no longer matches the stored row.
                var stale = other.GetData();
                var fresh = adapter.GetData();
                fresh[0].campaignName = "C";
                adapter.Update(fresh);
                stale[0].campaignName = "D";
                Assert.Throws<DBConcurrencyException>(() => other.Update(stale));
                Assert.Equal("C", adapter.GetData()[0].campaignName);

                // Delete goes through the same check.
                var current = adapter.GetData();
                // The delete uses the originals that were just read, so it matches and removes the
                // only row.
                current[0].Delete();
                Assert.Equal(1, adapter.Update(current));
                Assert.Empty(adapter.GetData());
            }
        }

        [Theory]
        [InlineData("AccountDB", "CampaignEditor.DBAccess.AccountDbDataSetTableAdapters")]
        [InlineData("CommonDB", "CampaignEditor.DBAccess.CommonDbDataSetTableAdapters")]
        [InlineData("StaticDB", "CampaignEditor.DBAccess.StaticDbDataSetTableAdapters")]
        public void EveryAdapter_ReadsItsTableFromTheShippedSchema(string database, string adapterNamespace)
        {
            // Collects every adapter class in the namespace that has a parameterless GetData, so a
            // newly generated adapter is covered without being listed here.
            var adapters = typeof(CampaignEntitiesTableAdapter).Assembly.GetTypes()
                .Where(t => t.Namespace == adapterNamespace && t.Name.EndsWith("TableAdapter") && t.GetMethod("GetData", Type.EmptyTypes) != null)
                .ToList();
            Assert.NotEmpty(adapters);
            using (var connection = NewDatabase(database))
            {
                foreach (var type in adapters)
                {
                    var adapter = Activator.CreateInstance(type);
                    // Connection is set by reflection because the adapter types are only known at
                    // run time. NonPublic is included so the property is found whatever its
                    // accessibility.
                    type.GetProperty("Connection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).SetValue(adapter, connection);
                    // GetData runs the adapter's SELECT on the empty database. If the shipped
                    // script lacks a table or column the query needs, the query fails, the invoke
                    // throws and the theory fails.
                    var table = (DataTable)type.GetMethod("GetData", Type.EmptyTypes).Invoke(adapter, null);
                    Assert.NotNull(table);
                }
            }
        }

        [Fact]
        public void CodeMaster_ReadsCaptionInBothCultures()
        {
            using (var connection = NewDatabase("StaticDB"))
            using (var adapter = new CodeMasterTableAdapter { Connection = connection })
            {
                var codeMaster = adapter.GetData();
                // The code master key is group, code and culture, so code 1 of ComponentStatus has
                // one row per culture, each with its own caption.
                Assert.Equal("編集", codeMaster.FindBygroupCdcodeIdculture("ComponentStatus", "1", "ja-JP").displayValue);
                Assert.Equal("Edited", codeMaster.FindBygroupCdcodeIdculture("ComponentStatus", "1", "en-US").displayValue);

                var group = adapter.GetDataByGoupCode("ComponentStatus", "en-US");
                Assert.All(group, row => Assert.Equal("en-US", row.culture));
                // Comparing with the same rows sorted by sortOrder checks that the group query
                // already returns them in that order.
                Assert.Equal(group.OrderBy(row => row.sortOrder).Select(row => row.codeId), group.Select(row => row.codeId));
            }
        }

        /// <summary>
        /// Builds the argument array for an adapter method found by reflection. For each parameter
        /// it reads the row column named by the parameter name minus the prefix; for example,
        /// Original_campaignName with prefix Original_ reads row["campaignName"].
        /// </summary>
        private static object[] Arguments(System.Reflection.MethodInfo method, DataRow row, string prefix)
        {
            return method.GetParameters().Select(p =>
            {
                object value = row[p.Name.Substring(prefix.Length)];
                // DBNull becomes null, which is what the nullable parameters of the typed methods
                // take for a NULL column.
                if (value == DBNull.Value)
                {
                    return null;
                }
                // Column values come back in the DataTable's column types, which need not match
                // the parameter types. Converting to the underlying type of a Nullable<T>
                // parameter gives a value that Invoke can bind.
                Type type = Nullable.GetUnderlyingType(p.ParameterType) ?? p.ParameterType;
                return Convert.ChangeType(value, type);
            }).ToArray();
        }

        [Fact]
        public void UndoCopy_HoldsTheBaseRowUnderANewSaveId()
        {
            using (var connection = NewDatabase("AccountDB"))
            using (var adapter = new CampaignEntitiesTableAdapter { Connection = connection })
            using (var undo = new CampaignEntitiesUndoTableAdapter { Connection = connection })
            {
                var table = new AccountDbDataSet.CampaignEntitiesDataTable();
                AddCampaign(table, 2001, "A");
                adapter.Update(table);
                var row = adapter.GetData()[0];

                // Every argument of the Undo insert is the base column of the same name.
                var insert = typeof(CampaignEntitiesUndoTableAdapter).GetMethods().Single(m => m.Name == "Insert");
                // Passing the same argument array twice inserts two identical copies, so any
                // difference between them can only come from columns the database fills.
                var args = Arguments(insert, row, "");
                insert.Invoke(undo, args);
                insert.Invoke(undo, args);

                var copies = undo.GetData();
                Assert.Equal(2, copies.Count);
                // The two copies have different saveIds, so saveId is assigned on each insert
                // rather than copied from the base row. Every other column must equal the base
                // row's value.
                Assert.NotEqual(copies[0].saveId, copies[1].saveId);
                foreach (DataColumn column in copies.Columns)
                {
                    if (column.ColumnName != "saveId")
                    {
                        Assert.Equal(row[column.ColumnName], copies[1][column]);
                    }
                }

                // The typed Delete finds a copy by all of its original values, nulls included.
                var delete = typeof(CampaignEntitiesUndoTableAdapter).GetMethods().Single(m => m.Name == "Delete" && m.GetParameters().Length > 1);
                // The overload with more than one parameter takes the Original_ values. The
                // originals of copies[0], NULLs included, must match exactly one row, which leaves
                // only copies[1].
                Assert.Equal(1, delete.Invoke(undo, Arguments(delete, copies[0], "Original_")));
                Assert.Equal(copies[1].saveId, undo.GetData().Single().saveId);
            }
        }
    }
}
