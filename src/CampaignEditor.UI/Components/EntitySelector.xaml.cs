/*
 * Hosts an account, campaign and ad group tree for picking entities, and publishes the view
 * model's selector once the control has loaded. The two dependency properties are read only at
 * Loaded, where Init receives them. After that, the tree asks this control whether a node can
 * expand and asks for a node's children, which the node view model loads on demand.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.ComponentModel;
using System.Reactive;
using System.Windows;
using System.Windows.Controls;
using CampaignEditor.UI.Components.Models;
using CampaignEditor.UI.Components.ViewModels;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.UI.Controls;

namespace CampaignEditor.UI.Components
{
    /// <summary>
    /// EntitySelector.xaml の相互作用ロジック
    /// </summary>
    public partial class EntitySelector : UserControl
    {
        /// <summary>
        /// Defaults to Campaign, in which case campaign nodes get no expander and the tree stops at
        /// campaigns.
        /// </summary>
        public static readonly DependencyProperty TargetEntityProperty = DependencyProperty.Register(
            nameof(TargetEntity), typeof(SelectTargetEntity), typeof(EntitySelector), new PropertyMetadata(SelectTargetEntity.Campaign));

        public SelectTargetEntity TargetEntity
        {
            get { return (SelectTargetEntity)GetValue(TargetEntityProperty); }
            set { SetValue(TargetEntityProperty, value); }
        }

        /// <summary>
        /// Null by default and passed unchanged to the view model's Init.
        /// </summary>
        public static readonly DependencyProperty CampaignTypeProperty = DependencyProperty.Register(
            nameof(CampaignType), typeof(CampaignType?), typeof(EntitySelector), new PropertyMetadata(null));

        public CampaignType? CampaignType
        {
            get { return (CampaignType?)GetValue(CampaignTypeProperty); }
            set { SetValue(CampaignTypeProperty, value); }
        }

        private readonly Subject<IEntitySelector> _entitySelectorSubject = new Subject<IEntitySelector>();

        public EntitySelector()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this)) { return; }
            // Requires DataContext to already be an EntitySelectorViewModel, because ViewModel is
            // null otherwise. Property values set after this call do not reach the view model.
            ViewModel.Init(TargetEntity, CampaignType);
            // A Subject keeps no history, so only observers subscribed to SelectorObservable
            // before Loaded receive the selector.
            _entitySelectorSubject.OnNext(ViewModel.EntitySelector);

            Tree.CheckChildrenEvent += Tree_CheckChildrenEvent;

            Observable.FromEventPattern<ChildDataLoadEventArgs>(
                h => Tree.ChildDataLoad += h,
                h => Tree.ChildDataLoad -= h)
                .Subscribe((EventPattern<ChildDataLoadEventArgs> on) =>
                {
                    var args = on.EventArgs;
                    if (args.Item is CheckedEntityViewModel item)
                    {
                        // Children are attached only when LoadChildren returns true. On false or
                        // null the args stay unchanged and the node is not marked loaded.
                        if (item.LoadChildren() == true)
                        {
                            // 子要素データセット
                            args.ItemsSource = item.Children;

                            // ロード完了
                            args.IsLoaded = true;
                        }
                    }
                });
        }

        /// <summary>
        /// Decides whether a node gets an expander: accounts always, campaigns only when the target
        /// is AdGroup, and ad groups never. Items that are not CheckedEntityViewModel are left as
        /// the tree set them.
        /// </summary>
        private void Tree_CheckChildrenEvent(object sender, CheckChildrenEventArgs e)
        {
            if (!(e.Item is CheckedEntityViewModel item)) { return; }

            switch (item.Level)
            {
                case NodeLevel.Account:
                    e.HasChild = true;
                    break;

                case NodeLevel.Campaign:
                    e.HasChild = TargetEntity == SelectTargetEntity.AdGroup;
                    break;

                case NodeLevel.AdGroup:
                    e.HasChild = false;
                    break;

                default:
                    // Any other level raises an exception.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /* プロパティバインド用ビュー モデル */
        protected EntitySelectorViewModel ViewModel => DataContext as EntitySelectorViewModel;

        public IObservable<IEntitySelector> SelectorObservable => _entitySelectorSubject;
    }
}
