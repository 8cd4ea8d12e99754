/*
 * Turns the "details" column of a target-list grid into clickable links that open a detail dialog
 * for the row's target list. SettingGrid must run first: it switches the grid to owner drawing,
 * adds the blue "NewLink" and purple "OldLink" styles, and hooks the three event handlers. The
 * mouse-move handler decides whether the pointer is over link text and sets the hand cursor on the
 * base control. The mouse-down handler acts only when that cursor is the hand, so clicks depend on
 * a prior mouse move. A cell is a link only when its text equals the "not all visitors" label that
 * GetListDetailsString produces.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using static CampaignEditor.Common.RetargetingList;
using CampaignEditor.UI.Controls;

using System;
using System.Drawing;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Main.Bottom
{
    /// <summary>
    /// グリッドにハイパーリンク設定クラス
    /// </summary>
    class TargetListGridLinkSetter
    {
        /// <summary>
        /// リストのグリッドのカラム名（内訳）
        /// </summary>
        public const string LIST_DETAILS_COL_NAME = "listDetails";
        /// <summary>
        /// リストのグリッドのカラム名（ターゲットリストID）
        /// </summary>
        public const string TARGET_LIST_ID_COL_NAME = "targetListId";

        /// <summary>
        /// Grid whose details and target-list ID columns are read, restyled and hit-tested.
        /// </summary>
        private C1FlexGrid gridTargetList;

        /// <summary>
        /// Control whose cursor carries the hover state from MouseMove to MouseDown, and which owns
        /// the detail dialog.
        /// </summary>
        private Control baseControl;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TargetListGridLinkSetter(Control _baseControl, C1FlexGrid _grid)
        {
            this.gridTargetList = _grid;
            this.baseControl = _baseControl;
        }

        /// <summary>
        /// グリッド初期設定
        /// </summary>
        public void SettingGrid()
        {
            //テキストの色変え
            this.gridTargetList.DrawMode = DrawModeEnum.OwnerDraw;
            // Styles.Add registers a style under each name; the draw and click handlers look both
            // styles up by these names.
            CellStyle cs = this.gridTargetList.Styles.Add("NewLink");

            cs.Font = new Font("Meiryo", this.gridTargetList.Font.Size, FontStyle.Underline);
            cs.ForeColor = Color.Blue;

            CellStyle oldCs = this.gridTargetList.Styles.Add("OldLink");

            oldCs.Font = new Font("Meiryo", this.gridTargetList.Font.Size, FontStyle.Underline);
            oldCs.ForeColor = Color.Purple;

            // Each call subscribes the handlers again, so this setup is meant to run once per
            // grid.
            this.gridTargetList.OwnerDrawCell += FlexGrid_OwnerDrawCell;
            this.gridTargetList.MouseMove += FlexGrid_MouseMove;
            this.gridTargetList.MouseDown += FlexGrid_MouseDown;
        }

        /// <summary>
        /// 表示文字の取得
        /// </summary>
        public static string GetListDetailsString(string isAllVisitor)
        {
            // デフォルト：全訪問者
            string rtnStr = Const.NAME.ListDetailsIsAll;

            // 全訪問者でない場合
            if(ValueConverter.GetIsAllVisitorValue(isAllVisitor) == Const.NAME.IsNotAllVisitorRule)
            {
                    // 項目. 内訳 = 抽出条件設定あり。
                rtnStr = Const.NAME.ListDetailsIsNotAll;
            }

            // Any value that does not convert to the "not all visitors" rule, unrecognized ones
            // included, yields the "all visitors" label.
            return rtnStr;
        }

        /// <summary>
        /// 文字列表示時のイベント
        /// </summary>
        private void FlexGrid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // The column is looked up on the stored grid, while the link style comes from the
            // sender's style collection.
            C1FlexGrid grid = sender as C1FlexGrid;

            // 内訳列かどうか
            if (this.gridTargetList.Cols[e.Col].Name == LIST_DETAILS_COL_NAME)
                {
                // リンクかどうか
                if (IsTargetLink(this.gridTargetList[e.Row, e.Col] + "") && e.Style.ForeColor == grid.Styles.Normal.ForeColor)
                {
                    // OK, make it a URL
                    e.Style = grid.Styles["NewLink"];
                }
            }
        }

        /// <summary>
        /// マウスホバー時のイベント
        /// </summary>
        private void FlexGrid_MouseMove(object sender, MouseEventArgs e)
        {
            // ヒット判定
            HitTestInfo hti = this.gridTargetList.HitTest(e.X, e.Y);

            // 合計、空データはスルーする
            if ((hti.Type == HitTestTypeEnum.RowHeader))
            {
                // Row-header hits leave the cursor unchanged.
                return;
            }
            if ((hti.Type == HitTestTypeEnum.Cell))
            {
                // 合計、空データとURL以外のカラムはスルーする
                if (this.gridTargetList.Rows[hti.Row].IsNew) return;
                // New rows and columns other than the details column also return before the cursor
                // reset below.
                if (!IsURLColumn(hti.Column)) return;

                // 該当セルの値取得
                string cellValue = Convert.ToString(this.gridTargetList[hti.Row, hti.Column]);
                // リンクならば
                if (IsTargetLink(cellValue))
                {
                    // A Graphics object is created only to measure the text and is disposed right
                    // after.
                    using (Graphics g = this.gridTargetList.CreateGraphics())
                    {
                        // 該当セルの表示域取得
                        Rectangle rect = this.gridTargetList.GetCellRect(hti.Row, hti.Column, false);

                        // 指定テキストのWidth部分マウスホバー判定
                        // テキストの長さ分のサイズを取得する
                        int w = (int)g.MeasureString(cellValue, this.gridTargetList.Font).Width;

                        // Only the text itself counts as the link, not the whole cell. For
                        // example, with rect.Left = 100 and a measured width of 60, the hand
                        // appears for X from 100 to 160.
                        if ((e.X - rect.Left) <= w)
                        {
                            // The return skips the reset to the default cursor below.
                            this.baseControl.Cursor = Cursors.Hand;
                            return;
                        }
                    }
                }
            }

            // リセット
            this.baseControl.Cursor = Cursors.Default;
        }

        /// <summary>
        /// クリック時の処理
        /// </summary>
        private void FlexGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // ヒット判定
            HitTestInfo hti = this.gridTargetList.HitTest(e.X, e.Y);

            // 合計行は処理をスルーする
            if ((hti.Type == HitTestTypeEnum.RowHeader))
            {
                return;
            }

            // カーソルが指だったらば
            if (this.baseControl.Cursor == Cursors.Hand)
            {
                // The finally block restores the default cursor even if parsing or the dialog
                // throws; the exception still propagates.
                try
                {
                    if ((hti.Type == HitTestTypeEnum.Cell))
                    {
                        // 該当セルの値取得
                        string cellValue = this.gridTargetList[hti.Row, hti.Column].ToString();
                        // リンクならば
                        if (IsTargetLink(cellValue))
                        {
                            // リンクカラーセットしなおす
                            this.gridTargetList.SetCellStyle(hti.Row, hti.Column, this.gridTargetList.Styles["OldLink"]);
                            // Reads the ID from the same row in the target-list ID column;
                            // long.Parse throws FormatException if that text is not an integer.
                            string targetId = this.gridTargetList[hti.Row, this.gridTargetList.Cols[TARGET_LIST_ID_COL_NAME].Index].ToString();
                            // リストダイアログを出す
                            this.OpenRuleListDetail(long.Parse(targetId));
                        }
                    }
                }
                finally
                {
                    // カーソルを標準に戻す
                    this.baseControl.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// 表示形式がURLのカラムかどうか
        /// </summary>
        /// <param name="colIndex"></param>
        /// <returns></returns>
        private bool IsURLColumn(int colIndex)
        {
            // 内訳カラムのみリンク表示形式のカラムとする
            if (this.gridTargetList.Cols[colIndex].Name == LIST_DETAILS_COL_NAME)
            {
                // The column is matched by name, so reordering columns does not change which one
                // is treated as the link column.
                return true;
            }

            return false;
        }

        /// <summary>
        /// 「内容設定あり」の場合にtrue
        /// </summary>
        /// <param name="cellValue"></param>
        /// <returns></returns>
        private bool IsTargetLink(string cellValue)
        {
            // The check is an exact, case-sensitive match against the label, so null or empty text
            // is never a link.
            bool rtnFlg = false;
                // 「内容設定あり」の場合（全訪問者ではない場合）
            if (!string.IsNullOrEmpty(cellValue) && cellValue == Const.NAME.ListDetailsIsNotAll)
            {
                rtnFlg = true;
            }

            return rtnFlg;
        }

        /// <summary>
        /// リスト詳細ダイアログを開く
        /// </summary>
        private void OpenRuleListDetail(long targetListId)
        {
            // リストダイアログを開く
            using (RuleListDetail form = new RuleListDetail(targetListId))
            {
                // Centers the dialog on its owner. ShowDetail fills the detail part before the
                // modal ShowDialog, and the using block disposes the form once it closes.
                form.StartPosition = FormStartPosition.CenterParent;

                // 明細部分設定
                form.ShowDetail();

                // ダイアログ表示
                form.ShowDialog(this.baseControl);
            }
        }

    }
}
