/*
 * Edits campaign criteria entered for an ad group through a CampaignCriterionToAdGroupEntryModel.
 * It keeps TextCount equal to the keyword count parsed from the model's Text and re-raises every
 * model property change. It also replaces the base status bar text with the entity-added message.
 */
namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    using System.ComponentModel;

    using GalaSoft.MvvmLight.Messaging;

    using CampaignEditor.Models.Messages.SponsoredSearch;
    using CampaignEditor.UI.Area.EntityEntry.Models;

    using CampaignEditor.UI.Models;

    public class CampaignCriterionToAdGroupEntryViewModel : EntityEditViewModel<CampaignCriterionToAdGroupEntryModel>
    {
        private int _textCount;

        public CampaignCriterionToAdGroupEntryViewModel() : this(null)
        {
        }

        public CampaignCriterionToAdGroupEntryViewModel(IMessenger messenger = null) : base(messenger)
        {
        }

        public int TextCount
        {
            get { return this._textCount; }
            set { this.Set(ref this._textCount, value); }
        }

        public IHierarchySelector EntitySelector
        {
            get { return this.Model.EntitySelector; }
            set { this.Model.EntitySelector = value; }
        }

        /// <summary>
        /// The value is the same fixed message for every call, whatever the model state.
        /// </summary>
        protected override string GetStatusBarText()
        {
            return Message.Content_Operation_EntityAdded;
        }

        protected override void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Model.Text):
                    // Counts what GetKeywords returns after each Text change. Text that yields
                    // zero keywords sets TextCount to 0.
                    this.TextCount = this.Model.GetKeywords().Length;
                    this.RaisePropertyChanged(e.PropertyName);
                    break;
                default:
                    this.RaisePropertyChanged(e.PropertyName);
                    break;
            }

            // The base handler runs after TextCount and the relayed name are raised.
            base.ModelPropertyChanged(sender, e);
        }
    }
}
