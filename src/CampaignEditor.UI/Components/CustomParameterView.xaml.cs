/*
 * Code-behind of the custom parameter sub window. It builds the view model with a callback that
 * moves focus to a row, and then receives a UrlCustomParameter through SetParameter; both rely on
 * the view model being the DataContext.
 */
using System.Windows;
using System.Windows.Input;
using CampaignEditor.UI.Components.ViewModels;
using CampaignEditor.UI.Models;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Components
{
    /// <summary>
    /// カスタムパラメーター設定画面。<see cref="ShowSubWindowCommands"/> が <see cref="UrlCustomParameter"/> を渡して開く
    /// </summary>
    [SubView(SubView.UrlCustomParameter)]
    public partial class CustomParameterView : IView, IHasViewParameter
    {
        public CustomParameterView()
        {
            InitializeComponent();
        }

        public CustomParameterViewModel ViewModel => DataContext as CustomParameterViewModel;

        /// <summary>
        /// The callback looks up the row container by index; a row that has no generated container
        /// yields null, and nothing is focused.
        /// </summary>
        public object CreateViewModel(IMessenger messenger)
        {
            // 誤りのある行の入力欄へフォーカスを移す
            return new CustomParameterViewModel(messenger)
            {
                SetFocus = index => (ParameterList.ItemContainerGenerator.ContainerFromIndex(index) as UIElement)?.MoveFocus(new TraversalRequest(FocusNavigationDirection.First)),
            };
        }

        public void SetParameter(object parameter)
        {
            // A parameter of another type, or a missing view model, is ignored.
            if (parameter is UrlCustomParameter customParameter)
            {
                ViewModel?.SetModel(customParameter);
            }
        }
    }
}
