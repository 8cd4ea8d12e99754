/*
 * Shows the current account's page feeds in a grid with a check column and returns the checked
 * ones through SelectedPageFeeds. Feeds whose names appear in the semicolon-separated string given
 * to the constructor start out checked. Mouse clicks, the Space key, the all-check box and
 * filtering keep the row checks and the all-check box in step. On OK the checked rows are copied
 * into the dictionary, keyed by feed id, and DialogResult becomes OK only if the set of checked
 * names differs from the starting list. Otherwise it is Cancel, although the dictionary is still
 * filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.Properties;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CodeMasterDisplayValue = CampaignEditor.Common.CodeMasterDisplayValue;

namespace CampaignEditor.SSForm.Create
{
    /// <summary>
    /// フィードページ設定を行うダイアログ
    /// </summary>
    public partial class frmSetPageFeedAssociation : BaseForm
    {
        /// <summary>
        /// Feed names from the constructor string, split on ';'. Each name is matched by exact
        /// string equality when the grid is pre-checked and when OK is pressed.
        /// </summary>
        private readonly List<string> _originalList;
        /// <summary>
        /// DTOs loaded for the current account. Each one's IsChecked is set while its grid row is
        /// filled.
        /// </summary>
        private List<SetPageFeedAssociationDto> _pageFeedList;

        /// <summary>
        /// フィードページ名リストを保持する
        /// </summary>
        private readonly Dictionary<long, string> _selectedPageFeeds = new Dictionary<long, string>();
        /// <summary>
        /// フィードページ名リストを保持する
        /// </summary>
        public Dictionary<long, string> SelectedPageFeeds { get { return _selectedPageFeeds; } }

        /// <summary>
        /// カラムインデックスを定義するクラス
        /// </summary>
        public class Const
        {
            /// <summary>
            /// フィードページカラムのインデックス
            /// </summary>
            public class PageFeedColumnIndex
            {
                /// <summary>
                /// Grid column numbers start at 1, and this form never writes column 0.
                /// </summary>
                public static readonly int CheckBox = 1;
                public static readonly int PageFeedName = 2;
                public static readonly int RepresentativeUrl = 3;
                /// <summary>
                /// This column is hidden in InitFgPageFeed. btnOk_Click reads it to get the
                /// dictionary key.
                /// </summary>
                public static readonly int PageFeedId = 4;
            }

            /// <summary>
            /// フィードページカラムのヘッダー名
            /// </summary>
            public class PageFeedColumnHeader
            {
                private static string _pageFeedName;
                public static string PageFeedName
                {
                    get
                    {
                        // The caption is looked up on first access and cached in the static field.
                        // A null result is not cached, so the lookup is repeated on the next
                        // access.
                        return _pageFeedName ?? (_pageFeedName = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedViewEntities", "pageFeedName"));
                    }
                }

                private static string _representativeUrl;
                public static string RepresentativeUrl
                {
                    get
                    {
                        return _representativeUrl ?? (_representativeUrl = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedViewEntities", "representativeUrl"));
                    }
                }

                private static string _pageFeedId;
                public static string PageFeedId
                {
                    get
                    {
                        return _pageFeedId ?? (_pageFeedId = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedViewEntities", "pageFeedId"));
                    }
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="nowValue">一覧</param>
        internal frmSetPageFeedAssociation(string nowValue)
        {
            // This must run first, because fgPageFeed and the buttons are created here.
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
            // For example, "A;B" becomes ["A","B"]. A name with surrounding spaces would not match
            // a feed name later.
            _originalList = nowValue.Split(';').ToList();
            CancelButton = btnClose;
            Icon = Properties.Resources.frmIcon;
           
            // The columns are configured before GetPageFeed adds rows, so each row is filled by
            // the fixed column numbers.
            InitFgPageFeed();
            GetPageFeed();
        }

        /// <summary>
        /// フォームを閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// セルのチェック状態変更（マウス操作）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fgPageFeed_MouseClick(object sender, MouseEventArgs e)
        {
            // The hit test is used only to ignore clicks whose row is below 1, such as the header.
            // The toggle itself acts on the grid's current row.
            var hit = fgPageFeed.HitTest(e.X, e.Y);

            if (e.Button == MouseButtons.Left)
            {
                if (hit.Row < 1) //ヘッダ部、総合チェックには何もしない
                {
                    return;
                }

                SetCellCheckState();

                //全選択のチェックボックスのチェック状態を変更する
                SetChkAllCheckState();
            }
        }

        /// <summary>
        /// セルのチェック状態変更（キーボード操作）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fgPageFeed_KeyDown(object sender, KeyEventArgs e)
        {
            //CapsLockキー押下パターンへの対応
            if (e.KeyCode == Keys.Capital)
                e.Handled = true;

            // Space toggles the check of the current row, just as a left click does.
            if (e.KeyCode == Keys.Space)
            {
                //データ行が選択されていない場合は何もしない
                if (fgPageFeed.Row < 1) return;

                SetCellCheckState();

                //全選択のチェックボックスのチェック状態を変更する
                SetChkAllCheckState();
            }
                
        }

        /// <summary>
        /// 総合チェックボックスクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAllCheck_Click(object sender, EventArgs e)
        {
            //現在の総合チェックボックスの値を確認する
            var checkBoxValue = chkAllCheck.CheckState == CheckState.Checked;

            //ヘッダー行を含む全ての行に現在の値を填める
            foreach (Row row in fgPageFeed.Rows)
            {
                //ヘッダー行とフィルタリング非表示行には値を填めない
                if (row.Index <= fgPageFeed.Rows.Fixed - 1 || !row.IsVisible ) continue;
                // Only visible data rows are set. Rows hidden by a filter keep their value, and
                // btnOk_Click still collects them if they are checked.
                row[Const.PageFeedColumnIndex.CheckBox] = checkBoxValue;
            }

        }

        /// <summary>
        /// OK押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            //ヘッダー行を除いて選択行を抽出して返却用変数にセットする
            var isNoChange = true;
            // The loop starts at 1 to skip the header row. The (bool) cast relies on GetPageFeed
            // having put a bool in every check cell.
            for (var l1 = 1; l1 < fgPageFeed.Rows.Count; l1++)
            {
                if (!(bool)fgPageFeed[l1, Const.PageFeedColumnIndex.CheckBox])  continue;
                var key = Convert.ToInt64(fgPageFeed[l1, Const.PageFeedColumnIndex.PageFeedId]);
                var value = fgPageFeed[l1, Const.PageFeedColumnIndex.PageFeedName].ToString();

                // Add throws if two checked rows have the same feed id.
                _selectedPageFeeds.Add(key, value);
            }

            //開いた時点とOK押下時でフィードページ設定内容が変わったか
            if (_originalList.Count != _selectedPageFeeds.Count)
            {
                isNoChange = false;
            }
            else
            {
                foreach (var selectedPageFeedName in _selectedPageFeeds.Values)
                {
                    if (_originalList.Contains(selectedPageFeedName)) continue;
                    isNoChange = false;
                    break;
                }
            }

            // Cancel tells the caller nothing changed, even though SelectedPageFeeds has been
            // filled.
            DialogResult = isNoChange ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 表示用のグリッド初期化
        /// </summary>
        private void InitFgPageFeed()
        {
            // BeginUpdate and EndUpdate suppress repainting while the columns are reconfigured.
            fgPageFeed.BeginUpdate();
            // No fixed columns, so column 0 is an ordinary column. One fixed row makes row 0 the
            // header, which is why the loops in this form start at 1.
            fgPageFeed.Cols.Fixed = 0;
            fgPageFeed.Rows.Fixed = 1;

            //表示系の列設定
            fgPageFeed.Cols[Const.PageFeedColumnIndex.PageFeedId].Visible = false;
            // Captions come from the cached code-master lookups in Const.PageFeedColumnHeader.
            fgPageFeed.Cols[Const.PageFeedColumnIndex.PageFeedName].Caption = Const.PageFeedColumnHeader.PageFeedName;
            fgPageFeed.Cols[Const.PageFeedColumnIndex.RepresentativeUrl].Caption = Const.PageFeedColumnHeader.RepresentativeUrl;

            //列の幅
            fgPageFeed.Cols[Const.PageFeedColumnIndex.CheckBox].Width = 40;
            fgPageFeed.Cols[Const.PageFeedColumnIndex.PageFeedName].Width = 200;
            fgPageFeed.Cols[Const.PageFeedColumnIndex.RepresentativeUrl].Width = 200;

            //フォーカス枠なし
            fgPageFeed.FocusRect = FocusRectEnum.None;

            //選択範囲を行単位に設定
            fgPageFeed.SelectionMode = SelectionModeEnum.Row;

            //最終列を伸ばすか
            fgPageFeed.ExtendLastCol = true;

            fgPageFeed.EndUpdate();
        }

        /// <summary>
        /// フィードページ取得
        /// </summary>
        private void GetPageFeed()
        {
            var dataAccess = new DbConnectForSetPageFeedAssociation();
            // Feeds are loaded for Editor.CurrentAccountId.
            _pageFeedList = dataAccess.GetPageFeedList(Editor.CurrentAccountId);

            // With no feeds the grid keeps only its header, and the all-check box is left
            // untouched.
            if (_pageFeedList.Count == 0) return;

            fgPageFeed.Cursor = Cursors.WaitCursor;
            fgPageFeed.BeginUpdate();

            foreach (var pageFeedList in _pageFeedList)
            {
                var row = fgPageFeed.Rows.Add();

                // A feed starts checked when its name exactly equals one of the original entries.
                pageFeedList.IsChecked = _originalList.Contains(pageFeedList.PageFeedName);
 
                row[Const.PageFeedColumnIndex.CheckBox] = pageFeedList.IsChecked;
                row[Const.PageFeedColumnIndex.PageFeedName] = pageFeedList.PageFeedName;
                row[Const.PageFeedColumnIndex.RepresentativeUrl] = pageFeedList.RepresentativeUrl;
                row[Const.PageFeedColumnIndex.PageFeedId] = pageFeedList.PageFeedId;
            }

            //総合チェックボックスの設定
            SetChkAllCheckState();

            fgPageFeed.EndUpdate();
            fgPageFeed.Cursor = Cursors.Default;
        }

        /// <summary>
        /// チェックボックスのクリック設定
        /// </summary>
        private void SetCellCheckState()
        {
            // A cell holding true becomes false. Any other value, including null, becomes true.
            var colIndex = Const.PageFeedColumnIndex.CheckBox;

            //チェック時の処理
            if (fgPageFeed[fgPageFeed.Row, colIndex].Equals(true))
            {
                //フィードページのチェックボックスのチェック解除
                fgPageFeed[fgPageFeed.Row, colIndex] = false;
                return;
            }

            //チェックなし時の処理
            fgPageFeed[fgPageFeed.Row, colIndex] = true;
        }

        /// <summary>
        /// 総合チェックボックスのチェック
        /// ※フィルタリング機能で選択されていないものカウントしない
        /// </summary>
        private void SetChkAllCheckState()
        {
            // The counts cover only visible data rows. This excludes rows hidden by a filter.
            var rowCount = 0;
            var cntTrue = 0;
            var cntFalse = 0;
            var chkColNum = Const.PageFeedColumnIndex.CheckBox;

            //ヘッダー行を除いて
            for (var l1 = 1; l1 < fgPageFeed.Rows.Count; l1++)
            {
                //表示されているもののみを対象とする
                if (!fgPageFeed.Rows[l1].IsVisible) continue;
                rowCount++;

                //Trueの件数カウント
                if (fgPageFeed.GetCellCheck(l1, chkColNum) == CheckEnum.Checked) cntTrue++;
                else
                    cntFalse++;
            }

            //総合チェックボックスにチェックを入れるか判断する
            if (rowCount == cntTrue)
            {
                chkAllCheck.CheckState = CheckState.Checked;
                return;
            }

            //総合チェックボックスにチェックを入れないか判断する
            if (rowCount == cntFalse)
            {
                chkAllCheck.CheckState = CheckState.Unchecked;
                return;
            }

            chkAllCheck.CheckState = CheckState.Indeterminate;
        }


        /// <summary>
        /// フィルタリング機能の適用後イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fgPageFeed_AfterFilter(object sender, EventArgs e)
        {
            //フィルタリング機能で表示された範囲に対して、総合チェックボックスの設定を行う
            SetChkAllCheckState();
        }
    }
}
