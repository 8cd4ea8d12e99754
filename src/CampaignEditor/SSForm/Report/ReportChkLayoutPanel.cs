/*
 * Lays out the check boxes held in ControlList on a grid of equal-width columns, with lineCount
 * boxes per row, and sets the panel's height to fit the rows. Call Set1LineCount before ReLocate.
 * ReLocate rebuilds the panel's children from ControlList on every call.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Report
{
    /// <summary>
    /// レポート明細設定画面のチェックボックス並べ用パネル。
    /// ControlList に追加したチェックボックスを ReLocate で1行あたり Set1LineCount の個数ずつ並べ、高さを合わせる。
    /// </summary>
    public class ReportChkLayoutPanel : Panel
    {
        /// <summary>行間・列間の余白</summary>
        private const int MARGIN = 4;

        /// <summary>1行に並べる個数</summary>
        private int lineCount = 1;

        /// <summary>並べるチェックボックス</summary>
        public List<CheckBox> ControlList { get; } = new List<CheckBox>();

        /// <summary>
        /// 1行に並べる個数を設定する
        /// </summary>
        public void Set1LineCount(int count)
        {
            // Counts below 1 become 1, so the division and modulo in ReLocate never divide by
            // zero.
            this.lineCount = count < 1 ? 1 : count;
        }

        /// <summary>
        /// ControlList のチェックボックスを並べ直し、パネルの高さを合わせる
        /// </summary>
        public void ReLocate()
        {
            this.SuspendLayout();
            // Removes every current child, so after the loop the panel holds exactly the boxes in
            // ControlList.
            this.Controls.Clear();

            // Example: a width of 400 with 3 per line gives (400 - 4) / 3 = 132 px per column.
            int colWidth = (this.Width - MARGIN) / this.lineCount;
            int rowHeight = 0;
            foreach (var chk in this.ControlList)
            {
                // All rows share one height, the tallest preferred height of any box.
                rowHeight = System.Math.Max(rowHeight, chk.PreferredSize.Height);
            }

            for (int i = 0; i < this.ControlList.Count; i++)
            {
                var chk = this.ControlList[i];
                chk.Left = MARGIN + (i % this.lineCount) * colWidth;
                // Example: with 3 per line, index 4 falls in column 1 of row 1, so Left = 4 + 132
                // and Top = 4 + rowHeight + 4.
                chk.Top = MARGIN + (i / this.lineCount) * (rowHeight + MARGIN);
                this.Controls.Add(chk);
            }

            // This rounds up: 7 boxes at 3 per line give 3 rows. An empty list gives 0 rows and a
            // Height of just MARGIN.
            int rows = (this.ControlList.Count + this.lineCount - 1) / this.lineCount;
            this.Height = MARGIN + rows * (rowHeight + MARGIN);
            this.ResumeLayout(false);
        }
    }
}
