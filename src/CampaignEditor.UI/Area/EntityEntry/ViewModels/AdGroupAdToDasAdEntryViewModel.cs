/*
 * Edits a dynamic-ad style entry through an AdGroupAdToDasAdEntryModel held by the
 * EntityEditViewModel base. Keyword insertion is limited to countdown, ad model and IF.
 * EntitySelector passes through to the model. Every model property change is re-raised under the
 * same name, and then the base handler runs.
 */
namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using GalaSoft.MvvmLight.Messaging;

    using CampaignEditor.Code.SponsoredSearch.Common;
    using static CampaignEditor.EntityInfo;
    using CampaignEditor.UI.Area.EntityEntry.Models;

    using CampaignEditor.UI.Models;

    public class AdGroupAdToDasAdEntryViewModel : EntityEditViewModel<AdGroupAdToDasAdEntryModel>
    {
        public AdGroupAdToDasAdEntryViewModel() : this(null)
        {
        }

        /// <summary>
        /// Only countdown, ad customizer and IF insertion apply to this entry, unlike the app ad entry.
        /// </summary>
        protected override IEnumerable<KeywordSelection> TargetKeywordSelections { get; } = new List<KeywordSelection>
                                                                                            {
                                                                                                KeywordSelection.InsertCountdown,
                                                                                                KeywordSelection.InsertAdModel,
                                                                                                KeywordSelection.InsertIf
                                                                                            };

        public AdGroupAdToDasAdEntryViewModel(IMessenger messenger) : base(messenger)
        {
        }

        /// <summary>
        /// Pass-through with no backing field. Bindings see changes to it only when the model
        /// raises EntitySelector and ModelPropertyChanged relays it.
        /// </summary>
        public IHierarchySelector EntitySelector
        {
            get { return this.Model.EntitySelector; }
            set { this.Model.EntitySelector = value; }
        }

        /// <summary>
        /// The view model raises the same name first, so its pass-through properties update before
        /// the base reacts.
        /// </summary>
        protected override void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(e.PropertyName);

            base.ModelPropertyChanged(sender, e);
        }
    }
}
