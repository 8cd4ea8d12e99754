/*
 * Drives a minimal ValueCheckerBase subclass over hand-made shared-list rows and checks the merged
 * record, the combined status and the status flags it reports. The subclass copies the first row
 * taken into checkedValue. For each later row, ColModify compares the columns against the flags.
 * The TargetRecord given to the constructor decides whether deleted rows supply values or only
 * count toward the status.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The bulk-edit value checker (016 ValueCheckerBase) that turns the selected rows into the
    /// panel's shown values and selection status, with the shared-list checker's column rules.
    /// </summary>
    public class ValueCheckerBulkEditTests
    {
        /// <summary>Shaped as the shared-list panel's checker (AccountSharedBulkEditDataLogic).</summary>
        private sealed class Checker : ValueCheckerBase<AccountSharedBulkEditDTO>
        {
            public Checker(TargetRecord targetRecord) : base(targetRecord, 7) { }

            protected override void FirstRecord(AccountSharedBulkEditDTO record)
            {
                // The first row taken becomes the starting set of shown values.
                checkedValue.CopyTo(record);
            }

            protected override void CheckFlags(AccountSharedBulkEditDTO record)
            {
                // Each later row is compared column by column; a column that differs is cleared to
                // null in checkedValue, as the first test shows for targetCampaignCount.
                checkedValue.ColModify(flags, record);
            }
        }

        private static AccountSharedBulkEditDTO Row(ComponentShape shape, string name, string campaigns)
        {
            // listingKeywordCount is "3" in every row, so it is always a shared value; Shape
            // carries the row's state as an int.
            return new AccountSharedBulkEditDTO { Shape = (int)shape, sharedListName = name, targetCampaignCount = campaigns, listingKeywordCount = "3" };
        }

        private static Checker Check(TargetRecord target, params AccountSharedBulkEditDTO[] rows)
        {
            var checker = new Checker(target);
            foreach (var row in rows)
            {
                checker.CheckValue(row);
            }
            return checker;
        }

        [Fact]
        public void SelectedRows_ShowTheValuesTheyShare_AndNullWhereTheyDiffer()
        {
            // Same name but different campaign counts: the name is kept and the count becomes
            // null. An existing row and an edited row together read as Edited.
            var checker = Check(TargetRecord.IgnoreDeleted,
                Row(ComponentShape.EXISTS, "list", "1"), Row(ComponentShape.EXISTS_EDITED, "list", "2"));

            Assert.Equal("list", checker.Record.sharedListName);
            Assert.Null(checker.Record.targetCampaignCount);
            Assert.Equal("3", checker.Record.listingKeywordCount);
            Assert.Equal(SelectedRowStatus.Edited, checker.Status);
        }

        [Fact]
        public void Status_MixingNewAndEditedIsMultiple_DeleteNeverOverridesAnother()
        {
            // An added row with an existing row gives Multiple. A deleted row next to an existing
            // or an added row leaves the status at Edited or New.
            Assert.Equal(SelectedRowStatus.Multiple,
                Check(TargetRecord.IgnoreDeleted, Row(ComponentShape.EXISTS, "a", "1"), Row(ComponentShape.ADDED, "b", "1")).Status);
            Assert.Equal(SelectedRowStatus.Edited,
                Check(TargetRecord.IgnoreDeleted, Row(ComponentShape.DELETED, "a", "1"), Row(ComponentShape.EXISTS, "b", "1")).Status);
            Assert.Equal(SelectedRowStatus.New,
                Check(TargetRecord.IgnoreDeleted, Row(ComponentShape.ADDED, "a", "1"), Row(ComponentShape.DELETED, "b", "1")).Status);
        }

        [Fact]
        public void DeletedRows_CountInTheStatusButOnlyTheDeletedOnlyCheckerTakesTheirValues()
        {
            var rows = new[] { Row(ComponentShape.DELETED, "gone", "1"), Row(ComponentShape.EXISTS, "kept", "1") };

            // When deleted rows are ignored, the record comes from the existing row, yet the flags
            // still include Delete beside Edit.
            var ignoring = Check(TargetRecord.IgnoreDeleted, rows);
            Assert.Equal("kept", ignoring.Record.sharedListName);
            Assert.Equal((int)(ShapeType.Edit | ShapeType.Delete), ignoring.StatusFlags);

            // When only deleted rows are taken, the record comes from the deleted row instead.
            var onlyDeleted = Check(TargetRecord.OnlyDeleted, rows);
            Assert.Equal("gone", onlyDeleted.Record.sharedListName);
            Assert.False(onlyDeleted.IsFirst);
        }
    }
}
