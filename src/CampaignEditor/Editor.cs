/*
 * Static shared state for the editor UI: it holds the main form and the account and feed-folder
 * tree grids, and turns the row selected in the visible tree into account, campaign, ad group and
 * feed-folder ids and names. SetMainForm, SetAccountTree and SetFeedFolderTree must run before the
 * selection properties or SetNowTreeType are read, because those dereference the stored references
 * without null checks. IsProcessing switches the cursor of the open forms,
 * IsTabRetargetingListSharedVisible caches one database lookup per account id, and
 * AddOperationLoggingBehavior walks a form's controls to register them for operation logging.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using CampaignEditor.SSForm.Main;
using C1.Win.C1FlexGrid;
using CampaignEditor.UserControl.Basic;
using CampaignEditor.UserControl.Main.Bottom;

namespace CampaignEditor
{
    internal static class Editor
    {
        /// <summary>
        /// Only the IsProcessing setter writes this flag, so the flag and the cursors of open forms
        /// change together.
        /// </summary>
        private static bool isProcessing = false;
        private static SS03_1 mainForm = null;
        private static C1FlexGrid accountTree = null;
        private static C1FlexGrid feedFolderTree = null;
        /// <summary>
        /// Chooses which tree CurrentAccountId and CurrentAccountName read; it starts as ACCOUNT,
        /// so the account tree is used until SetNowTreeType is called.
        /// </summary>
        private static TreeType nowTreeType = TreeType.ACCOUNT;
        

        /// <summary>
        /// Per account id, whether that account's database holds any retargeting list row with
        /// owner 1; an entry stays until RemoveDicRetargetingListShared drops it, so later database
        /// changes for that account are not seen before then.
        /// </summary>
        private static Dictionary<long, bool> dicRetargetingListShared = new Dictionary<long, bool>();

        /// <summary>
        /// A null list makes IsValidLargeAccount answer false for every id; matching is exact,
        /// case-sensitive string equality.
        /// </summary>
        public static string[] ValidLargeAccountIDList { get; set; }

        public static bool IsValidBizTool { get; set; }
        /// <summary>
        /// Get-only with an initializer, so it is true for the life of the process and cannot be
        /// switched off at runtime.
        /// </summary>
        public static bool IsValidDynamicAds { get; } = true;

        /// <summary>
        /// 差分ダウンロードモード
        /// </summary>
        public static bool IsDiffDownload => false;

        /// <summary>
        /// 拡張辞書から同期
        /// </summary>
        public static bool IsGetDictionaryService { get; set; }
        
        /// <summary>
        /// メイン画面の登録
        /// </summary>
        public static void SetMainForm(SS03_1 mainForm)
        {
            // Unlike the tree setters, this has no guard: a later call replaces the form that
            // ActiveGrid, ParentBrowseBottomPanel and CurrentComponent read from.
            Editor.mainForm = mainForm;
        }

        /// <summary>
        /// メイン画面
        /// </summary>
        public static SS03_1 MainForm
        {
            get
            {
                return mainForm;
            }
        }
        /// <summary>
        /// アクティブになっているグリッドの取得
        /// </summary>
        public static UcBasicGrid ActiveGrid
        {
            get 
            {
                // Forwards to the registered form, so reading this before SetMainForm throws
                // NullReferenceException.
                return mainForm.ActiveGrid;
            }
        }

        /// <summary>
        /// 親エンティティ一括設定パネルの取得
        /// </summary>
        public static UcParentEntity ParentBrowseBottomPanel
        {
            get
            {
                return mainForm.ucBtmEntitySetting;
            }
        }

        /// <summary>
        /// 選択口座IDの取得
        /// </summary>
        public static long CurrentAccountId
        {
            get
            {
                // The account id comes from whichever tree SetNowTreeType last made visible.
                if (nowTreeType == TreeType.ACCOUNT)
                {
                    // An empty grid has no current row to index, so 0 is returned, the same value
                    // used for any missing selection.
                    if (accountTree.Rows.Count == 0)
                    {
                        return 0;
                    }

                    // Column 0 of the current row holds the tree node; the as-cast turns any other
                    // cell content into null rather than throwing.
                    GridTreeItemDto item = accountTree.Rows[accountTree.Row][0] as GridTreeItemDto;

                    if (item == null)
                    {
                        return 0;
                    }

                    // The node's own AccountId is returned at every level, so no Parent walk is
                    // needed here, unlike CurrentAccountName.
                    return item.AccountId;
                }
                else
                {
                    if(feedFolderTree.Rows.Count == 0)
                    {
                        return 0;
                    }

                    GridTreeItemDto item = feedFolderTree.Rows[feedFolderTree.Row][0] as GridTreeItemDto;

                    if (item == null)
                    {
                        return 0;
                    }

                    return item.AccountId;
                }
            }
        }

        /// <summary>
        /// 選択口座名の取得
        /// </summary>
        public static string CurrentAccountName
        {
            get
            {
                // The name is taken from the account node above the selection: an account row
                // gives its own Text, a campaign row its Parent's, and an ad group row its
                // grandparent's; for example, selecting an ad group under campaign C under account
                // A yields A's Text.
                if (nowTreeType == TreeType.ACCOUNT)
                {
                    if (accountTree.Rows.Count == 0)
                    {
                        return null;
                    }

                    GridTreeItemDto item = accountTree.Rows[accountTree.Row][0] as GridTreeItemDto;

                    if (item == null)
                    {
                        return null;
                    }

                    if (item.IsAccount)
                    {
                        return item.Text;
                    }

                    if (item.IsCampaign)
                    {
                        return item.Parent.Text;
                    }

                    if (item.IsAdGroup)
                    {
                        return item.Parent.Parent.Text;
                    }
                }
                else
                {
                    // In the feed-folder tree only two levels are resolved: an account row gives
                    // its own Text and a feed-folder row its Parent's.
                    if (feedFolderTree.Rows.Count == 0)
                    {
                        return null;
                    }

                    GridTreeItemDto item = feedFolderTree.Rows[feedFolderTree.Row][0] as GridTreeItemDto;

                    if (item == null)
                    {
                        return null;
                    }

                    if (item.IsAccount)
                    {
                        return item.Text;
                    }

                    else if (item.IsFeedFolder)
                    {
                        return item.Parent.Text;
                    }
                }
                // Reached when the selected node is of a kind none of the checks above handles.
                return null;
            }
        }

        /// <summary>
        /// 選択キャンペーンIDの取得
        /// </summary>
        public static long CurrentCampaignId
        {
            get
            {
                // Always reads the account tree, whatever nowTreeType says, so the answer reflects
                // that tree's selection even while the feed-folder tree is shown.
                if (accountTree.Rows.Count == 0)
                {
                    return 0;
                }

                GridTreeItemDto item = accountTree.Rows[accountTree.Row][0] as GridTreeItemDto;

                if ((item == null) || item.IsAccount)
                {
                    return 0;
                }

                if (item.IsCampaign)
                {
                    return item.Id;
                }

                // An ad group yields its Parent's id only when that Parent exists and is a
                // campaign; otherwise the result is 0.
                if (item.IsAdGroup && item.Parent != null && item.Parent.IsCampaign)
                {
                    return item.Parent.Id;
                }
                return 0;
            }
        }


        /// <summary>
        /// 選択広告グループIDの取得
        /// </summary>
        public static long CurrentAdGroupId
        {
            // Only an ad group row gives a non-zero id; a selected campaign or account yields 0
            // here, not the id of any child ad group.
            get
            {
                if (accountTree.Rows.Count == 0)
                {
                    return 0;
                }

                GridTreeItemDto item = accountTree.Rows[accountTree.Row][0] as GridTreeItemDto;

                if ((item == null) || item.IsAccount)
                {
                    return 0;
                }

                if (item.IsAdGroup)
                {
                    return item.Id;
                }
                
                return 0;
            }
        }

        /// <summary>
        /// 選択フィードフォルダID取得
        /// </summary>
        public static long CurrentFeedFolderId
        {
            get
            {
                // Always reads the feed-folder tree, independent of nowTreeType.
                if (feedFolderTree.Rows.Count == 0)
                {
                    return 0;
                }

                GridTreeItemDto item = feedFolderTree.Rows[feedFolderTree.Row][0] as GridTreeItemDto;

                if ((item == null) || item.IsAccount)
                {
                    return 0;
                }

                if (item.IsFeedFolder)
                {
                    return item.Id;
                }

                return 0;
            }
        }

        /// <summary>
        /// 選択フィードフォルダ名取得
        /// </summary>
        public static string CurrentFeedFolderName
        {
            get
            {
                // Follows the same rules as CurrentFeedFolderId but returns the node's Text, and
                // null wherever that property returns 0.
                if (feedFolderTree.Rows.Count == 0)
                {
                    return null;
                }

                GridTreeItemDto item = feedFolderTree.Rows[feedFolderTree.Row][0] as GridTreeItemDto;

                if ((item == null) || item.IsAccount)
                {
                    return null;
                }

                if (item.IsFeedFolder)
                {
                    return item.Text;
                }

                return null;
            }
        }

        /// <summary>
        /// 現在開いているコンポーネント種別を取得
        /// </summary>
        public static ComponentType CurrentComponent
        {
            get
            {
                return mainForm.CurrentComponent;
            }
        }

        /// <summary>
        /// 口座ツリーを保持
        /// </summary>
        public static void SetAccountTree(C1FlexGrid accountTree)
        {
            // Each tree can be registered once; a second call throws InvalidOperationException
            // instead of replacing the grid that the selection properties read.
            if (Editor.accountTree != null)
            {
                throw new InvalidOperationException();
            }

            Editor.accountTree = accountTree;
        }

        /// <summary>
        /// 口座ツリーを保持して返す
        /// </summary>
        public static C1FlexGrid AccountTree
        {
            get
            {
                return accountTree;
            }
        }

        /// <summary>
        /// フィードフォルダツリーを保持
        /// </summary>
        public static void SetFeedFolderTree(C1FlexGrid feedFolderTree)
        {
            // Same single-registration rule as SetAccountTree, here for the feed-folder tree.
            if (Editor.feedFolderTree != null)
            {
                throw new InvalidOperationException();
            }

            Editor.feedFolderTree = feedFolderTree;
        }

        /// <summary>
        /// フィードフォルダツリーを保持して返す
        /// </summary>
        public static C1FlexGrid FeedFolderTree
        {
            get
            {
                return feedFolderTree;
            }
        }

        /// <summary>
        /// 同期中かどうか
        /// </summary>
        public static bool IsSynchronizing
        {
            get
            {
                // Editor keeps no synchronization state of its own; this and the next two
                // properties read it from AccountInformation.
                return CampaignEditor.Common.AccountInformation.IsSynchronizing;
            }
        }

        /// <summary>
        /// 選択口座の同期状態チェック
        /// </summary>
        public static bool IsCurrentAccountSynchronizing
        {
            get
            {
                return CampaignEditor.Common.AccountInformation.IsCurrentAccountSynchronizing;
            }
        }


        /// <summary>
        /// 現在同期中の口座ID一覧
        /// </summary>
        public static ISet<long> SynchronizingAccounts
        {
            get
            {
                return CampaignEditor.Common.AccountInformation.SynchronizingAccounts;
            }
        }

        /// <summary>
        /// 処理中としてフラグを立てる
        /// </summary>
        public static bool IsProcessing
        {
            get
            {
                return isProcessing;
            }

            // The flag is set before the cursor changes; true shows the wait cursor and false sets
            // Cursors.Default, so any other cursor a form had before is not restored.
            set
            {
                isProcessing = value;

                if (isProcessing)
                {
                    SetCursor(Cursors.WaitCursor);
                }
                else
                {
                    SetCursor(Cursors.Default);
                }
            }
        }

        private static void SetCursor(Cursor cursor)
        {
            // Application.OpenForms is walked on the calling thread, and forms owned by another
            // thread are updated through their own message loop.
            foreach (Form form in System.Windows.Forms.Application.OpenForms)
            {
                try
                {
                    if (form.IsDisposed)
                        return;

                    if (form.InvokeRequired)
                    {
                        // BeginInvoke posts the change without waiting, so the cursor on such a
                        // form may switch after this method has returned.
                        form.BeginInvoke(new MethodInvoker(() =>
                        {
                            form.Cursor = cursor;
                        }));
                    }
                    else
                    {
                        form.Cursor = cursor;
                    }
                }
                catch
                {
                    // 一部のフォームで例外が発生する。
                    // 何らかの拍車でDispose後にアクセスされた時
                    // 処理満了状態のTaskにawaitした時
                    // 本来どちらも起こってはいけないが失敗するとUX低下につながるのでこのキャッチで素通りさせる
                }
            }
        }

        /// <summary>
        /// 現在のツリー表示を記録
        /// </summary>
        public static void SetNowTreeType(TreeType nowTree)
        {
            // Exactly one of the two trees is made visible, matching the tree the selection
            // properties read; both trees must already be registered or this throws
            // NullReferenceException.
            nowTreeType = nowTree;

            if (nowTreeType == TreeType.ACCOUNT)
            {
                accountTree.Visible = true;
                feedFolderTree.Visible = false;
            }
            else
            {
                accountTree.Visible = false;
                feedFolderTree.Visible = true;
            }
        }

        /// <summary>
        /// 現在のツリー表示を取得
        /// </summary>
        /// <returns>ツリー表示の種別</returns>
        public static TreeType GetNowTreeType()
        {
            return nowTreeType;
        }

        /// <summary>
        /// 特大口座を取得
        /// </summary>
        /// <param name="accountId">口座ID</param>
        /// <returns>ステータス</returns>
        public static bool IsValidLargeAccount(string accountId)
        {
            if (ValidLargeAccountIDList == null)
            {
                return false;
            }

            // Any stops at the first match, so duplicate ids in the list make no difference to the
            // answer.
            return ValidLargeAccountIDList.Any(x => x == accountId);
        }


        /// <summary>
        /// リターゲティングリスト共有タブ表示可否
        /// </summary>
        /// <returns>表示可否</returns>
        public static bool IsTabRetargetingListSharedVisible()
        {
            // On a cache miss the account's own SQLite database is opened through SSDbConnection
            // and queried once; on a hit no connection is made. With no selection CurrentAccountId
            // is 0, and that key is queried and cached like any other.
            if (dicRetargetingListShared.ContainsKey(CurrentAccountId) == false)
            {
                using (SQLiteConnection conn = SSDbConnection.CreateConnection(CurrentAccountId))
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();

                    // EXISTS returns 1 as soon as one row whose owner equals the parameter is
                    // found, else 0, without counting all rows.
                    string sql = @"SELECT EXISTS(SELECT 1 FROM RetargetingListEntities WHERE owner = @shared);";

                    cmd.CommandText = sql;
                    cmd.Parameters.Add(new SQLiteParameter("shared", 1));

                    // System.Data.SQLite returns integer results as boxed Int64, which is why the
                    // scalar is unboxed to long; 1 becomes true and 0 false.
                    bool result = ((long)cmd.ExecuteScalar() > 0);

                    // The value is stored before returning, so the next call for the same account
                    // skips the database.
                    dicRetargetingListShared[CurrentAccountId] = result;

                    return result;
                }
            }
            else
            {
                return dicRetargetingListShared[CurrentAccountId];
            }
        }

        /// <summary>
        /// リターゲティングリスト所有種別テーブル所持有無キャッシュから、
        /// 対象口座IDのキーを除去する
        /// </summary>
        /// <param name="accountId">アカウントID。</param>
        public static void RemoveDicRetargetingListShared(long accountId)
        {
            // Dropping the key forces the next IsTabRetargetingListSharedVisible call for that
            // account to query the database again; an absent key is simply ignored.
            dicRetargetingListShared?.Remove(accountId);
        }

        #region 操作ログ対象

        /// <summary>
        /// フォーム内コントロールに操作ログ出力イベントを登録
        /// </summary> 
        /// <param name="form">フォーム</param>
        public static void AddOperationLoggingBehavior(Form form)  
        {
            // form.Text is read once here and handed to the behavior; every control GetAllControls
            // finds in the form's tree is then added to it.
            var behavior = new OperationLoggingBehaviors(form.Text);
            foreach (var info in GetAllControls(form, OperationLoggingBehaviors.TargetControlTypes))
            {
                behavior.Add(info.GetControl());
            }
        }

        /// <summary>
        /// フォーム内コントロールを再帰的に取得する
        /// </summary>
        /// <typeparam name="T">コントロールの基底クラス</typeparam>
        /// <param name="top">引数の下にぶら下がる子コントロールをすべて取得する</param>
        /// <param name="controlTypes">取得対象のコントロールの型</param>
        /// <returns>取得した全子コントロール</returns>
        private static List<LoggingTargetInfo> GetAllControls<T>(T top, HashSet<Type> controlTypes)
        {
            // Generic T lets one method accept both Control and ToolStripItem, which share no base
            // class; the type checks below choose the walk. A node is collected when its exact
            // type or its direct base type is in controlTypes, so a class two levels below a
            // listed type is skipped; nodes are collected before their children, giving a
            // depth-first, pre-order list.
            List<LoggingTargetInfo> controls = new List<LoggingTargetInfo>();
            if (top is Control)
            {
                Control root = top as Control;
                if (controlTypes.Contains(root.GetType())
                    || controlTypes.Contains(root.GetType().BaseType))
                {
                    controls.Add(new LoggingTargetInfo(root));
                }

                // ToolStrip items are not part of the Controls collection, so they are walked
                // separately through Items.
                if (top is ToolStrip)
                {
                    foreach (ToolStripItem toolStripItem in (top as ToolStrip).Items)
                    {
                        controls.AddRange(GetAllControls(toolStripItem, controlTypes));
                    }
                }

                // Recursion descends into every child control, matched or not, so targets nested
                // inside panels or user controls are still found.
                foreach (Control control in root.Controls)
                {
                    controls.AddRange(GetAllControls(control, controlTypes));
                }
            }
            if (top is ToolStripItem)
            {
                ToolStripItem root = top as ToolStripItem;
                if (controlTypes.Contains(root.GetType())
                    || controlTypes.Contains(root.GetType().BaseType))
                {
                    controls.Add(new LoggingTargetInfo(root));
                }

                // Only ToolStripMenuItem submenus are descended; other item types, such as
                // drop-down buttons, contribute just themselves.
                ToolStripMenuItem dropDownRoot = top as ToolStripMenuItem;
                if (dropDownRoot?.DropDownItems != null)
                {
                    foreach (ToolStripItem control in dropDownRoot.DropDownItems)
                    {
                        controls.AddRange(GetAllControls(control, controlTypes));
                    }
                }
            }

            return controls;
        }
        /// <summary>
        /// ログ対象情報
        /// </summary>
        private class LoggingTargetInfo
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="winformsControl">winformsコントロール</param>
            public LoggingTargetInfo(Control winformsControl)
            {
                // Each constructor sets exactly one of the three properties, which GetControl
                // relies on to return the wrapped object.
                WinformsControl = winformsControl;
            }
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="toolStripItem">toolStripItem</param>
            public LoggingTargetInfo(ToolStripItem toolStripItem)
            {
                WinformsToolStripItem = toolStripItem;
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="wpfControl">WPFコントロール</param>
            public LoggingTargetInfo(System.Windows.Controls.Control wpfControl)
            {
                WpfControl = wpfControl;
            }
            /// <summary>
            /// winformsコントロール
            /// </summary>
            public Control WinformsControl { get; set; }
            /// <summary>
            /// toolStripItem
            /// </summary>
            public ToolStripItem WinformsToolStripItem { get; set; }

            /// <summary>
            /// WPFコントロール (System.Windows.Controls.Control。WPF の型のフィールドは WPF が読み込めない所でクラスごと読み込めなくするため object で持つ)
            /// </summary>
            public object WpfControl { get; set; }
            /// <summary>
            /// 実際のコントロールを取得
            /// </summary>
            /// <returns></returns>
            public object GetControl()
            {
                // The first non-null of the three properties wins, checked in the order WinForms
                // control, tool strip item, WPF control.
                return (object)WinformsControl ?? (object)WinformsToolStripItem ?? (object)WpfControl;
            }
        }

        #endregion
    }
}
