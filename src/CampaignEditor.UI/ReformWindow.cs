/*
 * Hosts any UserControl as a dialog window. The constructor applies the shared window style,
 * creates the control and sizes and titles the window from the control's tag options. It then
 * gives the control's view model a messenger private to this window and places the control in a
 * DockPanel. Messages on that messenger close the window or open sub windows through ViewManager,
 * with this window as owner. After the first render the size is fixed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using CampaignEditor.UI.Messages;
using CampaignEditor.UI.Models;
using CampaignEditor.UI.Views;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI
{
    /// <summary>
    /// UserControlを表示するウィンドウ
    /// </summary>
    /// <typeparam name="TUserControl">表示するUserControlの型</typeparam>
    public class ReformWindow<TUserControl> : Window, IHasViewParameter
        where TUserControl : UserControl, new()
    {
        private Action<ShowSubWindowMessage<UrlCustomParameter>> _showSubWindow;
        private Action<ShowSubWindowMessage<UrlDayOfTheWeek>> _showDayOfTheWeekSubWindow;

        /// <summary>
        /// ウィンドウ専用のメッセンジャー
        /// </summary>
        public Messenger MyMessenger { get; } = new Messenger();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReformWindow()
        {
            // Merged before FindResource so that the WindowBaseStyle key can be resolved from this
            // window's own resources.
            var dictionary = new ResourceDictionary()
            {
                Source = new Uri("pack://application:,,,/CampaignEditor.UI;component/Styles/Forms.ApplicationStyles.xaml", UriKind.Absolute),
            };
            Resources.MergedDictionaries.Add(dictionary);
            Style = (Style)FindResource("WindowBaseStyle");
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // The window sizes to its content until ContentRendered switches to Manual. The tag
            // options below can narrow this to one axis.
            SizeToContent = SizeToContent.WidthAndHeight;

            var view = new TUserControl();
            View = view;

            if (view.Tag != null)
            {
                if (view.Tag is ViewTagDictionary tags && tags.ContainsKey("options"))
                {
                    if (tags["options"] is ViewOptions options)
                    {
                        if (options.WindowTitle != null)
                        {
                            Title = options.WindowTitle;
                        }

                        // Example: a width of 400 alone sets Width and sizes the height to
                        // content. A width of 400 with a height of 300 fixes both and sets
                        // SizeToContent to Manual, because the last branch overrides the earlier
                        // ones.
                        if (options.WindowWidth.HasValue || options.WindowHeight.HasValue)
                        {
                            if (options.WindowWidth.HasValue)
                            {
                                Width = (double)options.WindowWidth.Value;
                                SizeToContent = SizeToContent.Height;
                            }
                            if (options.WindowHeight.HasValue)
                            {
                                Height = (double)options.WindowHeight.Value;
                                SizeToContent = SizeToContent.Width;
                            }
                            if (options.WindowWidth.HasValue && options.WindowHeight.HasValue)
                            {
                                SizeToContent = SizeToContent.Manual;
                            }
                        }

                        // Runs on Loaded. When both options are false, resizing is removed
                        // entirely; otherwise User32Helper receives the two flags. Focus then
                        // moves to the hosted control.
                        Loaded += (s, e) =>
                        {
                            if (options.CanMinimize == false && options.CanMaximize == false)
                            {
                                ResizeMode = ResizeMode.NoResize;
                            }
                            else
                            {
                                User32Helper.SetUser32(this, options.CanMinimize, options.CanMaximize);
                            }
                            FocusManager.SetFocusedElement(FocusManager.GetFocusScope(this), View);
                        };
                    }
                }
            }

            // These handlers are registered on MyMessenger, not on the default messenger, so they
            // react to messages sent by the view model that is given MyMessenger below.
            MyMessenger.Register<FinishMessage>(this, msg => Close());
            MyMessenger.Register<ShowSubWindowMessage<UrlCustomParameter>>(this, showSubWindow);
            // Messenger dispatch is by exact message type, so each sub window parameter type needs
            // its own registration even though both handlers do the same thing.
            MyMessenger.Register<ShowSubWindowMessage<UrlDayOfTheWeek>>(this, showDayOfTheWeekSubWindow);
            ContentRendered += ReformWindow_ContentRendered;
            Closed += ReformWindow_Closed;

            if (view is IView iView)
            {
                // The view model is built with this window's messenger before the control is
                // added, so it is already in place as the DataContext when the control first
                // loads.
                view.DataContext = iView.CreateViewModel(MyMessenger);
            }

            AddChild(new DockPanel() { Children = { view } });
            IntPtr = new WindowInteropHelper(this).Handle;
        }

        private void ReformWindow_Closed(object sender, EventArgs e)
        {
            MyMessenger.Cleanup();
        }

        /// <summary>
        /// 表示中のUserControl
        /// </summary>
        protected TUserControl View { get; set; }

        private Action<ShowSubWindowMessage<UrlCustomParameter>> showSubWindow
        {
            get
            {
                // The ?? assignment creates the delegate once, so every read returns the same
                // instance.
                return _showSubWindow ?? (_showSubWindow = msg =>
                {
                    // This window becomes the sub window's owner, and the message content is
                    // passed in as its parameter.
                    ViewManager.Instance.ShowSubView(msg.SubView, this, msg.ViewOption, msg.Content);
                });
            }
        }

        private Action<ShowSubWindowMessage<UrlDayOfTheWeek>> showDayOfTheWeekSubWindow
        {
            get
            {
                return _showDayOfTheWeekSubWindow ?? (_showDayOfTheWeekSubWindow = msg =>
                {
                    ViewManager.Instance.ShowSubView(msg.SubView, this, msg.ViewOption, msg.Content);
                });
            }
        }

        private void ReformWindow_ContentRendered(object sender, EventArgs e)
        {
            // After the first render the window stops following its content's size, so later
            // content changes no longer resize it.
            SizeToContent = SizeToContent.Manual;
        }

        /// <summary>
        /// パラメータをUserControlへ渡す
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public void SetParameter(object parameter)
        {
            (View as IHasViewParameter)?.SetParameter(parameter);
        }

        /// <summary>
        /// ウィンドウハンドル
        /// </summary>
        public System.IntPtr IntPtr { get; }
    }
}
