/*
 * Turns the ad view's app-ad and extended-text/DAS field groups on or off from the kinds of rows
 * selected. The constructor calls Initialize, which hooks Model.PropertyChanged. Each
 * SelectedRowsTypes change then runs CheckSelectionRowType, which reads GroupedEntity.RowStatus
 * and the selected types and writes both flags through their Set-based setters.
 */
using System.ComponentModel;
using System.Linq;
using CampaignEditor.SponsoredSearch.Edit;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.Models;
using CampaignEditor.UI.Common;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    public class AdGroupAdEditViewModel : EditViewModelBase<AdGroupAdEditModel>
    {
        /// <summary>
        /// App ad fields start disabled and text ad fields start enabled, until the first
        /// SelectedRowsTypes change.
        /// </summary>
        private bool _isAppAd;
        private bool _isExtendedTextAdOrDas = true;

        /// <summary>
        /// 拡張テキスト広告DASプロパティ
        /// </summary>
        public bool IsExtendedTextAdOrDas
        {
            get { return _isExtendedTextAdOrDas; }
            set { Set(ref _isExtendedTextAdOrDas, value); }
        }

        /// <summary>
        /// アプリ広告
        /// </summary>
        public bool IsAppAd
        {
            get { return _isAppAd; }
            set { Set(ref _isAppAd, value); }
        }

        protected override void Initialize()
        {
            // The flags are recomputed only when SelectedRowsTypes changes. GroupedEntity is read
            // at that moment.
            Model.PropertyChanged += CheckSelectionRowType;
        }

        /// <summary>
        /// 通常行選択かを判定するメソッド
        /// [基本仕様]
        /// 通常行選択がある場合のみ有効
        /// </summary>
        /// <remarks>Modelでは更新SP対応のため一旦有効化を実施したが、フィールドやコントロール単位での有効化はこちらに実装すること.</remarks>
        private void CheckSelectionRowType(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName != nameof(Model.SelectedRowsTypes)) return;

            //共有リンク上パターン
            if (Model.GroupedEntity.RowStatus == SelectedRowStatus.New)
            {
                // A New row status comes before any selected types, so both flags go false even if
                // the selection holds an app ad.
                IsAppAd = false;
                IsExtendedTextAdOrDas = false;
                return;
            }

            //共有リンク下パターン（複数行選択もあり得る）
            if (!Model.SelectedRowsTypes.Any() || Model.SelectedRowsTypes.Contains(SelectedRowType.AdTypeNone))
            {
                // An empty selection, or any AdTypeNone row, turns on both groups, even if other
                // selected rows are app or text ads.
                IsAppAd = true;
                IsExtendedTextAdOrDas = true;
                return;
            }

            //共有リンク下パターン（複数行選択もあり得る）
            IsAppAd = Model.SelectedRowsTypes.Contains(SelectedRowType.AdTypeApp);
            // Mixed selections can turn on both: AdTypeApp plus AdTypeDas gives true and true,
            // while AdTypeApp alone gives true and false.
            IsExtendedTextAdOrDas = Model.SelectedRowsTypes.Any(x => x == SelectedRowType.AdTypeDas || x == SelectedRowType.AdTypeExtendedAd);
        }

        public AdGroupAdEditViewModel(IMessenger messenger) : base(messenger)
        {
            // Before the first SelectedRowsTypes change, the flags keep their field defaults.
            Initialize();
        }
    }
}
