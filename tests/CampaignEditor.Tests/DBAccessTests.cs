/*
 * Checks the custom SQLite string function, the undo/redo key queries and the validation helpers
 * against concrete inputs. Each test instance gets its own temporary folder, which Dispose deletes
 * after clearing the SQLite connection pools. NewAccountDatabase builds a real account database in
 * that folder from the schema script copied next to the test binaries. Scalar runs one query and
 * hands back its first value, so most checks compare a single cell.
 */
using System;
using System.Data.SQLite;
using System.IO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Function;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;
using CampaignEditor.DBAccess.Validation.Common;
using CommonLibrary;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Part 002 as far as it builds: the SQLite functions the grid queries call, the undo/redo
    /// keys read from an account database built from the shipped schema, and the rules the
    /// validation checks rest on.
    /// </summary>
    public class DBAccessTests : IDisposable
    {
        /// <summary>
        /// Resolved from the binaries' folder, so the schema scripts are found wherever the runner
        /// puts the build output.
        /// </summary>
        private static readonly string DataDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>
        /// The "N" format gives the Guid's hex digits without hyphens, so each instance gets its
        /// own folder name.
        /// </summary>
        private readonly string directory = Path.Combine(Path.GetTempPath(), "DBAccessTests_" + Guid.NewGuid().ToString("N"));

        public DBAccessTests()
        {
            // xUnit makes a new instance for every test method, so every test starts with an empty
            // folder.
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            // Pooled connections can keep the database file open; clearing the pools first lets
            // the recursive delete remove it.
            SQLiteConnection.ClearAllPools();
            Directory.Delete(directory, true);
        }

        private SQLiteConnection NewAccountDatabase()
        {
            string path = Path.Combine(directory, "AccountDB.sqlite");
            // The whole schema script runs into a new file, so the tables the tests insert into
            // exist with their shipped columns.
            DatabaseTemplates.Create(path, Path.Combine(DataDirectory, "AccountDB.sql"), null);
            // The connection is returned already open; the caller owns it and disposes it with a
            // using block.
            var connection = new SQLiteConnection("data source=" + path);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// ExecuteScalar yields the first column of the first row, or null when there is none;
        /// SQLite integers come back as long, hence the 3L and 0L literals in the asserts.
        /// </summary>
        private static object Scalar(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
            {
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void ConvertStringFunction_RunsInSql_AppliesCodesInOrder()
        {
            // Registration is process-wide and happens before Open, so the new connection has
            // ConvertString bound.
            SQLiteFunction.RegisterFunction(typeof(ConvertStringFunction));
            // An in-memory database is enough here: only the function is exercised, no tables are
            // needed.
            using (var connection = new SQLiteConnection("data source=:memory:"))
            {
                connection.Open();
                // 7: alphabet and numbers full width to half width.
                Assert.Equal("ABC123", Scalar(connection, "SELECT ConvertString('ＡＢＣ１２３', 7)"));
                // 5 then 4: numbers to half width, then the alphabet to full width.
                Assert.Equal("ａｂ12", Scalar(connection, "SELECT ConvertString('ab１２', 5, 4)"));
                // No code: the text comes back as it is.
                Assert.Equal("ＡＢ", Scalar(connection, "SELECT ConvertString('ＡＢ')"));
            }
        }

        [Fact]
        public void StripTypeNames_DecomposeIntoSingleConversions()
        {
            // The names the SQLite functions use are combinations of the converter's bits; a
            // combined name must give each of its conversions once, not itself again.
            Assert.Equal(new[] { StripType.KATAKANA_HAN_TO_ZEN, StripType.DAKUTEN_COMBINATION }, StripType.SingleByteKatakanaVu.Decompose());
            // A name that stands for one conversion decomposes to a one-element array holding just
            // that conversion.
            Assert.Equal(new[] { StripType.SPACE_ZEN_TO_HAN }, StripType.SingleByteHarfToZenkakuNoEucjpSpace.Decompose());
            // The combined name turns half-width "ｶﾞ" into one full-width "ガ": the kana is widened
            // and the separate voicing mark is joined to it.
            Assert.Equal("ガ", MultiByteStringConverter.ConvertKana("ｶﾞ", StripType.SingleByteKatakanaVu));
        }

        [Fact]
        public void UndoRedoKey_ReadsTheLatestSnapshotOfTheRow()
        {
            // Three undo snapshots: row 5 at saveIds 1 and 3, row 6 at saveId 7. The query for row
            // 5 must return saveId 3, the newest for that row, and ignore 7, which belongs to row
            // 6.
            using (var connection = NewAccountDatabase())
            {
                foreach (var (saveId, id, campaignId) in new[] { (1L, 5L, 500L), (3L, 5L, 501L), (7L, 6L, 600L) })
                {
                    using (var insert = new SQLiteCommand("INSERT INTO CampaignEntitiesUndo (saveId, id, campaignId) VALUES (@saveId, @id, @campaignId)", connection))
                    {
                        insert.Parameters.AddWithValue("@saveId", saveId);
                        insert.Parameters.AddWithValue("@id", id);
                        insert.Parameters.AddWithValue("@campaignId", campaignId);
                        insert.ExecuteNonQuery();
                    }
                }

                var key = new CampaignEntitiesUndoRedoKey();
                // The argument true makes the key query the undo table; false, further down,
                // queries the redo table.
                using (var command = new SQLiteCommand(key.GetUndoRedoKeySQL(true), connection))
                {
                    command.Parameters.AddWithValue("@id", 5L);
                    using (var reader = command.ExecuteReader())
                    {
                        Assert.True(reader.Read());
                        // The key copies its values from the reader's current row, so Read must
                        // already have returned true.
                        key.ReadForGetUndoRedoKeySQL(reader);
                    }
                }
                // 3 rather than 1 (an older snapshot) or 7 (another row), and campaignId 501 from
                // that same snapshot.
                Assert.Equal(3L, key.GetSaveId());
                Assert.Equal(5L, key.GetRowId());
                Assert.Equal(501L, key.CampaignId);

                // Nothing was undone, so the redo table has no snapshot of the row.
                using (var command = new SQLiteCommand(key.GetUndoRedoKeySQL(false), connection))
                {
                    command.Parameters.AddWithValue("@id", 5L);
                    using (var reader = command.ExecuteReader())
                    {
                        Assert.False(reader.Read());
                    }
                }
            }
        }

        [Fact]
        public void LengthRules_CountCharactersOrUtf8Bytes_AndLetNullPass()
        {
            // MaxCharCheck counts characters, not bytes: 15 full-width characters meet a limit of
            // 15 exactly, and one more character fails.
            string title = new string('あ', 15);
            Assert.True(ErrorCheck.MaxCharCheck(title, 15));
            Assert.False(ErrorCheck.MaxCharCheck(title + "a", 15));
            // A null value passes even with a limit of 0.
            Assert.True(ErrorCheck.MaxCharCheck(null, 0));

            // UTF-8 counting: "あ" is 3 bytes and "a" is 1, so 4.
            Assert.Equal(4, ErrorCheck.ByteLength3("あa"));
            // 3 × 3 = 9 bytes fits a limit of 9; adding "a" makes 10 and fails.
            Assert.True(ErrorCheck.MaxCharCheckByByte3("あいう", 9));
            Assert.False(ErrorCheck.MaxCharCheckByByte3("あいうa", 9));

            // Ad titles (30) count EUC-JP bytes: a full-width character counts two.
            Assert.Equal(3, ErrorCheck.ByteLength2("あa"));
            // 15 × 2 = 30 bytes fits the limit; one more half-width character makes 31.
            Assert.True(ErrorCheck.MaxCharCheckByByte2(new string('あ', 15), 30));
            Assert.False(ErrorCheck.MaxCharCheckByByte2(new string('あ', 15) + "a", 30));
        }

        [Fact]
        public void AdCustomizerTags_WellFormedPass_SplitOrMalformedFail()
        {
            // One string holding a plain field tag, a field with default text, a device IF with
            // default, and a countdown, all well formed.
            string ok = "{=Shop.Price}円 {=Shop.Name:当店} {=IF(device=mobile,スマホ):PC} {=COUNTDOWN(\"2027/01/01 00:00:00\",\"ja\",5)}";
            Assert.True(AdCostmizerErrorCheck.CheckTagCount(ok));
            Assert.True(AdCostmizerErrorCheck.CheckTagSplit(ok));
            Assert.True(AdCostmizerErrorCheck.CheckCountDownAdCustomizerTagFormat(ok));
            // The ad check blanks countdown tags out before the other format checks.
            string rest = AdCostmizerErrorCheck.AdCustomizerCountDownPattern.Replace(ok, "11111111");
            Assert.True(AdCostmizerErrorCheck.CheckIfDeviceDefaultTagFormat(rest, "headline"));
            Assert.True(AdCostmizerErrorCheck.CheckDefaultTextAdCustomizerTagFormat(rest, "headline"));
            Assert.True(AdCostmizerErrorCheck.CheckNormalAdCustomizerTagFormat(rest));

            // Failures in turn: an unclosed brace, a closing brace before the opening one, a field
            // name without a dot, a device value the IF check rejects, and a countdown whose
            // argument differs from the quoted form used above.
            Assert.False(AdCostmizerErrorCheck.CheckTagCount("{=Shop.Price"));
            Assert.False(AdCostmizerErrorCheck.CheckTagSplit("}{=Shop.Price{"));
            Assert.False(AdCostmizerErrorCheck.CheckNormalAdCustomizerTagFormat("{=ShopPrice}"));
            Assert.False(AdCostmizerErrorCheck.CheckIfDeviceTagFormat("{=IF(device=tv,x)}", "headline"));
            Assert.False(AdCostmizerErrorCheck.CheckCountDownAdCustomizerTagFormat("{=COUNTDOWN(\"2027-01-01\")}"));
            // Keyword insertion is not a customizer tag; the duplicate check blanks it out first.
            Assert.Equal("11111111 {=Shop.Price}", AdCostmizerErrorCheck.DynamicInsertionPattern.Replace("{KeyWord:靴} {=Shop.Price}", "11111111"));
        }

        [Fact]
        public void PlaneText_UnwrapsKeywordsAlsoWithoutADeviceBlock()
        {
            // The keyword tag is replaced by its default text, "靴".
            Assert.Equal("赤い靴 安い", CampaignEditor.DBAccess.Common.Tools.GetPlaneText("赤い{KEYWORD:靴} 安い"));
            // The device IF block is removed whole, leaving the space before it.
            Assert.Equal("赤い靴 ", CampaignEditor.DBAccess.Common.Tools.GetPlaneText("赤い{KEYWORD:靴} {=IF(device=mobile,スマホ)}"));
        }

        [Fact]
        public void RangeAndStepRules_TreatNullAsOutOfRangeAndOffStep()
        {
            // Both bounds are inclusive: 50 lies within 50 to 100.
            Assert.True(ErrorCheck.IsBetweenValue(50L, 50, 100));
            // A null value is reported as out of range, not skipped.
            Assert.False(ErrorCheck.IsBetweenValue((long?)null, 0, 100));
            Assert.False(ErrorCheck.IsBetweenValue(101m, 0, 100));
            // IsValueUnit answers true for an error: a value off the step.
            Assert.False(ErrorCheck.IsValueUnit(150, 50));
            Assert.True(ErrorCheck.IsValueUnit(160, 50));
            Assert.True(ErrorCheck.IsValueUnit(null, 50));
        }

        [Fact]
        public void CustomParameters_ReportDuplicateLongAndNonAlphanumericKeys()
        {
            // Two distinct keys with a trailing semicolon give an empty error list.
            Assert.Empty(ErrorCheck.checkCustomParametersStyle("{_a}=1 {_b}=2;"));
            // "_key" and "_KEY" count as the same key, so the keys are compared without regard to
            // case.
            Assert.Contains("V00204", ErrorCheck.checkCustomParametersStyle("{_key}=1 {_KEY}=2"));
            // A key of 17 letters after the underscore is reported as the code joined with 16 by a
            // bar.
            Assert.Contains("V00481|16", ErrorCheck.checkCustomParametersStyle("{_abcdefghijklmnopq}=1"));
            // The hyphen is not alphanumeric, so the key is rejected.
            Assert.Contains("V00400", ErrorCheck.checkCustomParametersStyle("{_a-b}=1"));
        }

        [Fact]
        public void ControlCharacters_AreFoundButEmptyTextIsClean()
        {
            Assert.True(ErrorCheck.ContainsControlCharacter("ab\u0007c"));
            Assert.False(ErrorCheck.ContainsControlCharacter("abc"));
            // Null is treated as containing no control characters.
            Assert.False(ErrorCheck.ContainsControlCharacter(null));
        }
    }
}
