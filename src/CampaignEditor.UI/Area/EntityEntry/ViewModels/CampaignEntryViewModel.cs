/*
 * Drives the bidding section of the campaign form. When the model's BiddingStrategyType changes,
 * it reloads the strategy candidates for that type and recomputes which standard-bidding fields
 * are visible: bid ceiling, target CPA and target ROAS, plus the area that holds them. Model
 * changes arrive through the ModelPropertyChanged override, which also re-raises every model
 * property name on this view model. Hiding a standard-bidding field writes null into the matching
 * model value, so a field that is not shown does not keep a value. The list of type choices is
 * built once, leaves out the -1 dummy code, and is then cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using static CampaignEditor.ApplicationService;
using CampaignEditor.Models.Values;
using CampaignEditor.UI.Controls.Input;
using CampaignEditor.UI.Area.EntityEntry.Models;

namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    using CodeMaster = CampaignEditor.Code.CodeMaster;
    /// <summary>
    /// キャンペーンのViewModel
    /// </summary>
    public class CampaignEntryViewModel<TModel> : EntityEditViewModel<TModel>
        where TModel : CampaignEntryModel, new()
    {
        #region ビルダー

        /// <summary>
        /// A null messenger is replaced by Messenger.Default in EntityEditViewModelBase.
        /// </summary>
        public CampaignEntryViewModel() : this(null) { }

        /// <summary>
        /// Runs after the base constructor has created Model and subscribed ModelPropertyChanged,
        /// so SetStandardBiddingVisibility can read the current strategy type. If that type is
        /// unset, all standard-bidding fields stay collapsed. The candidate list is not loaded
        /// until the type changes.
        /// </summary>
        public CampaignEntryViewModel(IMessenger messenger = null)
            : base(messenger)
        {
            // 入札戦略候補の表示・非表示
            this.BiddingStrategyItemsVisibility = Visibility.Collapsed;

            // 通常入札の領域とその下の各要素の表示・非表示
            this.SetStandardBiddingVisibility();
        }

        #endregion

        #region ビジネスロジック

        /// <summary>
        /// 属性値が変化した時のイベント
        /// </summary>
        protected override void ModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The base call runs first, so handling higher in the hierarchy happens before this
            // class's own.
            base.ModelPropertyChanged(sender, e);

            // 属性変更の通知
            this.RaisePropertyChanged(e.PropertyName);

            // Only BiddingStrategyType triggers further work; every other name has already been
            // re-raised above.
            switch (e.PropertyName)
            {
                // The candidates reload first, which resets the selection to -1, and the
                // standard-bidding visibility is recomputed after that.
                case "BiddingStrategyType":
                    // 入札戦略区分を変更したら候補を再設定
                    this.SetBiddingStrategyItems();
                    
                    // 通常入札の領域もその下の各要素の表示・非表示を変更する
                    this.SetStandardBiddingVisibility();

                    break;
            }
        }

        /// <summary>
        /// 入札戦略候補の表示・非表示
        /// </summary>
        private void SetBiddingStrategyItemsVisibility()
        {
            // Target ROAS and the -1 dummy hide the candidate list; every other type, including one
            // with no candidates, shows it.
            switch (Model.BiddingStrategyType)
            {
                case Campaign_BiddingStrategyType.TargetRoas:
                case (Campaign_BiddingStrategyType)(-1):
                    // 入札戦略区分が「目標ROAS」または入札戦略項目ダミーの時は、入札戦略候補を非表示
                    this.BiddingStrategyItemsVisibility = Visibility.Collapsed;
                    break;
                // A null BiddingStrategyType also reaches this branch, so the list shows when no
                // type is set.
                default:
                    // 他は表示
                    this.BiddingStrategyItemsVisibility = Visibility.Visible;
                    break;
            }
        }

        #endregion

        #region 表示用

        /// <summary>
        /// Starts at 0; SetBiddingStrategyItems sets it to -1 on each type change to mean nothing
        /// is selected.
        /// </summary>
        private int _selectedBiddingStrategyId = 0;
        /// <summary>
        /// 入札戦略候補の選択値
        /// </summary>
        public int SelectedBiddingStrategyId
        {
            get { return _selectedBiddingStrategyId; }
            set { Set(ref _selectedBiddingStrategyId, value); }
        }

        /// <summary>
        /// Null until the first type change loads candidates.
        /// </summary>
        private IEnumerable<EnumDisplayMember> _biddingStrategyItems = null;
        /// <summary>
        /// 入札戦略候補
        /// 入札戦略区分の選択肢に連動して候補が切り替わる
        /// </summary>
        public IEnumerable<EnumDisplayMember> BiddingStrategyItems
        {
            get { return _biddingStrategyItems; }
            set
            {
                // Visibility depends only on the model's strategy type, not on the list contents,
                // so an empty list is still shown when the type allows it.
                Set(ref _biddingStrategyItems, value);
                this.SetBiddingStrategyItemsVisibility();   // 入札戦略候補の表示・非表示
            }
        }

        /// <summary>
        /// The field starts as default(Visibility), which is Visible, so the constructor's explicit
        /// Collapsed is what hides the list at first.
        /// </summary>
        private Visibility _biddingStrategyItemsVisibility;
        /// <summary>
        /// 入札戦略候補コンポーネントの可視性
        /// </summary>
        public Visibility BiddingStrategyItemsVisibility
        {
            get { return _biddingStrategyItemsVisibility; }
            set { Set(ref _biddingStrategyItemsVisibility, value); }
        }

        /// <summary>
        /// Visible only when at least one standard-bidding field is shown; see
        /// SetStandardBiddingVisibility.
        /// </summary>
        private Visibility _standardBiddingAreaVisibility;
        /// <summary>
        /// 通常入札の領域の可視性
        /// </summary>
        public Visibility StandardBiddingAreaVisibility
        {
            get { return _standardBiddingAreaVisibility; }
            set { Set(ref _standardBiddingAreaVisibility, value); }
        }

        private Visibility _standardBidCeilingVisibility;
        /// <summary>
        /// 通常入札の領域にある「入札単価」の可視性
        /// </summary>
        public Visibility StandardBidCeilingVisibility
        {
            get { return _standardBidCeilingVisibility; }
            set
            {
                // The return value of Set is ignored, so the model value below is cleared even
                // when the field was already hidden. Hidden counts as not visible, the same as
                // Collapsed.
                Set(ref _standardBidCeilingVisibility, value);

                // 見えない時はnullで上書き
                if (value != Visibility.Visible)
                    this.Model.StandardBidCeiling = null;
            }
        }

        private Visibility _targetCpaVisibility;
        /// <summary>
        /// 通常入札の領域にある「目標CPA」の可視性
        /// </summary>
        public Visibility TargetCpaVisibility
        {
            get { return _targetCpaVisibility; }
            set
            {
                // Same rule as the bid ceiling: any value other than Visible clears TargetCpa in
                // the model.
                Set(ref _targetCpaVisibility, value);

                // 見えない時はnullで上書き
                if (value != Visibility.Visible)
                    this.Model.TargetCpa = null;
            }
        }

        private Visibility _targetRoasVisibility;
        /// <summary>
        /// 通常入札の領域にある「目標ROAS (%)」の可視性
        /// </summary>
        public Visibility TargetRoasVisibility
        {
            get { return _targetRoasVisibility; }
            set
            {
                // Same rule as the bid ceiling: any value other than Visible clears TargetRoas in
                // the model.
                Set(ref _targetRoasVisibility, value);

                // 見えない時はnullで上書き
                if (value != Visibility.Visible)
                    this.Model.TargetRoas = null;
            }
        }

        /// <summary>
        /// 入札戦略区分の候補
        /// </summary>
        /// <returns>一覧データ</returns>
        private IEnumerable<EnumDisplayMember> GetBiddingStrategyTypeItems()
        {
            // The -1 dummy is a placeholder, so it is dropped from the type choices the
            // user can pick.
            return CodeMaster
                .GetValues(typeof(Campaign_BiddingStrategyType), false)
                // Code == -1 (入札戦略項目ダミー) はここでは要らないので候補から除く
                .Where((Enum item) => { return ((Campaign_BiddingStrategyType)item) != (Campaign_BiddingStrategyType)(-1); })
                .Select((Enum value) => new EnumDisplayMember { Value = value, Text = CodeMaster.GetCustomDisplayText(value) });
        }

        /// <summary>
        /// Caches the deferred LINQ query, not its results, so each enumeration runs Where and
        /// Select again and builds new EnumDisplayMember objects.
        /// </summary>
        private IEnumerable<EnumDisplayMember> _item = null;
        /// <summary>
        /// 入札戦略区分の候補
        /// </summary>
        public IEnumerable<EnumDisplayMember> BiddingStrategyTypeItems
        {
            // Built on the first get and reused afterwards.
            get { return _item ?? (_item = GetBiddingStrategyTypeItems()); }
        }

        /// <summary>
        /// 外部接続テーブルから入札戦略候補を取得して表示用の値としてセットする
        /// </summary>
        private void SetBiddingStrategyItems()
        {
            // 選択をクリア
            this.SelectedBiddingStrategyId = -1;

            // 候補を設定
            this.BiddingStrategyItems = Entity.BiddingStrategy.FindByBiddingStrategyType(this.Model.BiddingStrategyType)
                .Select(biddingStrategy => new EnumDisplayMember
                {
                    Value = biddingStrategy.BiddingStrategyId,
                    Text = biddingStrategy.BiddingStrategyName
                });

            // 入札戦略候補の表示・非表示
            this.SetBiddingStrategyItemsVisibility();
        }

        /// <summary>
        /// 通常入札の領域と その下の各要素の表示・非表示を行う
        /// </summary>
        private void SetStandardBiddingVisibility()
        {
            // Everything is collapsed first, and each collapse also nulls its model value. A type
            // change therefore discards StandardBidCeiling, TargetCpa and TargetRoas before the
            // new type's fields are shown. For example, if the new type maps to TargetCpa only,
            // all three values are cleared, then TargetCpa and the area become visible with an
            // empty CPA.
            this.StandardBidCeilingVisibility = Visibility.Collapsed;
            this.TargetCpaVisibility = Visibility.Collapsed;
            this.TargetRoasVisibility = Visibility.Collapsed;
            this.StandardBiddingAreaVisibility = Visibility.Collapsed;
            
            // With no type, all four stay collapsed and the three model values stay null.
            if (!this.Model.BiddingStrategyType.HasValue)
                return;

            // 入札戦略区分から通常入札の表示内容を取得します
            var types = StandardBidding.GetStandardBiddingTypesByBiddingStrategyType(this.Model.BiddingStrategyType.Value);

            // A null lookup result leaves everything hidden; an empty collection has the same
            // effect because the loop does not run.
            if (types == null)
                return;

            // それぞれ指定された要素を表示状態にしていく
            foreach (var type in types)
            {
                // Each listed type shows its own field and the area; values not handled here are
                // ignored, so the area shows only when at least one known type is present.
                switch (type)
                {
                    case StandardBiddingType.TargetRoas:
                        this.TargetRoasVisibility = Visibility.Visible;
                        this.StandardBiddingAreaVisibility = Visibility.Visible;
                        break;
                    case StandardBiddingType.StandardBidCeiling:
                        this.StandardBidCeilingVisibility = Visibility.Visible;
                        this.StandardBiddingAreaVisibility = Visibility.Visible;
                        break;
                    case StandardBiddingType.TargetCpa:
                        this.TargetCpaVisibility = Visibility.Visible;
                        this.StandardBiddingAreaVisibility = Visibility.Visible;
                        break;
                }
            }
        }
        #endregion
    }
}
