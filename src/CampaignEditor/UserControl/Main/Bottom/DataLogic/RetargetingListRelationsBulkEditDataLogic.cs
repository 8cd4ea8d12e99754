/*
 * Fills the retargeting-list relation bulk-edit panel model from the selected rows through the
 * shared BulkEditDataLogic loop. It keeps only the combined list of non-deleted row ids and builds
 * no category lists. IsCheckBreak returns true, so the IgnoreDeleted checker stops after its first
 * CheckValue call that returns true, while the OnlyDeleted checker sees every record.
 */
using System.Collections.Generic;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    public sealed class RetargetingListRelationsBulkEditDataLogic : BulkEditDataLogic<RetargetingListRelationsBulkEditDataModel, RetargetingListRelationsBulkEditDTO, DBConnectForRetargetingListRelationsBulkEdit>
    {
        public RetargetingListRelationsBulkEditDataLogic(RetargetingListRelationsBulkEditDataModel dataModel) : base(dataModel)
        {
        }

        protected override ValueCheckerBase<RetargetingListRelationsBulkEditDTO> CreateValueCheckerIgnoreDeleted()
            => new RetargetingListValueChecker(TargetRecord.IgnoreDeleted);

        protected override ValueCheckerBase<RetargetingListRelationsBulkEditDTO> CreateValueCheckerOnlyDeleted()
            => new RetargetingListValueChecker(TargetRecord.OnlyDeleted);

        protected override bool IsCheckBreak() => true;

        /// <summary>
        /// With no category lists, each non-deleted row id goes only into the combined list.
        /// </summary>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, RetargetingListRelationsBulkEditDTO record)
        {
            ResetDicRowId(dicRowId);

            dicRowId[DUMMY_LIST_KEY].Add(record.RowId);
        }

        /// <summary>
        /// ResetDicRowId is required because StoreId never runs when every selected row is deleted.
        /// In that case SelectedRowId becomes an empty list instead of the lookup throwing.
        /// </summary>
        protected override void SetDataModel(RetargetingListRelationsBulkEditDataModel dataModel, Dictionary<string, List<long>> dicRowId, RetargetingListRelationsBulkEditDTO record, SelectedRowStatus status)
        {
            ResetDicRowId(dicRowId);

            dataModel.SelectedRowId = dicRowId[DUMMY_LIST_KEY];

            dataModel.CopyTo(record);
            dataModel.SelectedStatus = status;
        }

        /// <summary>
        /// Only flags 5, 6 and 7 produce a message, the deleting one. Every other value, 3
        /// included, leaves ErrorMessage empty.
        /// </summary>
        protected override void SetErrorMessage(RetargetingListRelationsBulkEditDataModel dataModel, int statusFlags)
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
        /// Passes 32767 and the target mode to the base constructor. FirstRecord seeds checkedValue
        /// from a record, and CheckFlags hands each later record, together with flags, to
        /// checkedValue.ColModify.
        /// </summary>
        private sealed class RetargetingListValueChecker : ValueCheckerBase<RetargetingListRelationsBulkEditDTO>
        {
            public RetargetingListValueChecker(TargetRecord targetRecord) : base(targetRecord, 32767)
            {
            }

            protected override void FirstRecord(RetargetingListRelationsBulkEditDTO record)
            {
                checkedValue.CopyTo(record);
            }

            protected override void CheckFlags(RetargetingListRelationsBulkEditDTO record)
            {
                checkedValue.ColModify(flags, record);
            }
        }
    }
}
