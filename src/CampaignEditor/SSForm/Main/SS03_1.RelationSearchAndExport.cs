/*
 * Turns clicks on relation-count cells into a search on another tab, and runs CSV export and the
 * report window. A count click reads the selected row ids from the active grid and builds a query
 * from them. The query is stored as the search condition, and the tab showing the related records
 * is then selected. CSV export runs three modal dialogs in a row: settings, progress, then result.
 * Each later dialog opens only if the one before it reported success. Per-entity toolbar exports
 * go through one helper that exports with the core's current search condition.
 */
#pragma warning disable 0108

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

using CampaignEditor;
using CampaignEditor.Common;
using CampaignEditor.SSForm;
using CampaignEditor.UserControl;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.LanlaDor;
using CampaignEditor.CSV;
using C1.Win.C1FlexGrid;
using CampaignEditor.Mediator;
using CampaignEditor.DBAccess.Common;

using CampaignEditor.SSForm.Main;
using CampaignEditor.SSForm.Report;
using CampaignEditor.UserControl.Basic;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using ResultCode = CampaignEditor.LanlaDor.ResultCode;

namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_1 : BaseForm
    {
        /// <summary>
        /// 関連件数から検索条件を設定し、対応するタブへ切り替えます。
        /// </summary>
        /// <param name="addSearchCondition">追加する検索条件</param>
        /// <param name="isCampaign">キャンペーンレベルの場合 true</param>
        private void DoRelationSearch(string addSearchCondition,
            bool isCampaign = false)
        {
            // The tab type is read from the main docking tab before switching, so it describes the
            // tab whose count was clicked, not the destination.
            CampaignEditor.DBAccess.DTO.ComponentType tabType = (ComponentType)core.GetComponentType(
                this.MainDockingTab);

            string searchColName = string.Empty;
            string searchIdColName = string.Empty;

            // Types not listed leave both column names empty, so the query is built with an empty
            // keyword and a lookup on an empty id column.
            switch (tabType)
            {
                // [関連]-[広告表示オプション]
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                case ComponentType.FEEDITEM_RELATION_PHONE:
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    searchColName = core.getFreeItemTypeName(SearchConditionType.AdOption);
                    searchIdColName = "feedItemId";
                    break;

                // [関連]-[リターゲティングリスト]
                case ComponentType.CAMPAIGN_RETARGETING_RELATION:
                case ComponentType.AD_GROUP_RETARGETING_RELATION:
                    searchColName = core.getFreeItemTypeName(SearchConditionType.Target);
                    searchIdColName = "targetListId";
                    break;

                // [関連]-[入札戦略]
                case ComponentType.BIDDING_STRATEGY:
                    searchColName = core.getFreeItemTypeName(SearchConditionType.BiddingStrategyFlag);
                    searchIdColName = "biddingStrategyId";
                    break;

                // [関連]-[共有リスト]
                case ComponentType.SharedCriterionCampaign:
                case ComponentType.SHARED_CRITERION:
                    searchColName = core.getFreeItemTypeName(SearchConditionType.CampaignSharedSet);
                    searchIdColName = "sharedListId";
                    break;
            }

            // Ids come from the selected rows of the active grid, read from its cached list by the
            // id column chosen above.
            var grid = this.ActiveGrid;
            // With no selected ids GetQuery returns an empty string, and the condition becomes a
            // space followed by the extra condition. For example, ids [12, 34] give `name = ("12",
            // "34") extra`.
            var searchString = GetQuery(
                                    searchColName,
                                    core.GetSelectedIdList(grid.FlexGrid, grid.GetCacheList().IdList, grid.GetCacheList(), searchIdColName),
                                    MAX_SEARCH_BOX)
                                + " " + addSearchCondition;

            // The new condition is applied and tree restore data is cleared before the tab switch,
            // so the destination tab is shown under the new condition.
            this.SetConditionAndConfirm(searchString);

            core.clearTreeRestoreData();
            // isCampaign only changes the destination for bidding strategy and shared criterion;
            // the other types ignore it.
            this.SwitchDockingTab(tabType, isCampaign);
        }

        /// <summary>
        /// Dockingタブと対応するタブを開く
        /// </summary>
        /// <param name="componentType"></param>
        /// <param name="isCampaign"></param>
        public void SwitchDockingTab(CampaignEditor.DBAccess.DTO.ComponentType componentType, bool isCampaign)
        {
            // A relation tab type is mapped to the main tab plus, where there is one, the inner
            // docking tab. Types not listed leave the selection unchanged.
            switch (componentType)
            {
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    this.MainDockingTab.SelectedTab = this.tabAdOptionRelation;
                    this.c1DockingTabAdOptionRel.SelectedTab = this.tabAdOptionRelQuickLink;
                    break;
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    this.MainDockingTab.SelectedTab = this.tabAdOptionRelation;
                    this.c1DockingTabAdOptionRel.SelectedTab = this.tabAdOptionRelTelNo;
                    break;
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    this.MainDockingTab.SelectedTab = this.tabAdOptionRelation;
                    this.c1DockingTabAdOptionRel.SelectedTab = this.tabAdOptionRelCalloutText;
                    break;
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    this.MainDockingTab.SelectedTab = this.tabAdOptionRelation;
                    this.c1DockingTabAdOptionRel.SelectedTab = this.tabAdOptionRelStructuredSnippet;
                    break;
                case ComponentType.CAMPAIGN_RETARGETING_RELATION:
                case ComponentType.AD_GROUP_RETARGETING_RELATION:
                    this.MainDockingTab.SelectedTab = this.tabTarget;
                    this.c1DockingTabTarget.SelectedTab = this.tabRetargetingRelation;
                    break;
                case ComponentType.BIDDING_STRATEGY:
                    // Bidding strategy has no inner tab. Campaign level opens the campaign tab,
                    // and anything else opens the ad group tab.
                    if (isCampaign)
                    {
                        this.MainDockingTab.SelectedTab = this.tabCampaign_Target_AdOption;
                    }
                    else
                    {
                        this.MainDockingTab.SelectedTab = this.tabAdGroupAndAdOption;
                    }
                    break;
                case ComponentType.SharedCriterionCampaign:
                case ComponentType.SHARED_CRITERION:
                    // Both shared criterion types share one mapping, and isCampaign alone picks
                    // the campaign shared-set tab or the shared criterion tab.
                    if (isCampaign)
                    {
                        this.MainDockingTab.SelectedTab = this.tabCriterionAndNegative;
                        this.c1DockingTabKeyword.SelectedTab = this.tabCampaignSharedSet;
                    }
                    else
                    {
                        this.MainDockingTab.SelectedTab = this.tabAdOption;
                        this.c1DockingTabAdOption.SelectedTab = this.tabSharedCriterion;
                    }
                    break;
            }
        }

        /// <summary>
        /// 検索クエリを作成する
        /// </summary>
        /// <param name="strKeyWord"></param>
        /// <param name="idList"></param>
        /// <param name="searchIdCountMax"></param>
        /// <returns></returns>
        private string GetQuery(string strKeyWord, List<long> idList, int searchIdCountMax)
        {
            // Null and empty lists both give an empty string, so a search with nothing selected
            // adds no id condition.
            if (idList == null || !idList.Any())
            {
                return string.Empty;
            }

            if (idList.Count == 1)
            {
                // One id gives an unquoted equality, for example `name = 12`. Two or more use the
                // quoted list form.
                return GetSingleQuery(strKeyWord, idList[0]);
            }
            else
            {
                return GetMultipleQuery(strKeyWord, idList, searchIdCountMax);
            }
        }

        /// <summary>
        /// 検索クエリを作成する
        /// １件
        /// </summary>
        /// <param name="strKeyWord"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetSingleQuery(string strKeyWord, long id)
        {
            // The id is written as a bare number, while GetMultipleQuery quotes every id.
            return string.Format("{0} = {1}", strKeyWord, id);
        }

        /// <summary>
        /// 検索クエリを作成する
        /// 複数件
        /// </summary>
        /// <param name="strKeyWord"></param>
        /// <param name="idList"></param>
        /// <param name="searchIdCountMax"></param>
        /// <returns></returns>
        private static string GetMultipleQuery(
            string strKeyWord, List<long> idList, int searchIdCountMax)
        {
            var builder = new System.Text.StringBuilder();
            int cnt = 0;
            
            builder.Append(strKeyWord + " = (");
            foreach (var attr in idList)
            {
                // Ids past searchIdCountMax are dropped, not rejected. With max 2 and ids [5, 7,
                // 9], the result is `name = ("5", "7")`.
                if (cnt >= searchIdCountMax) break;
                // A separator is written before every id except the first, so the list never
                // starts or ends with a comma.
                if (cnt > 0) builder.Append(", ");
                builder.Append(string.Format("\"{0}\"", attr));
                ++cnt;
            }
            builder.Append(")");
            return builder.ToString();
        }


        /// <summary>
        /// [関連]-[リターゲティングリストタブ]-[キャンペーン]件数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RelationCampaignCountClicked(object sender, EventArgs e)
        {
            // 起動条件検索設定
            var campaignString = GetRelationCountSearchString(true);

            // No isCampaign flag is passed, so this count uses the default tab mapping for its
            // relation type.
            DoRelationSearch(campaignString);
        }

        /// <summary>
        /// [関連]-[リターゲティングリストタブ]-[広告グループ]件数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RelationAdGroupCountClicked(object sender, EventArgs e)
        {
            // 起動条件検索設定
            var targetString = GetRelationCountSearchString(false);
            // Uses the same level condition as the campaign count, but with the prefix used for
            // non-campaign levels.
            DoRelationSearch(targetString);
            
        }

        private string GetRelationCountSearchString(bool isCampaignLevel)
        {
            // The column name comes from the core's free-item type names, and the value from the
            // code master's display text, so both follow the configured labels, not literals.
            var levelName = core.getFreeItemTypeName(
                SearchConditionType.TargetListRelationStatus);
            var levelValue = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(
                "Constant",
                "CampaignLevel");

            string notExpr = string.Empty;
            if (!isCampaignLevel)
            {
                // Only the non-campaign level gets the "-" prefix. For example, campaign gives
                // `name="value"` and ad group gives `-name="value"`.
                notExpr = "-";
            }
            string equMark = "=";
            return notExpr + levelName + equMark + "\"" + levelValue + "\"";
        }

        /// <summary>
        /// [関連]-[入札戦略]-[対象キャンペーン]件数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BiddingStrategyTargetCampaignClicked(object sender, EventArgs e)
        {
            // No extra condition is needed; passing true sends bidding strategy to the campaign
            // tab.
            DoRelationSearch(string.Empty, true);
        }

        /// <summary>
        /// [関連]-[入札戦略]-[対象広告グループ]件数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BiddingStrategyTargetAdGroupClicked(object sender, EventArgs e)
        {
            // The default isCampaign of false sends bidding strategy to the ad group tab.
            DoRelationSearch(string.Empty);
        }

        /// <summary>
        /// 【関連】-【広告表示オプション】-【キャンペーンレベル】件数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SharedCriterionCampaignCountClicked(object sender, EventArgs e)
        {
            // Passing true opens the campaign shared-set tab under the keyword tab.
            DoRelationSearch(string.Empty, true);
        }
        /// <summary>
        /// 【関連】-【広告表示オプション】-【広告グループレベル】件数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SharedCriterionCountClicked(object sender, EventArgs e)
        {
            // False opens the shared criterion tab under the ad option tab.
            DoRelationSearch(string.Empty);
        }

        /// <summary>
        /// [関連]-[広告表示オプション]-[不備件数]クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LinkWorningClicked(object sender, EventArgs e)
        {
            // The tab type is read before the main tab changes below, so it is still the relation
            // tab that was clicked.
            var componentType = (ComponentType)core.GetComponentType(this.MainDockingTab);
            var tabType = ComponentType.ALL;
            var grid = ActiveGrid.FlexGrid;
            // The clicked row's id column holds the relation row id. The core maps it to the feed
            // item row the error grid refers to.
            long? relationId = (long?)grid[grid.Row, "id"];
            long feedItemId = core.GetFeedItemRowIdByRelationRowId(relationId.Value);

            // Every feed item relation type lands on the ad option tab; the switch below only
            // picks its inner tab.
            this.MainDockingTab.SelectedTab = this.tabAdOption;

            switch (componentType)
            {
                // 広告オプション　クイックリンク
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    this.c1DockingTabAdOption.SelectedTab = this.tabAdOptionQuickLink;
                    tabType = ComponentType.FEEDITEM_QUICKLINK;
                    break;

                // 広告オプション　電話番号
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    this.c1DockingTabAdOption.SelectedTab = this.tabAdOptionTelNo;
                    tabType = ComponentType.FEEDITEM_PHONE;
                    break;

                // 広告オプション　追加テキスト
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    this.c1DockingTabAdOption.SelectedTab = this.tabAdOptionCalloutText;
                    tabType = ComponentType.FEEDITEM_CALLOUTTEXT;
                    break;

                // 広告オプション　構造化スニペット
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    this.c1DockingTabAdOption.SelectedTab = this.tabAdOptionStructuredSnippet;
                    tabType = ComponentType.FEEDITEM_STRUCTURED_SNIPPET;
                    break;
            }

            // tabType stays ALL when the relation type is not one of the four listed, and focus is
            // then set without an inner tab being chosen.
            ErrorGridFocusSet(tabType, feedItemId, string.Empty, true);
        }

        /// <summary>
        /// CSVエクスポート機能メニュー:メインメニューをクリック時に呼び出されます。
        /// </summary>
        /// <param name="sender">myEventSender</param>
        /// <param name="e">EventArgs</param>
        private void menuExportCSV_Click(object sender, EventArgs e)
        {
            //同期中ならメッセージを表示して処理を行わない
            if (AccountInformation.IsSynchronizing)
            {
                // Export is refused outright during any synchronization, not only the current
                // account's.
                core.Message("Message", "W0166", this,
                                MessageBoxButtons.OK, 0);
                return;
            }

            // バンドリングキューに滞留しているデータがある場合は処理せずに終了
            // ※ここでFlushに失敗することがあるが、ベストエフォートで基本同期処理で回収されやすくするためにここでのリトライは行わない
            CampaignEditor.DBAccess.Data.DBAccess.validBundlingQueue.Flush(false);

            //ツリー情報を取得してから、CSV出力フォームへ渡す
            var gridItem = accountTree.Rows[accountTree.Row][0] as CampaignEditor.DBAccess.DTO.GridTreeItemDto;

            // The settings dialog needs both the core and the selected tree item, and
            // InitializeContext must run before ShowDialog.
            var csvExport = new CampaignEditor.SSForm.CSV.frmCsvExport();

            csvExport.InitializeContext(core, gridItem);
            csvExport.ShowDialog(this);

            // Any result other than SUCCESS, such as closing the settings dialog, ends the export
            // without a message.
            if (csvExport.ExportResult == ResultCode.SUCCESS)
            {
                //ファイル出力プログレス画面を開く
                var csvExportProgress = new CampaignEditor.SSForm.CSV.frmCsvExportProgress(core,
                                            csvExport.CsvExportParameter);
                // The progress dialog receives the export parameters chosen in the settings
                // dialog, so both later dialogs describe the same export.
                csvExportProgress.ShowDialog(this);
                switch(csvExportProgress.ExportResult)
                {
                    case ResultCode.SUCCESS:
                        //ファイル出力結果画面を開く
                        var csvExportResult = new CampaignEditor.SSForm.CSV.frmCsvExportResult(core,
                            csvExport.CsvExportParameter);
                        csvExportResult.ShowDialog(this);
                        break;
                    // A cancelled export shows a warning, while other failures close silently.
                    case ResultCode.CANCEL:
                        core.Message("Message", "W0168", this, MessageBoxButtons.OK, 0);
                        break;
                    default:
                        break;
                }

            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // nullチェック
            if (reportForm == null || reportForm.IsDisposed)
            {
                // One report window is kept and reused. It is created again only if it was never
                // opened or has been disposed, for example after the user closed it.
                reportForm = new ReportsDownLoad(core);

                // Adding it to the form's components container disposes it along with this form.
                components.Add(reportForm);
            }
            else
            {
                // A reused window refreshes its account tree, so accounts added since it was first
                // opened appear.
                reportForm.redisplayAccountTree();
            }

            // フォーム表示
            reportForm.Show();
            // Activate brings a window that is already open to the front, because Show alone does
            // not.
            reportForm.Activate();
        }

        private void btnCsvImport_Click(object sender, System.EventArgs e)
        {
            // The toolbar import button shares the menu's import handler.
            this.menuCommonCSV_Click(sender, e);
        }

        /// <summary>
        /// CSVエクスポート機能ツールボタン:ツールメニューをクリック時に呼び出されます。
        /// </summary>
        /// <param name="sender">myEventSender</param>
        /// <param name="e">EventArgs</param>
        private void btnCsvExport_Click(object sender, System.EventArgs e)
        {
            // The toolbar button shares the menu handler, including the synchronization check and
            // the queue flush.
            this.menuExportCSV_Click(sender, e);
        }

        // Yahoo向け CSVエクスポート機能 Start(20130618)
        /// <summary>
        /// リターゲティングリット情報のCSVエクスポート
        /// [tool]ボタン
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        private void tsRetargetingRelationExport_Click(object sender, EventArgs e)
        {
            this.ExportEntities(ComponentType.RETARGETING_LIST);
        }

        /// <summary>
        /// リターゲティングリストルール情報の【CSVエクスポート】
        /// [tool]ボタン
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        private void btnExportRetargetingListRule_Click(object sender, EventArgs e)
        {
            this.ExportEntities(ComponentType.RETARGETING_LIST_RULE);
        }

        /// <summary>
        /// リターゲティングリスト論理式情報の【CSVエクスポート】
        /// [tool]ボタン
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        private void btnExportRetargetingListLogical_Click(object sender, EventArgs e)
        {
            this.ExportEntities(ComponentType.RETARGETING_LIST_LOGICAL);
        }

        /// <summary>
        /// CSVエクスポート機能
        /// Yahoo向け独自のエクスポート処理
        /// </summary>
        /// <param name="componentType">Component Type</param>
        private void ExportEntities(ComponentType componentType)
        {
            var exporter = new CampaignEditor.CSV.CsvExportEntities();
            // Exports use the core's current search condition, so the output follows the user's
            // active filter.
            if (exporter.Export(componentType,
                core.searchCondition) == ExportResult.FileAccessError)
            {
                // Only a file access error is reported; other export results give no feedback
                // here.
                core.Message("Message", "I0021", this, MessageBoxButtons.OK, 0);
            }
        }
        // Yahoo向け CSVエクスポート機能 End(20130618)

        /// <summary>
        /// 【広告オプション】-【クイックリンク】-【CSVエクスポート】ボタンクリック時イベント
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void tsAdOptionQuickLink_Export_Click(object sender, EventArgs e)
        {
            // The relation component type is exported, not the feed item type itself.
            this.ExportEntities(ComponentType.FEEDITEM_RELATION_QUICKLINK);
        }

        /// <summary>
        /// 【広告オプション】-【電話番号】-【電話番号】-【CSVエクスポート】ボタンクリック時イベント
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void tsAdOptionTelNo_Export_Click(object sender, EventArgs e)
        {
            this.ExportEntities(ComponentType.FEEDITEM_RELATION_PHONE);
        }

        /// <summary>
        /// 【広告オプション】-【追加テキスト】-【CSVエクスポート】ボタンクリック時イベント
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void tsAdOptionCalloutText_Export_Click(object sender, EventArgs e)
        {
            this.ExportEntities(ComponentType.FEEDITEM_RELATION_CALLOUTTEXT);
        }
    }
}
