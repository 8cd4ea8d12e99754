/*
 * Root node of a checkable tree of accounts, campaigns and ad groups. It builds its campaign
 * children lazily from the shared search condition, and when ad groups are being chosen it also
 * adds campaigns that match only through their ad groups. Check state is not stored here: it is
 * read from and written to the selector, and each change is then announced down two levels of
 * children and as a count change.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using CampaignEditor.Models.Entities;
using CampaignEditor.UI.Components.Models;

namespace CampaignEditor.UI.Components.ViewModels
{
    /// <summary>
    /// ツリーの根(アカウント)。子は検索文字と対象のキャンペーンの種類で絞ったキャンペーン
    /// </summary>
    public class CheckedAccountViewModel : CheckedEntityViewModel<Account>
    {
        private readonly SelectTargetEntity _targetEntity;
        /// <summary>
        /// Search text used for the last load; null before the first load.
        /// </summary>
        private string _lastSearchText;

        public CheckedAccountViewModel(SelectTargetEntity targetEntity, IEntitySelector selector,
            Account account, EntitySearchCondition entitySearchCondition)
            : base(selector, entitySearchCondition, account, NodeLevel.Account)
        {
            _targetEntity = targetEntity;
        }

        public override string Name => Entity.AccountName;

        /// <summary>
        /// 子が一つも無い時、または検索文字が変わった時に読み直し、読み直したら true
        /// </summary>
        public override bool LoadChildren()
        {
            // Skipping needs both the same text and children already present, so an empty result
            // is reloaded on every call.
            if (_lastSearchText == EntitySearchCondition.SearchText && Children.Any())
            {
                return false;
            }

            var campaigns = CampaignEditor.ApplicationService.Entity.Campaign.Get(CampaignFilter);

            // 広告グループを選ぶ時は、絞り込みに合う広告グループを持つキャンペーンも出す
            if (_targetEntity == SelectTargetEntity.AdGroup && !string.IsNullOrEmpty(EntitySearchCondition.SearchText))
            {
                // IDs already loaded are left out, so a campaign that matches both by its own name
                // and through an ad group appears once; the type check is applied here because
                // AdGroupFilter does not filter by campaign type.
                var ids = campaigns.Select(c => c.CampaignId).ToList();
                campaigns = campaigns.Concat(CampaignEditor.ApplicationService.Entity.Campaign.GetByAdGroup(AdGroupFilter)
                        .Where(c => !ids.Contains(c.CampaignId) && MatchesType(c)))
                    .ToArray();
            }

            Children = campaigns.Select(c => new CheckedCampaignViewModel(Selector, EntitySearchCondition, c, this)).ToArray();
            _lastSearchText = EntitySearchCondition.SearchText;
            RaisePropertyChanged(nameof(Children));
            return true;
        }

        public override bool? IsChecked
        {
            get => Selector.GetAccount(Entity.AccountId);
            set
            {
                // Setting the current value does nothing, so the selector is not written and no
                // notifications repeat.
                if (IsChecked == value)
                {
                    return;
                }

                // value == true turns null into unchecked; the current campaign and ad group
                // filters go along with the account.
                Selector.SetAccount(Entity.AccountId, value == true, CampaignFilter, AdGroupFilter);
                RaisePropertyChanged(nameof(IsChecked));
                // Children read their state from the selector too, so they are told to read it
                // again; only the two levels below are notified.
                foreach (var child in Children)
                {
                    child.RaisePropertyChanged(nameof(IsChecked));
                    foreach (var grandChild in child.Children)
                    {
                        grandChild.RaisePropertyChanged(nameof(IsChecked));
                    }
                }
                RaiseCheckedCountChanged();
            }
        }

        private bool MatchesType(Campaign campaign)
            => EntitySearchCondition.TargetCampaignType == null || campaign.CampaignType == EntitySearchCondition.TargetCampaignType;

        /// <summary>
        /// 検索文字(キャンペーン名)と対象のキャンペーンの種類で絞る条件
        /// </summary>
        private Expression<Func<Campaign, bool>> CampaignFilter
        {
            get
            {
                var text = EntitySearchCondition.SearchText ?? string.Empty;
                var type = EntitySearchCondition.TargetCampaignType;
                if (type == null)
                {
                    return c => c.CampaignName.Contains(text);
                }
                return c => c.CampaignName.Contains(text) && c.CampaignType == type;
            }
        }

        /// <summary>
        /// 検索文字(広告グループ名かキャンペーン名)で絞る条件
        /// </summary>
        private Expression<Func<AdGroup, bool>> AdGroupFilter
        {
            get
            {
                var text = EntitySearchCondition.SearchText ?? string.Empty;
                return adg => adg.AdGroupName.Contains(text) || adg.CampaignName.Contains(text);
            }
        }
    }
}
