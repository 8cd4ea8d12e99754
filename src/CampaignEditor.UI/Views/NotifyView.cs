/*
 * Stacks a wrapping red message line above a presenter inside a DockPanel. Assigning ContentView
 * shows the control and also rebinds the message text to the NotifyMessage of that control's
 * DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace CampaignEditor.UI.Views
{
    /// <summary>
    /// 通知メッセージ(表示中のコントロールの DataContext の NotifyMessage)と、コントロール一つを縦に並べて表示する
    /// </summary>
    public class NotifyView : ContentControl
    {
        private readonly TextBlock _message = new TextBlock { Foreground = Brushes.Firebrick, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(2) };
        private readonly ContentPresenter _presenter = new ContentPresenter();
        private NotifyControl _contentView;

        public NotifyView()
        {
            // Docking the message to the top, together with LastChildFill, lets the presenter take
            // all the space left below it.
            DockPanel.SetDock(_message, Dock.Top);
            Content = new DockPanel { LastChildFill = true, Children = { _message, _presenter } };
        }

        /// <summary>
        /// 表示中のコントロール
        /// </summary>
        public NotifyControl ContentView
        {
            get { return _contentView; }
            set
            {
                _contentView = value;
                _presenter.Content = value;
                // The old binding is cleared first, so a null or replaced view leaves no message
                // from the previous control.
                BindingOperations.ClearBinding(_message, TextBlock.TextProperty);
                if (value != null)
                {
                    // The control is used as Source with the path DataContext.NotifyMessage, so
                    // the text follows later DataContext changes on that control.
                    _message.SetBinding(TextBlock.TextProperty, new Binding("DataContext.NotifyMessage") { Source = value });
                }
            }
        }
    }
}
