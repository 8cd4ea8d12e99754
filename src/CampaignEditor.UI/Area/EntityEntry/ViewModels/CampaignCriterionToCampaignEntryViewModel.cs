/*
 * Edits campaign-level criteria through a CampaignCriterionToCampaignEntryModel. It derives
 * TextCount from the keywords in the model's Text, relays each model property change under the
 * same name, and reports the entity-added message as its status bar text.
 */
namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    using System.ComponentModel;

    using GalaSoft.MvvmLight.Messaging;

    using CampaignEditor.Models.Messages.SponsoredSearch;
    using CampaignEditor.UI.Area.EntityEntry.Models;

    using CampaignEditor.UI.Models;

    public class CampaignCriterionToCampaignEntryViewModel : EntityEditViewModel<CampaignCriterionToCampaignEntryModel>
    {
        /// <summary>
        /// Set only from ModelPropertyChanged when Text changes. It stays 0 until the first such
        /// notification.
        /// </summary>
        private int _textCount;

        public CampaignCriterionToCampaignEntryViewModel() : this(null)
        {
        }

        public CampaignCriterionToCampaignEntryViewModel(IMessenger messenger = null) : base(messenger)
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
        /// Fixed message that does not depend on the model, returned in place of the base text.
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
                    // The count comes from the model's own parsing. For example, text giving 5
                    // keywords sets TextCount to 5.
                    this.TextCount = this.Model.GetKeywords().Length;
                    this.RaisePropertyChanged(e.PropertyName);
                    break;
                default:
                    this.RaisePropertyChanged(e.PropertyName);
                    break;
            }

            base.ModelPropertyChanged(sender, e);
        }
    }
}
