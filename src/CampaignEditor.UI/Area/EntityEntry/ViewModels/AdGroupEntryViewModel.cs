/*
 * Edits an ad group through an AdGroupEntryModel, exposing EntitySelector from the model and
 * re-raising each model property change before the base handler runs.
 */
namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    using System.ComponentModel;

    using GalaSoft.MvvmLight.Messaging;

    using CampaignEditor.UI.Area.EntityEntry.Models;

    using CampaignEditor.UI.Models;

    public class AdGroupEntryViewModel : EntityEditViewModel<AdGroupEntryModel>
    {
        public AdGroupEntryViewModel() : this(null)
        {
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, not to this one. Both
        /// paths pass a null messenger.
        /// </summary>
        public AdGroupEntryViewModel(IMessenger messenger = null) : base(messenger)
        {
        }

        public IHierarchySelector EntitySelector
        {
            get { return this.Model.EntitySelector; }
            set { this.Model.EntitySelector = value; }
        }

        protected override void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(e.PropertyName);

            base.ModelPropertyChanged(sender, e);
        }
    }
}
