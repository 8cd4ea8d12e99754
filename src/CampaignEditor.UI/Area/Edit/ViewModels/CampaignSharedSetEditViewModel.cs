/*
 * Edit view model for a campaign shared set that adds a relation-search command and an enabled
 * flag for its count link. Initialize builds the command, then watches the model's GroupedEntity
 * changes and raises IsEnabledSearchLink only when the entity's RowStatus differs from the last
 * value seen. This is needed because RowStatus raises no change notification of its own.
 */
using System.ComponentModel;
using static CampaignEditor.ApplicationService;
using CampaignEditor.SponsoredSearch.Edit;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.Models;
using CampaignEditor.UI.Common;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    public class CampaignSharedSetEditViewModel : EditViewModelBase<CampaignSharedSetEditModel>
    {
        protected override void Initialize()
        {
            //ボタン制御のため、先によぶ
            DoRelationSearchCommand = new RelayCommand(() =>
            {
                // The false argument takes the non-campaign search path; NumberOfSubjectsInfo
                // passes its IsCampaignSearchButton flag in the same position.
                Editor.DoRelationSearch(EntityType, false);
            });
            // Captured by the handler below as the last RowStatus notified. Starting at null means
            // the first GroupedEntity change always raises the notification.
            SelectedRowStatus? rowStatus = null;

            Model.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName != nameof(Model.GroupedEntity)) return; 
                
                //RowStatus が変更を検知できないため、GroupedEntityの変更を検知し、属性が変わっていたら通知する。
                if (rowStatus != Model.GroupedEntity.RowStatus)
                {
                    rowStatus = Model.GroupedEntity.RowStatus;
                    RaisePropertyChanged(nameof(IsEnabledSearchLink));
                }
            };
        }

        /// <summary>
        /// Keywordの件数をクリックして、Jump（検索Jump）するコマンド
        /// </summary>
        public RelayCommand DoRelationSearchCommand { get; private set; }

        /// <summary>
        /// 件数リンクの有効制御
        /// </summary>
        public bool IsEnabledSearchLink => Model?.GroupedEntity != null &&
                                           (Model.GroupedEntity.RowStatus != SelectedRowStatus.New);

        /// <summary>
        /// Initialize subscribes to Model.PropertyChanged, so Model must already exist once the
        /// base constructor returns.
        /// </summary>
        public CampaignSharedSetEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

    }
}
