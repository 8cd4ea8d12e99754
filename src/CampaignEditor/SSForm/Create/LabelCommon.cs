/*
 * Draws a grid cell as a colored swatch followed by its color-code text, and builds the shortened
 * text used to draw labels. SetLabelColorOwnerDraw runs inside an owner-draw event: the grid
 * paints the cell's background and border, the event is marked handled, and then the cell text is
 * parsed as an HTML color. FixLabelDrawText is static and stands alone: at the maximum label index
 * it returns a message reporting how many labels remain, and otherwise it returns the label cut to
 * five characters plus an ellipsis.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using System;
using System.Drawing;

namespace CampaignEditor.SSForm.Create
{
    /// <summary>
    /// ラベル関連基底クラス
    /// </summary>
    public class LabelCommon
    {
        /// <summary>
        /// ラベルの最大表示文字
        /// </summary>
        public const int LabelMaxLength = 5;

        /// <summary>
        /// ラベルの最大表示個数
        /// </summary>
        public const int LabelMaxCount = 2;

        /// <summary>
        /// ラベルの矩形の幅
        /// </summary>
        public const int LabelRectWidth = 30;

        /// <summary>
        /// ラベルの矩形の余白
        /// </summary>
        public const int LabelRectMargin = 5;

        /// <summary>
        /// ラベルカラー列オーナードロー事前処理
        /// </summary>
        /// <remarks>
        /// 呼び出し元GridCommon.OwnerDrawCell
        /// </remarks>
        /// <param name="grid">グリッド</param>
        /// <param name="e">オーナードローイベント引数</param>
        /// <param name="font">描画フォント</param>
        public void SetLabelColorOwnerDraw(C1FlexGrid grid, OwnerDrawCellEventArgs e, Font font)
        {
            //列ヘッダセルの左上セルは描画しない
            if (e.Bounds.X.Equals(0) && e.Bounds.Y.Equals(0))
            {
                // A cell whose bounds start at (0,0) returns before Handled is set, so the grid
                // draws that cell itself.
                return;
            }
            // Background and border are painted first so the swatch lands on top, and Handled
            // stops the grid from drawing the cell text over it.
            e.DrawCell(DrawCellFlags.Background | DrawCellFlags.Border);
            e.Handled = true;

            //グリッドの値はカラーコードを想定
            var colorCode = e.Text;

            // If ColorTranslator.FromHtml rejects the text, the exception is swallowed and the
            // cell keeps only its background and border.
            try
            {
                // Example: cell bounds (100,20,80,22) give a swatch at (105,22) that is 30 wide
                // and 17 high, with the code text starting at x=135.
                using (var brush = new SolidBrush(ColorTranslator.FromHtml(colorCode)))
                {
                    //カラーの矩形の描画位置
                    Rectangle rect = new Rectangle()
                    {
                        X = e.Bounds.X + LabelRectMargin,
                        Y = e.Bounds.Y + 2,
                        Width = LabelRectWidth,
                        Height = e.Bounds.Height - LabelRectMargin
                    };
                    //矩形
                    e.Graphics.FillRectangle(brush, rect);
                    //ラベル名
                    e.Graphics.DrawString(colorCode, font,
                        new SolidBrush(Color.Black), x: rect.X + rect.Width, y: rect.Y);
                }
            }
            catch (Exception)
            {
                //カラー変換できなかった場合は無視する
            }
        }

        /// <summary>
        /// ラベル描画用表示文字列を取得
        /// </summary>
        /// <remarks>
        /// ラベル表示最大数以下かつラベル最大文字列以下の場合は指定されたラベルの文字列を返す。
        /// ラベル表示最大数に達している場合は、コードマスタに定義された「残りの個数表示」というメッセージを返す。
        /// ラベル文字列の表示最大文字数を超えている場合は、ラベル文字列を省略を表す「…」を付与してラベル表示最大文字数分の文字列を返す。
        /// </remarks>
        /// <param name="labelCount">ラベルインデックス</param>
        /// <param name="labelNamesLength">ラベル名の個数</param>
        /// <param name="label">ラベル名</param>
        /// <returns>描画用表示文字列</returns>
        public static string FixLabelDrawText(int labelCount, int labelNamesLength, string label)
        {
            //ラベルの個数が最大表示数に達した場合は残りの個数を表示
            if (labelCount.Equals(LabelMaxCount))
            {
                // Only an index exactly equal to 2 reaches this line; with 5 labels, the format
                // receives 5-2=3 as the remaining count.
                return string.Format(CodeMasterDisplayValue.core.GetDisplayValue("label", "labelCount"),
                                            labelNamesLength - LabelMaxCount);
            }

            // Example: "Campaign" (8 characters) becomes "Campa…", while "Sale" is returned
            // unchanged.
            label = (label.Length <= LabelMaxLength)
                        ? label : label.Substring(0, LabelMaxLength) + "…";
            return label;
        }
    }
}
