/*
 * Edits an extended text ad through an AdGroupAdToExtendedTextAdEntryModel. EntitySelector passes
 * through to the model, and each model property change is re-raised under the same name before the
 * base handler runs.
 */
namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    using System.ComponentModel;

    using GalaSoft.MvvmLight.Messaging;

    using CampaignEditor.UI.Area.EntityEntry.Models;

    using CampaignEditor.UI.Models;

    public class AdGroupAdToExtendedTextAdEntryViewModel : EntityEditViewModel<AdGroupAdToExtendedTextAdEntryModel>
    {
        public AdGroupAdToExtendedTextAdEntryViewModel() : this(null)
        {
        }

        public AdGroupAdToExtendedTextAdEntryViewModel(IMessenger messenger) : base(messenger)
        {
        }

        public IHierarchySelector EntitySelector
        {
            get { return this.Model.EntitySelector; }
            set { this.Model.EntitySelector = value; }
        }

        /// <summary>
        /// No name is filtered out, so every model notification reaches the view.
        /// </summary>
        protected override void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(e.PropertyName);

            base.ModelPropertyChanged(sender, e);
        }
    }
}
