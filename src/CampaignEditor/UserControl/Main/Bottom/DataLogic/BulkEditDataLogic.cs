/*
 * Drives a bulk-edit panel for a set of selected grid rows. UpdateDisplayValue loads those rows
 * through the DAO and feeds each one to two value checkers, one built for IgnoreDeleted and one
 * for OnlyDeleted, and to the subclass's StoreId. It then passes the chosen checker's record,
 * status and flags to SetDataModel and SetErrorMessage. Subclasses supply the checkers, the
 * early-stop rule, the id bookkeeping and the messages. The protected helpers sort row ids into
 * named lists inside a dictionary that lives for a single UpdateDisplayValue call, while the data
 * model given to the constructor is written on every call.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    public abstract class BulkEditDataLogic<TDmodel, TDto, TDao>
        where TDmodel : BulkEditDataModel, new()
        where TDto : BulkEditDTO, new()
        where TDao : DBConnectForBulkEdit<TDto>, new()
    {
        /// <summary>
        /// Key of the list that holds every non-deleted selected row id. Subclasses fill it in
        /// StoreId and copy it into SelectedRowId.
        /// </summary>
        protected const string DUMMY_LIST_KEY = "";

        protected readonly TDmodel dataModel;
        /// <summary>
        /// Created once per instance, which the new() constraint allows, and reused by every
        /// UpdateDisplayValue call.
        /// </summary>
        protected readonly TDao dao;

        protected abstract ValueCheckerBase<TDto> CreateValueCheckerIgnoreDeleted();
        protected abstract ValueCheckerBase<TDto> CreateValueCheckerOnlyDeleted();

        protected abstract bool IsCheckBreak();

        protected abstract void StoreId(Dictionary<string, List<long>> dicRowId, TDto record);
        protected abstract void SetDataModel(TDmodel dataModel, Dictionary<string, List<long>> dicRowId, TDto record, SelectedRowStatus status);
        protected abstract void SetErrorMessage(TDmodel dataModel, int statusFlags);

        public BulkEditDataLogic(TDmodel dataModel)
        {
            this.dataModel = dataModel;
            dao = new TDao();
        }

        /// <summary>
        /// rowIds must not be null, because the Count check sits outside the try. An empty
        /// selection resets the model without querying the database. The model is written only
        /// after the loop finishes, so a cancellation leaves it exactly as it was. Any other
        /// exception, including int.Parse failures in the helpers, resets it.
        /// </summary>
        public void UpdateDisplayValue(long accountId, List<long> rowIds, CancellationToken ct)
        {
            // 選択行がない場合はリセットして返却
            if (rowIds.Count == 0)
            {
                dataModel.Reset();
                return;
            }

            try
            {
                // 削除以外の場合は, ただし固まりがあった場合はそこで打ち切り
                var checkerIgnoredDeleted = CreateValueCheckerIgnoreDeleted();

                // 削除のみの場合は全件
                var checkerOnlyDeleted = CreateValueCheckerOnlyDeleted();

                // 複数行選択する機能のために, ステータス別に選択中にいずれかの値が入っていれば, 選択中の値として反映
                var dicRowId = new Dictionary<string, List<long>>();

                // When set, the IgnoreDeleted checker receives no further records. It is set only
                // when CheckValue returns true and the subclass's IsCheckBreak also returns true.
                var checkDone = false;

                foreach (var record in dao.GetSelectedEntityInfo(accountId, rowIds, ct))
                {
                    // Deleted records still reach both checkers below but are kept out of
                    // dicRowId, so every id list covers only non-deleted rows. Checking the token
                    // between steps stops a long selection promptly.
                    ct.ThrowIfCancellationRequested();

                    // 複数行選択する機能のために, ステータス別に選択中にいずれかの値が入っていれば, 選択中の値として反映
                    if (record.Shape != (int)ComponentShape.DELETED)
                        StoreId(dicRowId, record);

                    ct.ThrowIfCancellationRequested();

                    checkerOnlyDeleted.CheckValue(record);

                    ct.ThrowIfCancellationRequested();

                    // The deleted-only checker runs first, so it has seen this record even when
                    // checking stops here.
                    if (!checkDone && checkerIgnoredDeleted.CheckValue(record) && IsCheckBreak())
                        checkDone = true;
                }

                ct.ThrowIfCancellationRequested();

                // If the IgnoreDeleted checker still reports IsFirst after the loop, the
                // OnlyDeleted checker supplies the record, status and flags instead.
                var checker = checkerIgnoredDeleted.IsFirst
                    ? checkerOnlyDeleted
                    : checkerIgnoredDeleted;

                // Called only after the loop, so the subclass sees the complete id lists. dicRowId
                // can lack keys when no non-deleted row came back, which is why the overrides call
                // their reset helpers first.
                SetDataModel(dataModel, dicRowId, checker.Record, checker.Status);

                SetErrorMessage(dataModel, checker.StatusFlags);
            }
            catch (OperationCanceledException)
            {
                // 何も操作しない
            }
            catch (Exception)
            {
                dataModel.Reset();
            }
        }

        /// <summary>
        /// Can be called any number of times: the combined list is added only when it is missing,
        /// so StoreId and SetDataModel can both call this each time.
        /// </summary>
        protected void ResetDicRowId(Dictionary<string, List<long>> dicRowId)
        {
            if (!dicRowId.ContainsKey(DUMMY_LIST_KEY))
                dicRowId.Add(DUMMY_LIST_KEY, new List<long>());
        }

        /// <summary>
        /// Null or empty text maps to None, and STANDARD, MOBILE_APP and DYNAMIC_ADS_FOR_SEARCH
        /// each map to their own key. Non-numeric text makes int.Parse throw a FormatException.
        /// </summary>
        protected void StoreRowIdByCampaignType(Dictionary<string, List<long>> dicCampaignTypeCount, string _campaignType, long _rowId, int shape)
        {
            var campaignTypeKey = string.Empty;

            if (string.IsNullOrEmpty(_campaignType))
            {
                campaignTypeKey = "None";
            }
            else
            {
                switch ((CampaignType)int.Parse(_campaignType))
                {
                    case CampaignType.STANDARD:
                        campaignTypeKey = "Standard";
                        break;

                    case CampaignType.MOBILE_APP:
                        campaignTypeKey = "MobileApp";
                        break;

                    case CampaignType.DYNAMIC_ADS_FOR_SEARCH:
                        campaignTypeKey = "DAS";
                        break;
                }
            }

            ResetDicList(campaignTypeKey, dicCampaignTypeCount);

            dicCampaignTypeCount[campaignTypeKey].Add(_rowId);
        }

        /// <summary>
        /// Follows the same pattern for ad types. Null or empty text goes to AdTypeNone, and
        /// APP_AD, EXPANDED_TEXT_AD and DYNAMIC_SEARCH_LINKED_AD go to AdTypeApp, AdTypeExText and
        /// AdTypeDAS. Non-numeric text throws from int.Parse.
        /// </summary>
        protected void StoreRowIdByAdType(Dictionary<string, List<long>> dicAdTypeCount, string _adType, long _rowId)
        {
            var adTypeKey = string.Empty;

            if (string.IsNullOrEmpty(_adType))
            {
                adTypeKey = "AdTypeNone";
            }
            else
            {
                switch ((AdTypes)int.Parse(_adType))
                {
                    case AdTypes.APP_AD:
                        adTypeKey = "AdTypeApp";
                        break;

                    case AdTypes.EXPANDED_TEXT_AD:
                        adTypeKey = "AdTypeExText";
                        break;

                    case AdTypes.DYNAMIC_SEARCH_LINKED_AD:
                        adTypeKey = "AdTypeDAS";
                        break;
                }
            }

            ResetDicList(adTypeKey, dicAdTypeCount);

            dicAdTypeCount[adTypeKey].Add(_rowId);
        }

        /// <summary>
        /// Null or empty text goes to AppStoreNone, and IOS and ANDROID go to AppStoreIOS and
        /// AppStoreAndroid. Non-numeric text throws from int.Parse.
        /// </summary>
        protected void StoreRowIdByAppStore(Dictionary<string, List<long>> dicAppStoreCount, string _appStore, long _rowId)
        {
            var appStoreKey = string.Empty;

            if (string.IsNullOrEmpty(_appStore))
            {
                appStoreKey = "AppStoreNone";
            }
            else
            {
                switch ((DBAccess.DTO.AppStore)int.Parse(_appStore))
                {
                    case DBAccess.DTO.AppStore.IOS:
                        appStoreKey = "AppStoreIOS";
                        break;

                    case DBAccess.DTO.AppStore.ANDROID:
                        appStoreKey = "AppStoreAndroid";
                        break;
                }
            }

            ResetDicList(appStoreKey, dicAppStoreCount);

            dicAppStoreCount[appStoreKey].Add(_rowId);
        }

        /// <summary>
        /// Picks one bucket per row based on the shape. ADDED goes to ShapeNew. EXISTS or
        /// EXISTS_EDITED goes to AdGroupLevelAllow only when the component type is AD_GROUP and
        /// excluded is INCLUDED. Everything else stays in PageFeedOther. _componentType is parsed
        /// only for existing shapes, and _excluded only after the type matches, thanks to the
        /// short-circuit &amp;&amp;.
        /// </summary>
        protected void StoreRowIdForPageFeed(Dictionary<string, List<long>> dicCount, string _componentType, string _excluded, int _shape, long _rowId)
        {
            var componentShape = "PageFeedOther";

            switch ((ComponentShape)_shape)
            {
                case ComponentShape.ADDED:
                    componentShape = "ShapeNew";
                    break;

                case ComponentShape.EXISTS_EDITED:
                case ComponentShape.EXISTS:
                    if (int.Parse(_componentType) == (int)ComponentType.AD_GROUP && (ExcludedType)int.Parse(_excluded) == ExcludedType.INCLUDED)
                    {
                        // ps_component_type 2 -> ADGROUP
                        // excluded 0 -> ALLOW
                        componentShape = "AdGroupLevelAllow";
                    }
                    break;
            }

            ResetDicList(componentShape, dicCount);

            dicCount[componentShape].Add(_rowId);
        }

        /// <summary>
        /// Creates an empty list for keyName if it is missing, so callers can Add without checking
        /// for the key. A list that already exists is left untouched.
        /// </summary>
        protected void ResetDicList(string keyName, Dictionary<string, List<long>> dicList)
        {
            if (!dicList.ContainsKey(keyName))
                dicList.Add(keyName, new List<long>());
        }
    }
}
