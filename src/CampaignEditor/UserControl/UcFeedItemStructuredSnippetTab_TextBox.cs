/*
 * Shows a borderless form over one grid cell so its value can be edited as several lines, then
 * writes the cleaned text back into that cell. Load places the form on the cell and fills the text
 * box from the cell. Tab, or a left or right click outside the form while it holds mouse capture,
 * commits through SetGridValue, and Escape cancels. DialogResult records whether the cell was
 * written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.SSForm;

namespace CampaignEditor.UserControl
{
    public partial class UcFeedItemStructuredSnippetTab_TextBox : BaseForm
    {
        public const string ColumnName = "structuredSnippetValues";
        public const string ColumnNameReview = "reviewStructuredSnippetValues";

        private readonly int _row;
        private readonly int _col;
        private readonly C1FlexGrid _grid;
        private readonly bool _isNewRow;

        public UcFeedItemStructuredSnippetTab_TextBox(C1FlexGrid grid, int row, int col, bool isNewRow)
        {
            InitializeComponent();
            _grid = grid;
            _row = row;
            _col = col;
            _isNewRow = isNewRow;
        }

        public string TextBoxValues
        {
            get
            {
                // Lines are trimmed and blank ones dropped, and only the first 10 are kept before
                // rejoining with CRLF, so "  a \r\n\r\nb" becomes "a\r\nb".
                var lines = multilineTextBox.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    
                var valuesList = new List<string>();
                foreach (var line in lines)
                    if (line.Trim() != "") valuesList.Add(line.Trim());
                valuesList = valuesList.Count > 10 ? valuesList.Take(10).ToList() : valuesList;

                return string.Join("\r\n", valuesList.ToArray());
            }
        }

        private void UcFeedItemStructuredSnippetTab_TextBox_Load(object sender, EventArgs e)
        {
            // The cell rectangle is in grid client coordinates and is converted to screen
            // coordinates, because Location places the form on the screen. The width follows the
            // column, and the height keeps the designer size.
            var rect = _grid.GetCellRect(_row, _col, true);
            rect = _grid.RectangleToScreen(rect);
            this.Location = new System.Drawing.Point(rect.Left, rect.Top);
            this.Width = _grid.Cols[_col].Width;

            multilineTextBox.Text = "";

            var value = _grid[_row, _col];
            multilineTextBox.Text = value?.ToString();
            // Puts the caret at the end of the loaded text.
            multilineTextBox.SelectionStart = multilineTextBox.TextLength;

            // Capture lets clicks outside the form still reach WndProc, so clicking away can
            // commit the edit.
            this.Capture = true;
        }

        private void UcFeedItemStructuredSnippetTab_TextBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Capture = false;
        }

        private void multilineTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
                case Keys.A:
                    if (e.Control)
                    {
                        multilineTextBox.SelectAll();
                    }
                    break;

                case Keys.Tab:
                    SetGridValue();                    
                    this.Close();
                    break;
            }
        }

        private void tbStructuredSnippetValues_MouseLeave(object sender, EventArgs e)
        {
            // Takes capture back for the form once the pointer leaves the text box, so later
            // outside clicks are still seen.
            this.Capture = true;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x0201 //WM_LBUTTONDOWN
                || m.Msg == 0x0204) //WM_RBUTTONDOWN
            {
                var x = Cursor.Position.X;
                var y = Cursor.Position.Y;
                var p = this.PointToScreen(new System.Drawing.Point(0, 0));

                // The cursor is in screen coordinates and is compared with the form's client
                // origin plus Width and Height. A click outside that box commits the edit.
                if (x < p.X || p.X + this.Width < x || y < p.Y || p.Y + this.Height < y)
                {
                    SetGridValue();
                    this.Close();
                }
            }
        }

        private void SetGridValue()
        {
            // On a new row, text that trims to nothing, such as only blank lines, cancels without
            // writing anything to the cell.
            if (_isNewRow && string.IsNullOrEmpty(TextBoxValues))
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            _grid[_row, _col] = TextBoxValues;
            DialogResult = DialogResult.OK;
        }
    }
}
