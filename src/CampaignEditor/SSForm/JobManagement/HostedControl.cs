/*
 * Lays a WinForms control over one C1FlexGrid cell: the constructor adds it to the grid's Controls
 * and remembers the cell's Row and Column, and UpdatePosition moves it onto the cell's current
 * on-screen rectangle or hides it when the cell is out of view.
 */
using C1.Win.C1FlexGrid;
using System.Drawing;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.JobManagement
{
    /// <summary>
    /// C1FlexGridに別のコントロールを乗っけるクラス
    /// </summary>
    public class HostedControl
    {
        private readonly C1FlexGrid _flex;
        private readonly Control _ctl;
        /// <summary>
        /// Row and Column objects are kept rather than numbers so each UpdatePosition reads their
        /// current Index.
        /// </summary>
        private readonly Row _row;
        private readonly Column _col;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="flex">飼い主グリッド</param>
        /// <param name="hosted">居候コントロール</param>
        /// <param name="row">グリッド上の行番号</param>
        /// <param name="col">グリッド上の列番号</param>
        public HostedControl(C1FlexGrid flex, Control hosted, int row, int col)
        {
            _flex = flex;
            _ctl = hosted;
            _row = flex.Rows[row];
            _col = flex.Cols[col];
            _flex.Controls.Add(_ctl);
        }

        /// <summary>
        /// コントロールの位置を更新する
        /// </summary>
        /// <returns>位置更新に失敗した場合はfalse</returns>
        public bool UpdatePosition()
        {
            int rowIndex = _row.Index;
            int colIndex = _col.Index;

            // A negative index means the row or column is no longer in the grid; returning false
            // keeps this apart from a hidden but valid cell.
            if (rowIndex < 0 || colIndex < 0)
            {
                // プロパティ操作でエラーになるので、仕方なく抜ける
                return false;
            }

            //画面上に表示されているセル位置を取得
            Rectangle cell = _flex.GetCellRect(rowIndex, colIndex, false);

            if (cell.Width <= 0 || cell.Height <= 0 || !cell.IntersectsWith(_flex.ClientRectangle))
            {
                _ctl.Visible = false;
                return true;
            }

            // 位置を更新して表示
            _ctl.Bounds = cell;
            _ctl.Visible = true;
            return true;
        }
    }
}
