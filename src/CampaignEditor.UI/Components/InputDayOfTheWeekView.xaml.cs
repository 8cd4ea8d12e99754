/*
 * Code-behind of the day and time sub window. It gives its view model callbacks to show messages
 * over this window and to delete the selected rows, and then receives a UrlDayOfTheWeek through
 * SetParameter.
 */
using System.Linq;
using System.Windows;
using CampaignEditor.UI.Components.ViewModels;
using CampaignEditor.UI.Models;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Components
{
    /// <summary>
    /// 曜日・時間帯設定画面。<see cref="ShowSubWindowCommands"/> が <see cref="UrlDayOfTheWeek"/> を渡して開く
    /// </summary>
    [SubView(SubView.UrlDayOfTheWeek)]
    public partial class InputDayOfTheWeekView : IView, IHasViewParameter
    {
        public InputDayOfTheWeekView()
        {
            InitializeComponent();
        }

        public InputDayOfTheWeekViewModel ViewModel => DataContext as InputDayOfTheWeekViewModel;

        /// <summary>
        /// The delete callback copies SelectedItems into a list first, so removing rows does not
        /// change the collection while it is being read.
        /// </summary>
        public object CreateViewModel(IMessenger messenger)
        {
            // 入力の誤りは画面の上に出し、行の削除は一覧で選んでいる行を渡す
            return new InputDayOfTheWeekViewModel(
                message => MessageBox.Show(Window.GetWindow(this), message),
                () => ViewModel?.Model.Remove(DayOfTheWeekList.SelectedItems.Cast<object>().ToList()),
                messenger);
        }

        public void SetParameter(object parameter)
        {
            // A parameter of any other type is passed on as null.
            ViewModel?.SetItems(parameter as UrlDayOfTheWeek);
        }
    }
}
