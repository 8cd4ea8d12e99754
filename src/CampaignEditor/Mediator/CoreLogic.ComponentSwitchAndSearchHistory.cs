/*
 * Handles several editor tasks for CoreLogic. It runs the negative keyword association dialog,
 * saves the chosen option ids for the current account and redraws the main grid. Thin wrappers
 * pass the current account to dbAccess for conversion trackers, page feeds and labels. Component
 * switches and selection changes go to ss03_1 or are broadcast through CampaignEditorEvents after
 * mapping ComponentType to EntityType via EntityMapping. Search histories are stored as serialized
 * XML bytes through dbConnectProxy and rebuilt into SearchConditionDTO objects, and free-item
 * types and operators are turned into the string ids the search screens use.
 */
using CampaignEditor.DBAccess;
using static CampaignEditor.DBAccess.CommonDbDataSet;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing;

namespace CampaignEditor.Mediator
{
    partial class CoreLogic
    {
        /// <summary>
        /// ネガティブキーワード関連付けの起動
        /// </summary>
        internal void ShowNegativeKeywordAssociation(ref CampaignEditor.UserControl.UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView)
        {
            // 一時テーブルをロードしてデータバインド
            frmNegativeKeywordAssociation = new SSForm.Create.frmNegativeKeywordAssociation(this);
            
            // 初期化
            frmNegativeKeywordAssociation.UserInitialize();

            // ネガティブオプション画面を表示
            if (DialogResult.Cancel == frmNegativeKeywordAssociation.ShowDialog())
            {
                // On cancel nothing is saved, no wait form is shown and the grid is not redrawn.
                return;
            }

            // Both selections are read after the dialog closes with a non-cancel result; the
            // dialog object is still used below, for ReplaceAll in the save call, so it is
            // disposed only at the end.
            List<long> lstCampOptionID = frmNegativeKeywordAssociation.GetSelectedCampOptionList();
            List<long> lstShareOptionID = frmNegativeKeywordAssociation.GetSelectedShareOptionList();

            // The wait form covers both the database save and the grid redraw and is closed only
            // after MainGridReShow returns.
            ShowWaitingForm();

            /* DBに対して、キャンペーンオプションIDと共通オプションIDを保存 */
            dbAccess.SetNegativeKeywordAssociation(Editor.CurrentAccountId, lstCampOptionID, lstShareOptionID, frmNegativeKeywordAssociation.ReplaceAll, refreshValidResultDlgt);

            // The held paste-error entries are cleared before the redraw, so MainGridReShow starts
            // with an empty dictionary.
            if (dicPasteErrBitsForTab.Count > 0)
            {
                dicPasteErrBitsForTab.Clear();
            }
            
            MainGridReShow();

            CloseWaitingForm();

            frmNegativeKeywordAssociation.Dispose();

        }

        /// <summary>
        /// Uses GetAccountId() to pick the account, while the other wrappers here read
        /// Editor.CurrentAccountId directly.
        /// </summary>
        public bool HasConversionTracker()
        {
            return HasConversionTracker(GetAccountId());
        }

        public bool HasConversionTracker(long accountId)
        {
            return dbAccess.AnyConversionTracker(accountId);
        }

        /// <summary>
        /// The name string is checked against the current account; ConvertPageFeedIds below turns
        /// the same kind of string into ids.
        /// </summary>
        public bool IsPageFeedNames(string pageFeedNames)
        {
            return dbAccess.IsPageFeedNames(Editor.CurrentAccountId, pageFeedNames);
        }

        public string ConvertPageFeedIds(string pageFeedNames)
        {
            return dbAccess.ConvertPageFeedIds(Editor.CurrentAccountId, pageFeedNames);
        }

        /// <summary>
        /// IsLabelNames and ConvertLabelIds mirror the page feed pair, but label conversion returns
        /// a list of ids instead of a string.
        /// </summary>
        public bool IsLabelNames(string labelNames)
        {
            return dbAccess.IsLabelNames(Editor.CurrentAccountId, labelNames);
        }

        public List<long> ConvertLabelIds(string labelNames)
        {
            return dbAccess.ConvertLabelIds(Editor.CurrentAccountId, labelNames);
        }

        /// <summary>
        /// 対象のコンポーネントに切り替える
        /// </summary>
        /// <param name="componentType"></param>
        /// <param name="condition"></param>
        public void SwitchComponent(ComponentType componentType, string condition)
        {
            //既存でドッキングされたタブを選択状態にするだけ。与えられたコンポーネントのデータが表示される。
            ss03_1.SwitchDockingTab(componentType, true);

            // Runs after the tab switch so the condition is set and confirmed on the component
            // that has just been made active.
            ss03_1.SetConditionAndConfirm(condition);
        }

        public void SelectedRowIdsChanged(ComponentType componentType, IEnumerable<long> rowIds)
        {
            // The component type is mapped to its entity type before sending, so listeners receive
            // an EntityType together with the row ids.
            CampaignEditorEvents.Instance.Send(
                new SelectedRowIdsChangeEventArgs
                {
                    Data = new SelectedRowIdsChanges(
                        CoreLogic.EntityMapping[componentType], rowIds
                    )
                }
            );
        }

        /// <summary>
        /// 選択されたエンティティが変更された時
        /// </summary>
        /// <param name="componentType"></param>
        public void SelectedEntityChanged(ComponentType componentType)
        {
            // Delegates to the EntityType overload so both entry points send the same event.
            SelectedEntityChanged(CoreLogic.EntityMapping[componentType]);
        }
        public void SelectedEntityChanged(EntityType entityType)
        {
            CampaignEditorEvents.Instance.Send(
                new SelectedEntityChangeEventArgs
                {
                    Data = new SelectedEntityChanges(
                        entityType
                        )
                }
            );
        }

        public void LoadSettingInformations()
        {
            // Broadcasts the current edit-area height from EditService, with the flag passed as
            // true.
            CampaignEditorEvents.Instance.Send(
                new SettingInformationsChangeEventArgs
                {
                    Data = new SettingTabSettingInformationsChanges(
                        ApplicationService.EditService.GetEditAreaHeight(), true
                        )
                }
            );
        }

        private void SetOpenedEntityType(ComponentType componentType)
        {
            EntityType entityType = CoreLogic.EntityMapping[componentType];

            // The opened entity type is set only when it differs, but the search condition below
            // is refreshed on every call.
            if (ss03_1.GetOpenedEntityType() != entityType)
            {
                ss03_1.SetOpenedEntityType(entityType);
            }

            //前回の検索条件が含まれているかもしれないので再度検索はしておく
            ss03_1.UpdateSearchCondition(null);
        }

        public void DoRelationSearch(EntityType entityType, bool isCampaign)
        {
            ss03_1.InvokeDoRelationSearch(entityType, isCampaign);
        }

        public void ChangeComponentAndSelectRow()
        {
            ss03_1.InvokeLinkWorningClicked();
        }

        /// <summary>
        /// The "labelNames" and "labelColor" columns get widths measured from their visible rows;
        /// any other column is auto-sized by the grid over the visible row range.
        /// </summary>
        public void AutosizeFlexGridColumn(C1FlexGrid FlexGrid, int col)
        {
            var font = coreCfgTreeView.Font;

            int? tempWidth = null;
            if (FlexGrid.Cols.OfType<Column>().Any(c => c.Name == "labelNames") &&
                col == FlexGrid.Cols["labelNames"].Index)
            {
                // Scans the visible rows from TopRow up to but not including BottomRow, and never
                // measures rows below index 2.
                for (int row = Math.Max(FlexGrid.TopRow, 2); row < FlexGrid.BottomRow; row++)
                {
                    var labelNames = Tools.SplitLabelName(FlexGrid.GetData(row, FlexGrid.Cols["labelNames"].Index)?.ToString());
                    // Only the first three labels are measured, each through FixLabelDrawText with
                    // its index and the total count, so the measured text matches what is drawn;
                    // for example, widths 40, 50 and 60 with a fourth label give 150, plus 3 × 5
                    // gives 165.
                    var labelWidth = labelNames
                            .Take(3)
                            .Select((label, i) => TextRenderer.MeasureText(
                                SSForm.Create.LabelCommon.FixLabelDrawText(i, labelNames.Length, label), font).Width)
                            .Sum();
                    // tempWidth keeps the largest width over all scanned rows.
                    tempWidth = Math.Max(tempWidth ?? 0, labelWidth + Math.Min(labelNames.Length, 3) * 5);
                }
                // If no row was scanned, tempWidth stays null, the comparison is false and the
                // column keeps its width.
                if (tempWidth > 0)
                {
                    FlexGrid.Cols[col].WidthDisplay = tempWidth.Value;
                }
            }
            else if (FlexGrid.Cols.OfType<Column>().Any(c => c.Name == "labelColor") &&
                    col == FlexGrid.Cols["labelColor"].Index)
            {
                for (int i = Math.Max(FlexGrid.TopRow, 2); i < FlexGrid.BottomRow; i++)
                {
                    var color = FlexGrid.GetData(i, FlexGrid.Cols["labelColor"].Index)?.ToString();
                    // Adds 30 + 25 pixels to the measured color text, so text 60 pixels wide gives
                    // a column 115 pixels wide.
                    tempWidth = Math.Max(tempWidth ?? 0, TextRenderer.MeasureText(color, font).Width +
                                30 + 25);
                }
                if (tempWidth > 0)
                {
                    FlexGrid.Cols[col].WidthDisplay = tempWidth.Value;
                }
            }
            else
            {
                // Math.Max keeps negative TopRow or BottomRow values at 0; the range covers only
                // column col.
                FlexGrid.AutoSizeCols(Math.Max(FlexGrid.TopRow, 0), col, Math.Max(FlexGrid.BottomRow, 0), col, 0, AutoSizeFlags.None);
            }
        }

        /// <summary>
        /// 検索履歴アイテム取得
        /// </summary>
        public long selectedSearchHistoryId { get; set; }

        /// <summary>
        /// 検索履歴を保存
        /// 検索履歴IDを返却
        /// </summary>
        /// <param name="searchConditionDTO"></param>
        /// <returns></returns>
        public long saveSearchHistory(SearchConditionDTO searchConditionDTO)
        {
            byte[] byteList;

            // The DTO is stored as XML bytes, and SetSearchConditionDTOXml reads them back.
            CampaignEditor.Common.Tools.WriteXmlSerializeData(searchConditionDTO, out byteList);

            // Filled by reference by SaveSearchHistories and returned as it is, so the result
            // stays 0 if the proxy does not set it.
            long selectSearchHistoryId = 0;

            // 登録処理
            dbConnectProxy.SaveSearchHistories(searchConditionDTO, byteList, ref selectSearchHistoryId, BizID);

            return selectSearchHistoryId;
        }

        /// <summary>
        /// 検索条件を取得
        /// </summary>
        /// <param name="searchHistoryId"></param>
        /// <returns></returns>
        public SearchConditionDTO getSearchConditionDTO(long searchHistoryId)
        {
            // 履歴情報を取得
            var dT = new CommonDbDataSet.SearchHistoriesDataTable();
            // The whole history table is fetched and then filtered in memory with
            // DataTable.Select.
            dT = dbConnectProxy.GetSearchHistoriesTable();

            SearchConditionDTO searchConditionDTO = null;

            // The filter uses the column name as spelled, searchHistryId; only the first matching
            // row is used below.
            DataRow[] row = dT.Select("searchHistryId = " + searchHistoryId);

            // When no row matches, the method returns null.
            if (row.Length != 0)
            {
                byte[] bList = ((SearchHistoriesRow)(row[0])).searchText;
                searchConditionDTO = SetSearchConditionDTOXml(bList);
            }
            return searchConditionDTO;
        }


        /// <summary>
        /// 検索条件データを全て取得
        /// </summary>
        /// <returns></returns>
        public Dictionary<long, SearchConditionDTO> GetAllSearchConditionDTO()
        {
            // 履歴情報を取得
            DataRow[] row = dbConnectProxy.GetSearchHistoriesTable().Select("searchHistryId <> " + (-2));

            // Rows with id -2 are left out; when nothing remains the method returns null, not an
            // empty dictionary.
            if (row == null || !row.Any())
            {
                return null;
            }

            // Keys are the history ids, so two rows with the same id make ToDictionary throw an
            // ArgumentException.
            return row.ToDictionary(
                x => ((SearchHistoriesRow)x).searchHistryId,
                x =>
                {
                    var conditionRow = (SearchHistoriesRow)x;
                    byte[] bList = conditionRow.searchText;
                    var dto = SetSearchConditionDTOXml(bList);
                    // The name stored in the row overwrites any name carried in the serialized
                    // DTO.
                    dto.SearchConditionName = conditionRow.searchHistryName;
                    return dto;
                }
                );
        }

        /// <summary>
        /// 検索条件XMLから検索条件DTOを作成
        /// </summary>
        /// <param name="byteList"></param>
        /// <returns></returns>
        private SearchConditionDTO SetSearchConditionDTOXml(byte[] byteList)
        {
            // The bytes are read twice: once by XmlSerializer for the whole DTO, and again as an
            // XmlDocument so FreeItems can be rebuilt by hand.
            SearchConditionDTO searchConditionDTO = (SearchConditionDTO)new System.Xml.Serialization.XmlSerializer(typeof(SearchConditionDTO)).Deserialize(new System.IO.MemoryStream(byteList));
            XmlDocument xmlDocument = new XmlDocument();
            // With XmlResolver set to null, the document resolves no external resources while
            // loading.
            xmlDocument.XmlResolver = null;

            // The bytes are decoded as UTF-8 before parsing.
            xmlDocument.LoadXml(Encoding.UTF8.GetString(byteList));

            List<SearchConditionFreeItemDTO> freeItems = new List<SearchConditionFreeItemDTO>();

            // Every SearchConditionFreeItemDTO element in the document is used, in document order;
            // child nodes are read by position: 0 is the type, 1 the operator, 2 the text and 4
            // the all-words flag, and child 3 is not read.
            foreach (XmlNode node in xmlDocument.GetElementsByTagName("SearchConditionFreeItemDTO"))
            {
                var freeItem = new SearchConditionFreeItemDTO();

                // XmlSerializer writes flags enums as space-separated names, and Enum.Parse needs
                // commas, so "A B" becomes "A,B".
                freeItem.Type = (SearchConditionType)Enum.Parse(typeof(SearchConditionType), node.ChildNodes.Item(0).InnerXml.Replace(' ', ','));
                freeItem.Operator = (ComparingOperator)Enum.Parse(typeof(ComparingOperator), node.ChildNodes.Item(1).InnerXml.Replace(' ', ','));
                freeItem.Text = node.ChildNodes.Item(2).InnerXml;
                // The flag is false when there are fewer than five child nodes or the text is not
                // a valid bool.
                freeItem.IsAllWordsSearch = node.ChildNodes.Count <= 4 ? false : bool.TryParse(node.ChildNodes.Item(4).InnerXml, out var allWordsSearch) && allWordsSearch;
                freeItems.Add(freeItem);
            }

            // The rebuilt list replaces whatever FreeItems the serializer produced.
            searchConditionDTO.FreeItems = freeItems;

            return searchConditionDTO;
        }

        /// <summary>
        /// 検索履歴削除
        /// </summary>
        /// <param name="searchHistoryId"></param>
        public void DeleteSearchHistory(long searchHistoryId)
        {
            dbConnectProxy.DeleteSearchHistory(searchHistoryId);
        }

        /// <summary>
        /// 自由項目一覧をindexに分ける
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string getFreeItemTypeId(SearchConditionType type)
        {
            // Types with no case below return an empty string.
            string typeId = string.Empty;

            // 密結合対応
            switch (type)
            {
                case SearchConditionType.Description1:
                    typeId = "adDescription1";
                    break;
                case SearchConditionType.Description2:
                    typeId = "adDescription2";
                    break;
                case SearchConditionType.MaxCPC:
                    typeId = "adGroupMaxCpc";
                    break;
                case SearchConditionType.AdGroupId:
                    typeId = "adGroupId";
                    break;
                case SearchConditionType.AdGroupName:
                    typeId = "adGroupName";
                    break;
                case SearchConditionType.AdId:
                    typeId = "adId";
                    break;
                case SearchConditionType.AdName:
                    typeId = "adName";
                    break;
                case SearchConditionType.Headline:
                    typeId = "adHeadline";
                    break;
                case SearchConditionType.CampaignId:
                    typeId = "campaignID";
                    break;
                case SearchConditionType.CampaignName:
                    typeId = "campaignName";
                    break;
                case SearchConditionType.CAMPAIGN_STDATE:
                    typeId = "campaignStartDate";
                    break;
                case SearchConditionType.CAMPAIGN_YOSAN:
                    typeId = "campaignYosan";
                    break;
                case SearchConditionType.CriterionMaxCpc:
                    typeId = "criterionMaxCpc";
                    break;
                case SearchConditionType.KeywordId:
                    typeId = "criterionId";
                    break;
                case SearchConditionType.KeywordText:
                    typeId = "criterionText";
                    break;
                case SearchConditionType.DestinationUrl:
                    typeId = "criterionDestinationUrl";
                    break;
                case SearchConditionType.DisplayUrl:
                    typeId = "adDisplayUrl";
                    break;
                case SearchConditionType.AdUrl:
                    typeId = "adurl";
                    break;
                default:
                    break;
            }
            return typeId;

        }

        /// <summary>
        /// 自由項目条件をindexに分ける
        /// </summary>
        /// <param name="operatorn"></param>
        /// <returns></returns>
        public string getFreeItemOperatorId(ComparingOperator operatorn, bool numFlg)
        {

            // Operators with no case below return an empty string.
            string operatorId = string.Empty;

            // 密結合対応
            // The ids are those of the condition combos (ComboCollectiveSearchCharWhere/NumWhere),
            // the inverse of SS03_3's id-to-operator mapping; EQUAL is "8" in both combos.
            switch (operatorn)
            {
                case ComparingOperator.CONTAINS_PART:
                    operatorId = "1";
                    break;

                case ComparingOperator.CONTAINS_ALL:
                    operatorId = "2";
                    break;

                case ComparingOperator.NOT_CONTAINS:
                    operatorId = "3";
                    break;

                case ComparingOperator.GREATER_THAN_EQUAL:
                    operatorId = "4";
                    break;

                case ComparingOperator.GREATER_THAN:
                    operatorId = "5";
                    break;

                case ComparingOperator.LESS_THAN:
                    operatorId = "6";
                    break;

                case ComparingOperator.LESS_THAN_EQUAL:
                    operatorId = "7";
                    break;

                case ComparingOperator.EQUAL:
                    operatorId = "8";
                    break;

                case ComparingOperator.NOT_EQUAL:
                    operatorId = "9";
                    break;
                default:
                    break;

            }
            return operatorId;
        }

        internal void closeForm()
        {
            // Must be called only while ss03_3 is set; the field is cleared after disposing.
            ss03_3.Dispose();
            ss03_3 = null;
        }

    }
}
