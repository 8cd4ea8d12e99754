/*
 * Fills the shared-criterion bulk-edit panel model from the selected rows through the shared
 * BulkEditDataLogic loop, keeping only the combined list of non-deleted row ids. IsCheckBreak
 * returns true, so the IgnoreDeleted checker stops after its first CheckValue call that returns
 * true. Its flag-to-message mapping differs from the other panels in this folder.
 */
using System.Collections.Generic;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    public sealed class SharedCriterionBulkEditDataLogic : BulkEditDataLogic<SharedCriterionBulkEditDataModel, SharedCriterionBulkEditDTO, DBConnectForSharedCriterionBulkEdit>
    {
        public SharedCriterionBulkEditDataLogic(SharedCriterionBulkEditDataModel dataModel) : base(dataModel)
        {
        }

        protected override ValueCheckerBase<SharedCriterionBulkEditDTO> CreateValueCheckerIgnoreDeleted()
            => new SharedCriterionValueChecker(TargetRecord.IgnoreDeleted);

        protected override ValueCheckerBase<SharedCriterionBulkEditDTO> CreateValueCheckerOnlyDeleted()
            => new SharedCriterionValueChecker(TargetRecord.OnlyDeleted);

        protected override bool IsCheckBreak() => true;

        /// <summary>
        /// Each non-deleted row id goes only into the combined list, and no category lists are
        /// built.
        /// </summary>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, SharedCriterionBulkEditDTO record)
        {
            ResetDicRowId(dicRowId);

            dicRowId[DUMMY_LIST_KEY].Add(record.RowId);
        }

        /// <summary>
        /// ResetDicRowId guards the lookup for a selection with no non-deleted rows, where StoreId
        /// never ran. SelectedRowId is then an empty list.
        /// </summary>
        protected override void SetDataModel(SharedCriterionBulkEditDataModel dataModel, Dictionary<string, List<long>> dicRowId, SharedCriterionBulkEditDTO record, SelectedRowStatus status)
        {
            ResetDicRowId(dicRowId);

            dataModel.SelectedRowId = dicRowId[DUMMY_LIST_KEY];

            dataModel.CopyTo(record);
            dataModel.SelectedStatus = status;
        }

        /// <summary>
        /// Here 3 and 7 both give the uploaded campaign-criterion message, and only 6 gives the
        /// deleting message. 5 falls to default and clears the text, as do 0 and 4.
        /// </summary>
        protected override void SetErrorMessage(SharedCriterionBulkEditDataModel dataModel, int statusFlags)
        {
            switch (statusFlags)
            {
                default:
                    dataModel.ErrorMessage = string.Empty;
                    break;

                case 3:
                case 7:
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageUploadedCampaignCriterion;
                    break;

                case 6:
                    // 削除時は削除メッセージを表示、とりこまれ更新は取り込まれ更新のメッセージを表示
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageDeleting;
                    break;
            }
        }

        /// <summary>
        /// Passes 7 and the target mode to the base constructor. FirstRecord seeds checkedValue
        /// from a record, and CheckFlags hands each later record, together with flags, to
        /// checkedValue.ColModify.
        /// </summary>
        private sealed class SharedCriterionValueChecker : ValueCheckerBase<SharedCriterionBulkEditDTO>
        {
            public SharedCriterionValueChecker(TargetRecord targetRecord) : base(targetRecord, 7)
            {
            }

            protected override void FirstRecord(SharedCriterionBulkEditDTO record)
            {
                checkedValue.CopyTo(record);
            }

            protected override void CheckFlags(SharedCriterionBulkEditDTO record)
            {
                checkedValue.ColModify(flags, record);
            }
        }
    }
}
