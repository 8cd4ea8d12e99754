/*
 * Builds a checkable tree of view models for choosing campaigns or ad groups under the current
 * account, with all check state kept in a shared selector object rather than in the nodes. Init
 * picks the selector, then LoadAccount builds the root node on a background task. Campaign nodes
 * fill their ad-group children lazily through LoadChildren, filtered by a search condition that
 * every node shares. Each node reads IsChecked from the selector, writes to it when set, and
 * raises notifications up the parent chain so parent states and CheckedCountText refresh.
 */
using static CampaignEditor.ApplicationService;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UI.Components.Models;
using CampaignEditor.UI.Models;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Account = CampaignEditor.Models.Entities.Account;

namespace CampaignEditor.UI.Components.ViewModels
{
	public class EntitySelectorViewModel : ViewModelBase
    {
		public IEnumerable<CheckedEntityViewModel> Children { get; set; } = Enumerable.Empty<CheckedEntityViewModel>();
		private ICommand _searchCommand;
		/// <summary>
		/// Writes the text into the condition object that the tree's nodes hold by reference, then
		/// rebuilds the root so campaign nodes see the new search text.
		/// </summary>
		public ICommand SearchCommand => _searchCommand ??
		       (_searchCommand = new RelayCommand<string>((string searchText) =>
		       {
			       this._entitySearchCondition.SearchText = searchText;
			       LoadAccount();
		       }));

		private EntitySearchCondition _entitySearchCondition;

		/// <summary>
		/// Must run before SearchCommand or LoadAccount, because it creates the search condition
		/// and selector that those pass into the tree; any target other than Campaign gets an
		/// ad-group selector.
		/// </summary>
		public void Init(SelectTargetEntity targetEntity, CampaignType? targetCampaignType)
		{
			this.TargetEntity = targetEntity;
			this._entitySearchCondition = new EntitySearchCondition();
			this._entitySearchCondition.TargetCampaignType = targetCampaignType;
			switch (TargetEntity)
			{
				case SelectTargetEntity.Campaign:
					EntitySelector = new CampaignSelector();
					break;
				default:
					EntitySelector = new AdGroupSelector();
					break;
			}

			SelectorTitle = TargetEntity == SelectTargetEntity.Campaign ? Message.Content_Label_SelectCampaign : Message.Content_Label_SelectAdGroup;

			// In the designer, returns before loading so no data lookup runs.
			if (IsInDesignMode)
				return;

			LoadAccount();
		}

		public void LoadAccount()
		{
			// The account lookup and tree build run on a thread-pool task; a missing account is
			// replaced by an empty-named placeholder so a root node always exists.
			Task.Run(() =>
			{
				var account = Entity.Account.FindByEntityId(Editor.CurrentAccountId);

				Children = new ObservableCollection<CheckedAccountViewModel>(new[] { new CheckedAccountViewModel(TargetEntity, this.EntitySelector,
					account ?? new Account() { AccountName = string.Empty }, _entitySearchCondition) });

				RaisePropertyChanged(nameof(Children));

				foreach (var childVm in Children)
				{
					// Removing before adding keeps each child subscribed once, even if it is
					// already subscribed.
					childVm.PropertyChanged -= ChildVm_PropertyChanged;
					childVm.PropertyChanged += ChildVm_PropertyChanged;
				}
			});
		}

		/// <summary>
		/// Relays a child's CheckedCount change as a CheckedCountText change, which is how count
		/// updates reach this view model.
		/// </summary>
		private void ChildVm_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(CheckedEntityViewModel.CheckedCount))
			{
				RaisePropertyChanged(nameof(CheckedCountText));
			}
		}

		public IEntitySelector EntitySelector { get; set; }
		public SelectTargetEntity TargetEntity { get; private set; }

		private string _selectorTitle;
		public string SelectorTitle
		{
			get { return _selectorTitle; }
			set { Set(ref _selectorTitle, value); }
		}

		public string CheckedCountText
		{
			get
			{
				// Each node's CheckedCount counts every id in the selector, so with the single
				// root this is the selector's total; for example, three checked ad groups give
				// "title : 3 unit".
				return $"{Message.Content_Label_SelectedCountTitle} : {Children.Sum(vm => vm.CheckedCount)} {Message.Content_Label_SelectedCountUnit}";
			}
		}

	}

	public class CheckedAdGroupViewModel : CheckedEntityViewModel<AdGroupListItem>
	{
		public CheckedAdGroupViewModel(IEntitySelector selector,
			EntitySearchCondition entitySearchCondition,
			AdGroupListItem item, CheckedEntityViewModel parent)
			: base(selector, entitySearchCondition, item, NodeLevel.AdGroup, parent)
		{
		}

		public override string Name => Entity.AdGroupName;

		/// <summary>
		/// The check state lives in the selector, keyed by campaign and ad group ids, and is read
		/// again on every get.
		/// </summary>
		public override bool? IsChecked
		{
			get => Selector.GetAdGroup(Entity.CampaignId, Entity.AdGroupId);
			set
			{
				// Skipping an unchanged value avoids redundant selector writes and notifications.
				if (this.IsChecked == value)
					return;

				// A null value is stored as unchecked.
				Selector.SetAdGroup(Entity.CampaignId, Entity.AdGroupId, value == true);

				RaisePropertyChanged(nameof(IsChecked));

				// Campaign and account states are derived from the selector, so both are told to
				// re-read IsChecked.
				Parent?.RaisePropertyChanged(nameof(Parent.IsChecked));
				Parent?.Parent?.RaisePropertyChanged(nameof(Parent.IsChecked));

				// The count change bubbles from the campaign up to the root.
				Parent?.RaiseCheckedCountChanged();
			}
		}
	}

	public class CheckedCampaignViewModel : CheckedEntityViewModel<Campaign>
	{
		/// <summary>
		/// The search text the current children were loaded with.
		/// </summary>
		private string _lastSearchText;

		public CheckedCampaignViewModel(IEntitySelector selector, EntitySearchCondition entitySearchCondition,
			 Campaign campaign, CheckedEntityViewModel parent)
			: base(selector, entitySearchCondition, campaign, NodeLevel.Campaign, parent)
		{
		}


		/// <summary>
		/// Reloads only when the search text changed or there are no children, and returns true if
		/// it reloaded; a search that matches nothing re-queries on every call.
		/// </summary>
		public override bool LoadChildren()
		{
			if (_lastSearchText != EntitySearchCondition.SearchText
			    || !Children.Any())
			{
				// Keeps this campaign's ad groups whose ad group name or campaign name contains
				// the search text.
				Children = CampaignEditor.ApplicationService.Entity.AdGroup.GetAdGroupListItem(adg =>
					(adg.CampaignId == this.Entity.CampaignId) &&
					(adg.AdGroupName.Contains(EntitySearchCondition.SearchText) ||
						adg.CampaignName.Contains(EntitySearchCondition.SearchText))).Select(adgItem =>
						 new CheckedAdGroupViewModel(Selector, EntitySearchCondition, adgItem, this)).ToArray();

				_lastSearchText = EntitySearchCondition.SearchText;

				RaisePropertyChanged(nameof(Children));

				return true;
			}

			return false;
		}

		public override string Name => this.Entity.CampaignName;


		public override bool? IsChecked
		{
			get => Selector.GetCampaign(Entity.CampaignId);
			set
			{
				if (this.IsChecked == value)
					return;

				// The filter limits which ad groups the change applies to; an empty search matches
				// all. The casts give the conditional expression a type.
				Selector.SetCampaign(this.Entity.CampaignId, value == true,
					string.IsNullOrEmpty(EntitySearchCondition.SearchText) ? (Expression<Func<AdGroup, bool>>)(adg => true) :
					(Expression<Func<AdGroup, bool>>)(adg => (adg.AdGroupName.Contains(EntitySearchCondition.SearchText) ||
						  adg.CampaignName.Contains(EntitySearchCondition.SearchText))));

				/// Do it async
				Task.Run(() =>
				{
					// Children re-read their state from the selector after the change.
					foreach (var adgroupChildVm in Children)
					{
						adgroupChildVm.RaisePropertyChanged(nameof(IsChecked));
					}
				});

				RaisePropertyChanged(nameof(IsChecked));

				// The parent here is the account node.
				Parent?.RaisePropertyChanged(nameof(Parent.IsChecked));
				Parent?.RaiseCheckedCountChanged();
			}
		}
	}

	public abstract class CheckedEntityViewModel : ViewModelBase
    {
        public IEnumerable<CheckedEntityViewModel> Children { get; set; } = Enumerable.Empty<CheckedEntityViewModel>();
        /// <summary>
        /// Maps entity types to tree levels; it is filled once by the static constructor.
        /// </summary>
        private static Dictionary<EntityType, NodeLevel> _checkLevel;
        static CheckedEntityViewModel()
        {
            _checkLevel = new Dictionary<EntityType, NodeLevel>
            {
                { EntityInfo.SponsoredSearch.Account, NodeLevel.Account },
                { EntityInfo.SponsoredSearch.Campaign, NodeLevel.Campaign },
                { EntityInfo.SponsoredSearch.AdGroup, NodeLevel.AdGroup }
            };
        }
        /// <summary>
        /// The same instance is passed to every node in a tree, so one change is seen by all of
        /// them.
        /// </summary>
        protected EntitySearchCondition EntitySearchCondition;
        public IEntitySelector Selector { get; }

		public CheckedEntityViewModel(IEntitySelector selector, EntitySearchCondition entitySearchCondition,
			NodeLevel level, CheckedEntityViewModel parent)
        {
			this.Selector = selector;
            this.EntitySearchCondition = entitySearchCondition;
            this.Parent = parent;
            this.Level = level;
        }

        public NodeLevel Level { get; set; }
        internal CheckedEntityViewModel Parent { get; set; }
        public abstract string Name { get; }
        public abstract bool? IsChecked { get; set; }
        public virtual bool LoadChildren()
        {
            return false;
        }

        private bool _IsExpanded;
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set { Set(ref _IsExpanded, value); }
        }
        /// <summary>
        /// Counts all ids in the selector, not just this node's subtree.
        /// </summary>
        public int CheckedCount
        {
            get { return Selector.GetEntityIds().Count(); }
        }

        internal void RaiseCheckedCountChanged()
        {
            RaisePropertyChanged(nameof(CheckedCount));
            // Recurses until a node has no parent.
            Parent?.RaiseCheckedCountChanged();
        }
    }

    /// <summary>
    /// Adds the typed entity that derived nodes read for names and ids; parent defaults to null for
    /// a root.
    /// </summary>
    public abstract class CheckedEntityViewModel<TEntity> : CheckedEntityViewModel
    {
        public TEntity Entity { get; }

        public CheckedEntityViewModel(IEntitySelector selector, EntitySearchCondition entitySearchCondition, 
			TEntity entity, NodeLevel level, CheckedEntityViewModel parent = null)
			: base(selector, entitySearchCondition, level, parent)
        {
            this.Entity = entity;
        }
    }
}
