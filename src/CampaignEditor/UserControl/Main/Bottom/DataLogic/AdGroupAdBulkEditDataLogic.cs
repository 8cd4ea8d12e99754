/*
 * Fills the ad bulk-edit panel model from the selected rows. The shared BulkEditDataLogic loop
 * passes each record to two AdGroupAdValueChecker instances and to StoreId. It then gives the
 * chosen checker's record, status and flags to SetDataModel and SetErrorMessage. Row ids of
 * non-deleted records are grouped by ad type and by app store, so the model gets one id list per
 * category. IsCheckBreak returns false here, so the IgnoreDeleted checker receives every record
 * instead of stopping early.
 */
using System.Collections.Generic;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    public sealed class AdGroupAdBulkEditDataLogic : BulkEditDataLogic<AdGroupAdBulkEditDataModel, AdGroupAdBulkEditDTO, DBConnectForAdGroupAdBulkEdit>
    {
        public AdGroupAdBulkEditDataLogic(AdGroupAdBulkEditDataModel dataModel) : base(dataModel)
        {
        }

        protected override ValueCheckerBase<AdGroupAdBulkEditDTO> CreateValueCheckerIgnoreDeleted()
            => new AdGroupAdValueChecker(TargetRecord.IgnoreDeleted);

        protected override ValueCheckerBase<AdGroupAdBulkEditDTO> CreateValueCheckerOnlyDeleted()
            => new AdGroupAdValueChecker(TargetRecord.OnlyDeleted);

        protected override bool IsCheckBreak() => false;

        /// <summary>
        /// Runs once for each non-deleted record. The same row id goes into the combined list, one
        /// ad-type list and one app-store list, so every such row appears in exactly three lists.
        /// AdType and AppStore must be null, empty or numeric text, because the helpers use
        /// int.Parse. Any parse failure is caught by UpdateDisplayValue, which then resets the
        /// model.
        /// </summary>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, AdGroupAdBulkEditDTO record)
        {
            ResetDicRowId(dicRowId);

            dicRowId[DUMMY_LIST_KEY].Add(record.RowId);
            StoreRowIdByAdType(dicRowId, record.AdType, record.RowId);
            StoreRowIdByAppStore(dicRowId, record.AppStore, record.RowId);
        }

        /// <summary>
        /// Runs once, after the loop. Both reset calls make sure every key read below exists.
        /// Without them, a selection whose rows were all deleted (so StoreId never ran) would throw
        /// KeyNotFoundException. With them, those categories simply come out as empty lists.
        /// </summary>
        protected override void SetDataModel(AdGroupAdBulkEditDataModel dataModel, Dictionary<string, List<long>> dicRowId, AdGroupAdBulkEditDTO record, SelectedRowStatus status)
        {
            ResetDicRowId(dicRowId);

            dataModel.SelectedRowId = dicRowId[DUMMY_LIST_KEY];

            dataModel.CopyTo(record);
            dataModel.SelectedStatus = status;

            ResetDicList(dicRowId);

            dataModel.RowIdOfAdTypeNone = dicRowId["AdTypeNone"];
            dataModel.RowIdOfAdTypeApp = dicRowId["AdTypeApp"];
            dataModel.RowIdOfAdTypeExText = dicRowId["AdTypeExText"];
            dataModel.RowIdOfAdTypeDAS = dicRowId["AdTypeDAS"];
            dataModel.RowIdOfAppStoreNone = dicRowId["AppStoreNone"];
            dataModel.RowIdOfAppStoreIOS = dicRowId["AppStoreIOS"];
            dataModel.RowIdOfAppStoreAndroid = dicRowId["AppStoreAndroid"];
        }

        /// <summary>
        /// statusFlags is the chosen checker's StatusFlags. The position of cases in a C# switch
        /// does not affect matching, so 3 still gets the uploaded-ad message even though it follows
        /// default. For example, 6 shows the deleting message and 4 clears the text.
        /// </summary>
        protected override void SetErrorMessage(AdGroupAdBulkEditDataModel dataModel, int statusFlags)
        {
            switch (statusFlags)
            {
                case 5:
                case 6:
                case 7:
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageDeleting;
                    break;

                default:
                    dataModel.ErrorMessage = string.Empty;
                    break;

                case 3:
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageUploadedAd;
                    break;
            }
        }

        /// <summary>
        /// Adds an empty list for each of the seven category keys that is still missing. Lists
        /// already filled by StoreId keep their ids.
        /// </summary>
        private void ResetDicList(Dictionary<string, List<long>> dicList)
        {
            ResetDicList("AdTypeNone", dicList);
            ResetDicList("AdTypeApp", dicList);
            ResetDicList("AdTypeExText", dicList);
            ResetDicList("AdTypeDAS", dicList);

            ResetDicList("AppStoreNone", dicList);
            ResetDicList("AppStoreIOS", dicList);
            ResetDicList("AppStoreAndroid", dicList);
        }

        /// <summary>
        /// Passes the target mode and the fixed value 2097151 to ValueCheckerBase. FirstRecord
        /// seeds checkedValue from a record, and CheckFlags hands each later record, together with
        /// flags, to checkedValue.ColModify. The base class decides when each hook runs.
        /// </summary>
        private sealed class AdGroupAdValueChecker : ValueCheckerBase<AdGroupAdBulkEditDTO>
        {
            public AdGroupAdValueChecker(TargetRecord targetRecord) : base(targetRecord, 2097151)
            {
            }

            protected override void FirstRecord(AdGroupAdBulkEditDTO record)
            {
                checkedValue.CopyTo(record);
            }

            protected override void CheckFlags(AdGroupAdBulkEditDTO record)
            {
                checkedValue.ColModify(flags, record);
            }
        }
    }
}
