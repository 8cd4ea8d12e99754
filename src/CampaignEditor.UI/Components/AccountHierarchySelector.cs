/*
 * Wraps an EntitySelector in a user control that owns its selector view model. Its TargetEntity
 * and CampaignType dependency properties are forwarded to the inner control through bindings.
 * Selection queries are answered by the IEntitySelector that the inner control publishes, so
 * HasSelected is false and GetEntityIds is empty until one arrives. DummyReload loads accounts
 * into the same view model the inner selector shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.UI.Components.Models;
using CampaignEditor.UI.Components.ViewModels;
using CampaignEditor.UI.Models;

namespace CampaignEditor.UI.Components
{
    /// <summary>
    /// 登録画面で登録先(キャンペーンか広告グループ)を選ぶ部品。<see cref="EntitySelector"/> を自前のViewModelで表示し、
    /// その選択状態を <see cref="IHierarchySelector"/> として返す
    /// </summary>
    public class AccountHierarchySelector : UserControl, IHierarchySelector
    {
        /// <summary>
        /// Defaults to Campaign.
        /// </summary>
        public static readonly DependencyProperty TargetEntityProperty = DependencyProperty.Register(
            nameof(TargetEntity), typeof(SelectTargetEntity), typeof(AccountHierarchySelector), new PropertyMetadata(SelectTargetEntity.Campaign));

        /// <summary>
        /// Defaults to null, meaning all campaign types.
        /// </summary>
        public static readonly DependencyProperty CampaignTypeProperty = DependencyProperty.Register(
            nameof(CampaignType), typeof(CampaignType?), typeof(AccountHierarchySelector), new PropertyMetadata(null));

        /// <summary>
        /// Set as the inner selector's DataContext, so DummyReload acts on what that selector
        /// displays.
        /// </summary>
        private readonly EntitySelectorViewModel _viewModel = new EntitySelectorViewModel();
        /// <summary>
        /// Latest selector published by the inner control; replaced on every notification and null
        /// before the first one.
        /// </summary>
        private IEntitySelector _selector;

        public AccountHierarchySelector()
        {
            var selector = new EntitySelector { DataContext = _viewModel };
            // Binding with this control as source keeps the inner property in step whenever the
            // outer one changes.
            selector.SetBinding(EntitySelector.TargetEntityProperty, new Binding(nameof(TargetEntity)) { Source = this });
            selector.SetBinding(EntitySelector.CampaignTypeProperty, new Binding(nameof(CampaignType)) { Source = this });
            selector.SelectorObservable.Subscribe(s => _selector = s);
            Content = selector;
        }

        /// <summary>
        /// 選択対象
        /// </summary>
        public SelectTargetEntity TargetEntity
        {
            get { return (SelectTargetEntity)GetValue(TargetEntityProperty); }
            set { SetValue(TargetEntityProperty, value); }
        }

        /// <summary>
        /// 表示するキャンペーンの種類。null は全て
        /// </summary>
        public CampaignType? CampaignType
        {
            get { return (CampaignType?)GetValue(CampaignTypeProperty); }
            set { SetValue(CampaignTypeProperty, value); }
        }

        public bool HasSelected() => _selector?.HasSelected() ?? false;

        public IEnumerable<SelectEntityKey> GetEntityIds() => _selector?.GetEntityIds() ?? Enumerable.Empty<SelectEntityKey>();

        public void DummyReload() => _viewModel.LoadAccount();
    }
}
