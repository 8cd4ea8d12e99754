/*
 * Keeps the bidding-strategy choices for a campaign in step with its model. When
 * BiddingStrategyType changes, the list is rebuilt from the model's items, and the selected id is
 * cleared if it is no longer offered. When BiddingStrategyId changes, the matching display text is
 * copied into BiddingStrategyName. The model is also exposed as the status model.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.UI.Area.Edit.Models;
using CampaignEditor.UI.Controls.Input;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    public class CampaignEditViewModel : EditViewModelBase<CampaignEditModel>, IHasStatusViewModel
    {
        /// <summary>
        /// The type the list was last built for. Starts as null, so if the model's type is also
        /// null, nothing is built until the type changes.
        /// </summary>
        private Campaign_BiddingStrategyType? _biddingStrategyType;

        private IEnumerable<EnumDisplayMember> _biddingStrategyItems;

        public IEnumerable<EnumDisplayMember> BiddingStrategyItems
        {
            get => _biddingStrategyItems;
            set => Set(ref _biddingStrategyItems, value);
        }

        public bool IsCampaign => true;

        public IHasStatusModel StatusModel => Model;

        /// <summary>
        /// Calls base first so the property change is still relayed to bindings before dependent
        /// values are updated.
        /// </summary>
        protected override void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ModelPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case "BiddingStrategyType":
                    SetBiddingStrategyItems();
                    break;
                case "BiddingStrategyId":
                    // For example, items {Value 5, Text "A"} with BiddingStrategyId 5 give "A". A
                    // null list or no matching value gives an empty string, never null.
                    Model.BiddingStrategyName = BiddingStrategyItems?.FirstOrDefault(
                            x => (long?) x.Value == Model.BiddingStrategyId)?.Text
                        ?? string.Empty;
                    break;
            }
        }

        private void SetBiddingStrategyItems()
        {
            if (_biddingStrategyType == Model.BiddingStrategyType)
            {
                return;
            }

            var isAny = false;

            _biddingStrategyType = Model.BiddingStrategyType;

            // ToList forces the Select to run right away, so isAny is set before it is tested
            // below. A lazy sequence would leave it false and always clear the selection.
            BiddingStrategyItems = Model.BiddingStrategyItems.Select(
                biddingStrategy =>
                {
                    isAny = isAny
                            || biddingStrategy.BiddingStrategyId == Model.BiddingStrategyId;

                    return new EnumDisplayMember
                    {
                        Value = biddingStrategy.BiddingStrategyId,
                        Text = biddingStrategy.BiddingStrategyName
                    };
                }).ToList();

            // If the current id is missing from the new list, the selection is cleared so it
            // cannot point at a strategy that is not offered.
            if (isAny == false)
            {
                Model.ClearValue("BiddingStrategyId");
            }
        }

        #region コンストラクタ

        public CampaignEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }
}
