/*
 * Dialog content built in code: a combo box of insertion kinds, a text box and an OK button.
 * Callers set Selections before showing it, then read SelectedPosition and SelectedText. OK copies
 * the text and closes the hosting window by setting its DialogResult.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CampaignEditor.UI.Controls.Input;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI.Components
{
    /// <summary>
    /// キーワード選択画面。挿入の種類(キーワード、カウントダウン、広告カスタマイザー、IF)を選び、入れる文字を入力して「OK」で閉じる
    /// </summary>
    public class KeywordSelectorView : UserControl, ITextSelector
    {
        private readonly ComboBox _positions = new ComboBox { Margin = new Thickness(4) };
        private readonly TextBox _text = new TextBox { Margin = new Thickness(4), MinWidth = 200 };
        /// <summary>
        /// Never null; the setter replaces null with an empty sequence.
        /// </summary>
        private IEnumerable<KeywordSelection> _selections = Enumerable.Empty<KeywordSelection>();

        public KeywordSelectorView()
        {
            var ok = new Button { Content = "OK", IsDefault = true, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(4) };
            ok.Click += (s, e) =>
            {
                SelectedText = _text.Text;
                var window = Window.GetWindow(this);
                // Without a hosting window, OK only stores the text; setting DialogResult also
                // throws unless the window was opened with ShowDialog.
                if (window != null)
                {
                    window.DialogResult = true;
                }
            };
            Content = new StackPanel { Children = { _positions, _text, ok } };
        }

        /// <summary>
        /// 選べる挿入の種類
        /// </summary>
        public IEnumerable<KeywordSelection> Selections
        {
            get { return _selections; }
            set
            {
                _selections = value ?? Enumerable.Empty<KeywordSelection>();
                // A list copy is bound, and the first kind is preselected, or nothing when the
                // sequence is empty.
                _positions.ItemsSource = _selections.ToList();
                _positions.SelectedIndex = _selections.Any() ? 0 : -1;
            }
        }

        /// <summary>
        /// 選ばれた種類
        /// </summary>
        public KeywordSelection? SelectedPosition => _positions.SelectedItem as KeywordSelection?;

        /// <summary>
        /// 「OK」で確定した文字。確定前は null
        /// </summary>
        public string SelectedText { get; private set; }
    }
}
