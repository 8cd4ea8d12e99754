/*
 * Gives other code a non-generic type for any edit view model, so it can reach the save and close
 * commands without knowing TModel. The constructor substitutes MVVM Light's default messenger when
 * none is given.
 */
using System.Windows.Input;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Serilog;
using CampaignEditor.UI.Area.EntityEntry.Models;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.UI.Controls;
using CampaignEditor.UI.Controls.Input;
using CampaignEditor.UI.Models;
using CampaignEditor.UI.Components;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Messages;
using static CampaignEditor.ApplicationService;

namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    public abstract class EntityEditViewModelBase : ViewModelBase
    {
        /// <summary>
        /// A null messenger becomes Messenger.Default, so view models built without one send
        /// messages such as FinishMessage through the shared default messenger.
        /// </summary>
        protected EntityEditViewModelBase(IMessenger messenger) : base(messenger ?? Messenger.Default) { }

        #region 保存コマンド

        /// <summary>
        /// 保存コマンド
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public abstract ICommand SaveCommand { get; }

        /// <summary>
        /// 閉じるコマンド
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public abstract ICommand CloseCommand { get; }

        #endregion
    }
}
