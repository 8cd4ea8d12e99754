/*
 * Menu, toolbar and tab handlers for the main editing form, driven by the shared core object and
 * its per-component cache lists. The bulk lower-entity edit and CSV import dialogs run the same
 * loop: flush the validation bundling queue, read the selected account-tree item, show the dialog
 * modally, then refresh validation results, the account tree and the current tab, and repeat while
 * the dialog asks to be shown again. The replace handlers pick the current component's id list,
 * refuse modes that component does not support, and after an edit clear that component's cache and
 * rebind the active grid. Other handlers log out and restart, filter or unfilter the active grid
 * by disapproval reason, and count rows that are not deleted in an account database in batches of
 * at most 800 parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.Data;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Mediator;
using CampaignEditor.SSForm.Create;
using CampaignEditor.SSForm.CSV;
using CampaignEditor.SSForm.Search;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using ReplaceMode = CampaignEditor.ReplaceText.ReplaceCommon.ReplaceType;
using YceUpdater = DorvaNor.Update.SquirrelVersion.YceUpdater;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;




namespace CampaignEditor.SSForm.Main
{
  /// <summary>
  /// 全件一括編集
  /// 基本各グリッドのセル変更時処理で直ロジックを試みる。
  /// キャッシュを生成して操作し、内容を変更した際にキャッシュが反映されるが、
  /// 基本的にキャッシュにおいては最新化要求は出さず一元管理されるものと思って実装する。
  /// </summary>
  public partial class SS03_1 : BaseForm
  {
    /// <summary>
    /// 選択された除外オプション関連情報1件分の再描画
    /// 共通アカウント・リンクタブ
    /// </summary>
    /// <param name="ucFeedRelation_GridView">再描画対象</param>
    private void AdOptionFeedItemRelationGridRedraw(UcBasicGrid ucFeedRelation_GridView)
    {
      // Repainting is suspended while the binding is reset, and the finally block always resumes
      // it, even if the reset throws; otherwise the grid would stay frozen. The grid's DataSource
      // must be a BindingSource, because the explicit cast throws for any other type.
      ucFeedRelation_GridView.FlexGrid.BeginUpdate();
      try
      {
        ((BindingSource)ucFeedRelation_GridView.FlexGrid.DataSource).ResetBindings(false);
      }
      finally
      {
        ucFeedRelation_GridView.FlexGrid.EndUpdate();
      }
    }


    /// <summary>
    /// 一括編集ダイアログを開く
    /// </summary>
    /// <param name="componentType">一括編集ダイアログ内で生成する一括編集対象の階層</param>
    /// <param name="campLvMode">キャンペーン配下一括入力画面扱いとして扱う場合はTrueを指定</param>
    /// <param name="targetListType">呼出し元主画面のダイアログの種類</param>
    private void openMultipleLowerEntityEdit(ComponentType componentType, bool campLvMode = false, TargetListType targetListType = TargetListType.DEFAULT)
    {
      // Called with true before any dialog opens, as DoImport and DispReplace also do.
      IsNewLineEditGridMain(true);
      frmMultipleLowerEntityEdit frm;

      // Each pass builds a fresh dialog from the tree row that is selected at that moment, so a
      // redrawn tree on the previous pass feeds the next one.
      do
      {
        // 編集対象キャッシュ確定のため、キャッシュマージを実行する
        DBAccess.Data.DBAccess.validBundlingQueue.Flush(false);
        // Column 0 of the selected account-tree row; the 'as' cast yields null if that cell is not
        // a GridTreeItemDto, and the value goes to the dialog unchecked. The flush just above runs
        // first so the dialog sees merged cache contents.
        GridTreeItemDto current = this.accountTree.Rows[this.accountTree.Row][0] as GridTreeItemDto;

        // A new dialog instance is created on every pass, so no state from the previous pass
        // carries over except what the caches hold.
        frm = new frmMultipleLowerEntityEdit();
        frm.InitializeContext(core, current, componentType, campLvMode, targetListType);
        // Modal with this form as owner; control returns here only after the dialog closes.
        frm.ShowDialog(this);

        // キャンセル・閉じるボタンが押されたら即時閉じる
        if (!frm.IsFinished) return;

        // Reached only when the dialog reports IsFinished; cancel or close leaves the method above
        // without refreshing anything.
        CoreLogic.refreshValidResultDlgt(false, true);

        // アカウントツリーを再描画する
        core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus, flgAccountTree);
        // The tab is redrawn after the tree, and only this loop also updates the selection count;
        // DoImport does not call SetSelectCount.
        TabSelectedChanged(false, true);
        SetSelectCount();

        // 「入力を終了しますか？」←「いいえ」を選択した場合はフォームを継続する
      } while (frm.FlgShowAgain);
    }

    #region 各メニュー、ツールバー、タブのイベント処理

    /// <summary>
    /// ログアウト処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tsLogout_Click(object sender, EventArgs e)
    {
      // Application.Exit with CancelEventArgs asks every open form to close; if any form cancels,
      // Cancel is set, the application keeps running, and the method returns before any restart is
      // attempted.
      CancelEventArgs chkArgs = new CancelEventArgs();
      System.Windows.Forms.Application.Exit(chkArgs);
      if (chkArgs.Cancel) return;

      // 管理者モードはアップデート対象外
      if (!YceEnvironmentVariable.IsAdminYce)
      {
        // Restart with logout runs only outside admin mode, using the executable name held in the
        // startup properties.
        YceUpdater.RestartWithLogout(ApplicationService.Property.StartUp.ExeNameForRestart);
      }
    }

    /// <summary>
    /// 否認理由を検索処理
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsDisapprovalReason_Search_Click(object sender, EventArgs e)
    {
      // With an empty reason tree there is no selected row to read, so nothing happens.
      if (disapprovalReasonTree.Nodes.Length == 0) return;

      // ActiveGrid is read once, so the same grid is both checked against the list and given the
      // filter.
      UcBasicGrid activeGrid = ActiveGrid;
      // Only these eight tab grids take a disapproval-reason filter; with any other active grid
      // the click does nothing.
      if (activeGrid == UcCampaignTab_GridView ||
        activeGrid == UcAdGroupTab_GridView ||
        activeGrid == UcAdTab_GridView ||
        activeGrid == UcCriterionTab_GridView ||
        activeGrid == ucFeedItemLinkTab_GridView ||
        activeGrid == ucFeedItemTelTab_GridView ||
        activeGrid == ucFeedItemCalloutTextTab_GridView ||
        activeGrid == ucPageFeedTab_GridView)
      {
        // The reason code is always taken from a level-0 row. Selecting a child row filters by its
        // parent's code, so every child of one reason gives the same filter.
        Row row = disapprovalReasonTree.Rows[disapprovalReasonTree.Row];
        string reasonCode = string.Empty;
        // 親行
        if (row.Node.Level == 0)
        {
          reasonCode = (row[0] as DisapprovalReasonTreeItemDto).ReasonCode;
        }
        // 子行
        else
        {
          reasonCode = (row.Node.Parent.Row[0] as DisapprovalReasonTreeItemDto).ReasonCode;
        }

        // 否認理由CDが空白の場合は処理を抜ける
        if (string.IsNullOrEmpty(reasonCode)) return;

        // Reached only with a non-empty reason code; a parent row with an empty code ends the
        // method just above.
        activeGrid.SetDisapprovalReasonCodesFilter(reasonCode);
      }
    }

    /// <summary>
    /// 否認理由解除処理
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsDisapprovalReason_ClearFilter_Click(object sender, EventArgs e)
    {
      // Passing null for both arguments clears the filter. Unlike the search handler, this applies
      // to whichever grid is active, with no grid check and no tree check.
      ActiveGrid.SetErrorInfoFilter(null, null);
    }
    #endregion

    #region 設定系メニュー

    #region 共通一括CSVインポート
    /// <summary>
    /// 共通一括CSVインポート（メニューバー）
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void menuCommonCSV_Click(object sender, EventArgs e)
    {
      // The menu path uses the defaults: not a single-tab import, and the default component value.
      DoImport();
    }

    /// <summary>
    /// CSVインポートメインロジック
    /// </summary>
    /// <param name="isSingleImport">個別CSV取込タブからの呼出か</param>
    /// <param name="targetComponent">対象コンポーネント</param>
    private void DoImport(bool isSingleImport = false, ComponentType targetComponent = default(ComponentType))
    {
      // Sync処理中は起動できない
      if (AccountInformation.IsSynchronizing)
      {
        // While an account synchronization is running, the import dialog is refused with message
        // W0024 before any state changes, including the call to IsNewLineEditGridMain.
        core.Message("Message", "W0024", this, MessageBoxButtons.OK);
        return;
      }

      IsNewLineEditGridMain(true);
      frmCsvImport frm;
      // Same flush, show, refresh and repeat loop as openMultipleLowerEntityEdit; FlgShowAgain
      // decides whether the dialog reopens.
      do
      {
        // 編集対象キャッシュ確定のため、キャッシュマージを実行する
        DBAccess.Data.DBAccess.validBundlingQueue.Flush(false);
        GridTreeItemDto current = this.accountTree.Rows[this.accountTree.Row][0] as GridTreeItemDto;

        frm = new frmCsvImport();
        // isSingleImport and targetComponent pass through unchanged, so the single-import tab can
        // limit the dialog to one component.
        frm.InitializeContext(core, current, isSingleImport, targetComponent);
        frm.ShowDialog(this);

        // キャンセル・閉じるボタンが押されたら即時閉じる
        if (!frm.IsFinished) return;

        CoreLogic.refreshValidResultDlgt(false, true);

        // アカウントツリーを再描画する
        core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus, flgAccountTree);
        TabSelectedChanged(false, true);

        // 入力を終了しますか？←「いいえ」を選択した場合はフォームを継続する
      } while (frm.FlgShowAgain);
    }
    #endregion

    #region テキストの置換
    /// <summary>
    /// テキスト置換
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsmReplace_Click(object sender, EventArgs e)
    {
      // Each menu handler below only picks the ReplaceMode; component checks and cache handling
      // all live in DispReplace.
      DispReplace(ReplaceMode.ReplaceText);
    }

    /// <summary>
    /// テキスト追加
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsmReplaceAdd_Click(object sender, EventArgs e)
    {
      DispReplace(ReplaceMode.AppendText);
    }

    /// <summary>
    /// 入札額の変更
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsmReplaceCpc_Click(object sender, EventArgs e)
    {
      DispReplace(ReplaceMode.ChangeBids);
    }

    /// <summary>
    /// 標準入札額の変更
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsmReplaceStandard_Click(object sender, EventArgs e)
    {
      DispReplace(ReplaceMode.StandardBids);
    }

    /// <summary>
    /// マルチデバイス入札額の変更
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsmReplaceMulti_Click(object sender, EventArgs e)
    {
      DispReplace(ReplaceMode.MultiBids);
    }

    /// <summary>
    /// テキスト置換ダイアログ呼出しイベント
    /// </summary>
    /// <param name="mode">置換の種類</param>
    private void DispReplace(ReplaceMode mode)
    {
      IsNewLineEditGridMain(true);
      System.Collections.Generic.IList<long> ids;
      // Picks the id list for the current component and filters out unsupported modes. CAMPAIGN
      // accepts every mode; ADGROUP rejects only StandardBids; KEYWORD allows ChangeBids but not
      // MultiBids or StandardBids; FEEDITEM_PHONE also rejects AppendText; the remaining listed
      // components reject the three bid modes. Any unlisted component, such as RETARGETING_LIST,
      // returns without a dialog.
      switch (CurrentComponent)
      {
        case ComponentType.CAMPAIGN:        ids = core.campaignCacheList.IdList; break;
        case ComponentType.ADGROUP:
          if (mode == ReplaceMode.StandardBids)
            // 広告グループの場合は標準の場合は検索処理を行わない
            return;
          ids = core.adGroupCacheList.IdList;
          break;
        case ComponentType.AD:
          if (mode == ReplaceMode.ChangeBids || mode == ReplaceMode.MultiBids ||
              mode == ReplaceMode.StandardBids)
            // 広告の場合は入札額の場合は検索処理を行わない
            return;
          ids = core.adGroupAdCacheList.IdList;
          break;
        case ComponentType.KEYWORD:
          if (mode == ReplaceMode.MultiBids || mode == ReplaceMode.StandardBids)
            // キーワードの場合はマルチ入札額の場合は検索処理を行わない
            return;
          ids = core.adGroupCriterionCacheList.IdList;
          break;
        case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
        // Campaign-level and ad-group-level negative keywords share campaignCriterionCacheList,
        // both here and in the cache clearing below.
        case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
          if (mode == ReplaceMode.ChangeBids || mode == ReplaceMode.MultiBids ||
              mode == ReplaceMode.StandardBids)
            // キャンペーン除外キーワードの場合は入札額の場合は検索処理を行わない
            return;
          ids = core.campaignCriterionCacheList.IdList;
          break;
        case ComponentType.FEEDITEM_PHONE:
          if (mode == ReplaceMode.ChangeBids || mode == ReplaceMode.MultiBids ||
              mode == ReplaceMode.AppendText || mode == ReplaceMode.StandardBids)
            // Telの場合は入札額、テキスト追加の場合は検索処理を行わない
            return;
          ids = core.callExtensionCacheList.IdList;
          break;
        case ComponentType.FEEDITEM_QUICKLINK:
          if (mode == ReplaceMode.ChangeBids || mode == ReplaceMode.MultiBids ||
              mode == ReplaceMode.StandardBids)
            // クイックリンクの場合は入札額の場合は検索処理を行わない
            return;
          ids = core.quickLinkCacheList.IdList;
          break;
        case ComponentType.FEEDITEM_CALLOUTTEXT:
          if (mode == ReplaceMode.ChangeBids || mode == ReplaceMode.MultiBids ||
              mode == ReplaceMode.StandardBids)
            // 宣伝文句の場合は入札額の場合は検索処理を行わない
            return;
          ids = core.calloutTextCacheList.IdList;
          break;
        case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
          if (mode == ReplaceMode.ChangeBids || mode == ReplaceMode.MultiBids ||
              mode == ReplaceMode.StandardBids)
            // 構造化スニペットの場合は入札額の場合は検索処理を行わない
            return;
          ids = core.structuredSnippetCacheList.IdList;
          break;
        case ComponentType.ACCOUNT_SHARED:
          if (mode == ReplaceMode.ChangeBids || mode == ReplaceMode.MultiBids ||
              mode == ReplaceMode.StandardBids)
            // 共通アカウントの場合は入札額の場合は検索処理を行わない
            return;
          ids = core.accountSharedCacheList.IdList;
          break;
        case ComponentType.SHARED_CRITERION:
          if (mode == ReplaceMode.ChangeBids || mode == ReplaceMode.MultiBids ||
              mode == ReplaceMode.StandardBids)
            // 共有除外キーワードの場合は入札額の場合は検索処理を行わない
            return;
          ids = core.sharedCriterionCacheList.IdList;
          break;
        case ComponentType.LABEL:
          if (mode == ReplaceMode.ChangeBids || mode == ReplaceMode.MultiBids ||
              mode == ReplaceMode.StandardBids)
            // ラベルの場合は入札額の場合は検索処理を行わない
            return;
          ids = core.labelCacheList.IdList;
          break;
        default:
          return;
      }

      // An empty id list shows no dialog and leaves the grid untouched.
      if (ids.Count == 0) return;

      // The using block disposes the dialog once it closes; no owner is passed to ShowDialog here.
      using(var frm = new frmReplace(core, ids, mode))
      {
        frm.ShowDialog();
      }

      // テキストの置換の変更内容をgridに反映させる
      if (core.dbEditFlg)
      {
        // キャッシュ差分削除からの画面再描画処理
        CoreLogic.refreshValidResultDlgt(false, true);
        // Every component that reaches this point matches one of these cases, because the first
        // switch returns for all others. The paste error bits are therefore always cleared after
        // an edit; the null-conditional call allows the dictionary to be absent.
        switch (CurrentComponent)
        {
          case ComponentType.CAMPAIGN:
          case ComponentType.ADGROUP:
          case ComponentType.AD:
          case ComponentType.KEYWORD:
          case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
          case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
          case ComponentType.FEEDITEM_QUICKLINK:
          case ComponentType.FEEDITEM_PHONE:
          case ComponentType.ACCOUNT_SHARED:
          case ComponentType.SHARED_CRITERION:
          case ComponentType.FEEDITEM_CALLOUTTEXT:
          case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
          case ComponentType.LABEL:
            core.dicPasteErrBitsForTab?.Clear();
            break;
        }

        // Only the current component's cache is cleared, and the active grid's BindingSource is
        // rebound after the switch, so the grid reloads rows that reflect the replacement. Both
        // negative keyword types clear the same list.
        switch (CurrentComponent)
        {
          // キャッシュを削除
          case ComponentType.CAMPAIGN:
            core.campaignCacheList.ClearCache(false);
            break;
          case ComponentType.ADGROUP:
            core.adGroupCacheList.ClearCache(false);
            break;
          case ComponentType.AD:
            core.adGroupAdCacheList.ClearCache(false);
            break;
          case ComponentType.KEYWORD:
            core.adGroupCriterionCacheList.ClearCache(false);
            break;
          case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
          case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
            core.campaignCriterionCacheList.ClearCache(false);
            break;
          case ComponentType.FEEDITEM_PHONE:
            core.callExtensionCacheList.ClearCache(false);
            break;
          case ComponentType.FEEDITEM_QUICKLINK:
            core.quickLinkCacheList.ClearCache(false);
            break;
          case ComponentType.FEEDITEM_CALLOUTTEXT:
            core.calloutTextCacheList.ClearCache(false);
            break;
          case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
            core.structuredSnippetCacheList.ClearCache(false);
            break;
          case ComponentType.ACCOUNT_SHARED:
            core.accountSharedCacheList.ClearCache(false);
            break;
          case ComponentType.SHARED_CRITERION:
            core.sharedCriterionCacheList.ClearCache(false);
            break;
          case ComponentType.LABEL:
            core.labelCacheList.ClearCache(false);
            break;
        }
        (ActiveGrid.FlexGrid.DataSource as BindingSource).ResetBindings(false);
      }
    }
    #endregion

    #region Sheet一括設定

    /// <summary>
    /// 停止中削除取得20件以下・入力行作成処理確認用
    /// </summary>
    /// <param name="accountId">アカウントID</param>
    /// <param name="table">対象テーブル名（共通アカウントは "FeedItemEntities"）</param>
    /// <param name="whereCol">絞込対象カラム名（共通アカウントは "id"）</param>
    /// <param name="whereValue">取得時は実際に検索対象となるIdListを入力</param>
    /// <returns>0:正常、2:異常</returns>
    public int getEntityShapeBy800Line(long accountId, string table, string whereCol, List<long> whereValue)
    {
      // The command gets at most 800 placeholders. For 1,950 ids it runs three batches of 800, 800
      // and 350, and the last batch sets the 450 unused parameters to null. An empty list runs no
      // query, cnt stays 0, and the result is 2.
      int size = Math.Min(800, whereValue.Count);
      int cnt = 0;

      // SQL文を生成
      using (var connection = SSDbConnection.CreateConnection(accountId))
      {
      // Each call opens its own connection to the database of the given account, and the using
      // blocks close it on every return path, including the early return inside the loop.
      connection.Open();
      using (SQLiteCommand command = connection.CreateCommand())
      {
        // 取得カラム：shape
        command.CommandText = string.Format("SELECT shape FROM {1} WHERE {2} IN ({0});",
            string.Join(",", Enumerable.Repeat("?", size).ToArray()), table, whereCol);
        // The table and column names go into the SQL text through string.Format, while the ids are
        // bound as Int64 parameters, one per placeholder.
        for (int i = 0; i < size; i++)
          command.Parameters.Add(new SQLiteParameter(System.Data.DbType.Int64));

        // 配列化したIDをDB検索SQLに代入する
        for (int offset = 0; offset < whereValue.Count;)
        {
          // The batch size is the smaller of the parameter count and the ids left. For example,
          // with 1,950 ids and offset 1,600, this gives 350.
          int effectiveParamCount = Math.Min(command.Parameters.Count, whereValue.Count - offset);
          int j = 0;
          for (j = 0; j < effectiveParamCount; j++)
            command.Parameters[j].Value = whereValue[offset + j];
          // j equals effectiveParamCount here, so offset moves by exactly the number of ids bound
          // in this batch.
          offset += j;
          // Leftover parameters are set to null; an IN comparison with NULL matches no row, so ids
          // from the previous batch are not counted twice.
          for (; j < command.Parameters.Count; j++)
            command.Parameters[j].Value = null;

          using (var reader = command.ExecuteReader())
          while (reader.Read())
          {
            // shape is read as a 16-bit integer, and rows in the DELETE state are not counted;
            // every other shape counts.
            if (reader.GetInt16(0) != (short)DBAccess.AccountDbDataSet.ShapeType.DELETE)
            {
              cnt++;

              // 規定件数より多い場合
              if (cnt > MAX_SEARCH_BOX)
              {
                // As soon as the count passes MAX_SEARCH_BOX, 2 is returned without reading the
                // rest of the batch or running later batches.
                return 2;
              }
            }
          }
        }
      }
      }

      // 指定件数以下だった場合
      if (0 < cnt && cnt <= MAX_SEARCH_BOX)
      {
        // 0 is returned only for a count from 1 up to MAX_SEARCH_BOX. A count of zero, such as
        // when every match is deleted or nothing matches, falls through and returns 2.
        return 0;
      }
      return 2;
    }
    #endregion
    #endregion

    #region 一括編集展開メニュー

    #region 除外オプション／配下テキストパターン一括入力展開
    /// <summary>
    /// 配下テキストパターン一括入力を開く
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void btnMultipleLowerAdOptionQuickLink_Click(object sender, EventArgs e)
    {
      // Opens the lower-entity editor for quick links at the default level and list type.
      openMultipleLowerEntityEdit(ComponentType.FEEDITEM_QUICKLINK);
    }

    /// <summary>
    /// 配下Tel一括入力を開く
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void btnMultipleLowerAdOptionPhone_Click(object sender, EventArgs e)
    {
      // Same as the quick-link handler, for phone feed items.
      openMultipleLowerEntityEdit(ComponentType.FEEDITEM_PHONE);
    }
    #endregion

    #region キャンペーン除外配下のリストルール入力／論理演算式入力

    /// <summary>
    /// キャンペーン除外配下のリストルールを開く
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsmMultipleLowerRetargetingList_AddRule_Click(object sender, EventArgs e)
    {
      // Both retargeting-list handlers use the same component and differ only in list type: RULE
      // here, LOGICAL in the next handler.
      openMultipleLowerEntityEdit(ComponentType.RETARGETING_LIST, false, TargetListType.RULE);
    }

    /// <summary>
    /// キャンペーン除外配下の論理演算式1行モードを開く
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsmMultipleLowerRetargetingList_AddLogical_Click(object sender, EventArgs e)
    {
      // LOGICAL list type, with campLvMode left false.
      openMultipleLowerEntityEdit(ComponentType.RETARGETING_LIST, false, TargetListType.LOGICAL);
    }

    #endregion

    #region ラベル一括入力展開
    /// <summary>
    /// ラベル一括入力を開く
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void btnMultipleLowerLabel_Click(object sender, EventArgs e)
    {
      // Label bulk input uses the default level and list type.
      openMultipleLowerEntityEdit(ComponentType.LABEL);
    }
    #endregion

    #region 除外オプションリンク紐づけ一括入力展開（キャンペーン配下一括入力を除く）

    #region キャンペーン配下一括入力を開く
    /// <summary>
    /// キャンペーン配下一括入力|除外オプションリンク紐づけ一括入力【クイックリンク】を開く
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsmMultipleLowerAdOptionRelQuickLink_ToCampaign_Click(object sender, EventArgs e)
    {
      // キャンペーン配下一括入力画面はキャンペーンモードでの展開
      openMultipleLowerEntityEdit(ComponentType.FEEDITEM_RELATION_QUICKLINK, true);
    }
    #endregion

    #region 広告グループ配下一括入力を開く
    /// <summary>
    /// 広告グループ配下一括入力|除外オプションリンク紐づけ一括入力【クイックリンク】を開く
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsmMultipleLowerAdOptionRelQuickLink_ToAddGroup_Click(object sender, EventArgs e)
    {
      // Leaving campLvMode false opens the same relation editor as the campaign-level handler
      // above, but at ad-group level.
      openMultipleLowerEntityEdit(ComponentType.FEEDITEM_RELATION_QUICKLINK);
    }
    #endregion

    #region キャンペーン配下一括入力を開く
    /// <summary>
    /// キャンペーン配下一括入力|除外オプションリンク紐づけ一括入力【電話番号】を開く
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsmMultipleLowerAdOptionRelPhone_ToCampaign_Click(object sender, EventArgs e)
    {
      // キャンペーン配下一括入力画面はキャンペーンモードでの展開
      openMultipleLowerEntityEdit(ComponentType.FEEDITEM_RELATION_PHONE, true);
    }
    #endregion

    #region 広告グループ配下一括入力を開く
    /// <summary>
    /// 広告グループ配下一括入力|除外オプションリンク紐づけ一括入力【電話番号】を開く
    /// </summary>
    /// <param name="sender">イベント発行元オブジェクト</param>
    /// <param name="e">イベントデータ</param>
    private void tsmMultipleLowerAdOptionRelPhone_ToAddGroup_Click(object sender, EventArgs e)
    {
      // Phone relation editor at ad-group level, the counterpart of the campaign-mode handler that
      // passes true.
      openMultipleLowerEntityEdit(ComponentType.FEEDITEM_RELATION_PHONE);
    }
    #endregion

    #endregion

    #endregion
  }
}
