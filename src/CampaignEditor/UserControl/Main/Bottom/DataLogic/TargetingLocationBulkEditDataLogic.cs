/*
 * Fills the targeting-location bulk-edit panel model from the selected rows through the shared
 * BulkEditDataLogic loop, keeping only the combined list of non-deleted row ids. IsCheckBreak
 * returns true, so the IgnoreDeleted checker stops after its first CheckValue call that returns
 * true. The OnlyDeleted checker still sees every record.
 */
using System.Collections.Generic;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    public sealed class TargetingLocationBulkEditDataLogic : BulkEditDataLogic<TargetingLocationBulkEditDataModel, TargetingLocationBulkEditDTO, DBConnectForTargetingLocationBulkEdit>
    {
        public TargetingLocationBulkEditDataLogic(TargetingLocationBulkEditDataModel dataModel) : base(dataModel)
        {
        }

        protected override ValueCheckerBase<TargetingLocationBulkEditDTO> CreateValueCheckerIgnoreDeleted()
            => new TargetingLocationValueChecker(TargetRecord.IgnoreDeleted);

        protected override ValueCheckerBase<TargetingLocationBulkEditDTO> CreateValueCheckerOnlyDeleted()
            => new TargetingLocationValueChecker(TargetRecord.OnlyDeleted);

        protected override bool IsCheckBreak() => true;

        /// <summary>
        /// Each non-deleted row id goes only into the combined list.
        /// </summary>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, TargetingLocationBulkEditDTO record)
        {
            ResetDicRowId(dicRowId);

            dicRowId[DUMMY_LIST_KEY].Add(record.RowId);
        }

        /// <summary>
        /// ResetDicRowId makes sure the combined key exists even when every selected row was
        /// deleted. SelectedRowId is then an empty list.
        /// </summary>
        protected override void SetDataModel(TargetingLocationBulkEditDataModel dataModel, Dictionary<string, List<long>> dicRowId, TargetingLocationBulkEditDTO record, SelectedRowStatus status)
        {
            ResetDicRowId(dicRowId);

            dataModel.SelectedRowId = dicRowId[DUMMY_LIST_KEY];

            dataModel.CopyTo(record);
            dataModel.SelectedStatus = status;
        }

        /// <summary>
        /// Flags 5, 6 and 7 give the deleting message. Every other value, 3 included, clears
        /// ErrorMessage.
        /// </summary>
        protected override void SetErrorMessage(TargetingLocationBulkEditDataModel dataModel, int statusFlags)
        {
            switch (statusFlags)
            {
                default:
                    dataModel.ErrorMessage = string.Empty;
                    break;

                case 5:
                case 6:
                case 7:
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageDeleting;
                    break;
            }
        }

        /// <summary>
        /// Passes 31 and the target mode to the base constructor. FirstRecord seeds checkedValue
        /// from a record, and CheckFlags hands each later record, together with flags, to
        /// checkedValue.ColModify.
        /// </summary>
        private sealed class TargetingLocationValueChecker : ValueCheckerBase<TargetingLocationBulkEditDTO>
        {
            public TargetingLocationValueChecker(TargetRecord targetRecord) : base(targetRecord, 31)
            {
            }

            protected override void FirstRecord(TargetingLocationBulkEditDTO record)
            {
                checkedValue.CopyTo(record);
            }

            protected override void CheckFlags(TargetingLocationBulkEditDTO record)
            {
                checkedValue.ColModify(flags, record);
            }
        }
    }
}
