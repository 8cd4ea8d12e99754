/*
 * Edits ad group criteria through an AdGroupCriterionEntryModel. Whenever the model's Text
 * changes, it keeps TextCount equal to the number of keywords the model parses from that text. All
 * model property changes are re-raised under their own names, and then the base handler runs.
 */
namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    using System.ComponentModel;

    using GalaSoft.MvvmLight.Messaging;

    using CampaignEditor.Models.Messages.SponsoredSearch;
    using CampaignEditor.UI.Area.EntityEntry.Models;

    using CampaignEditor.UI.Models;

    public class AdGroupCriterionEntryViewModel : EntityEditViewModel<AdGroupCriterionEntryModel>
    {
        /// <summary>
        /// Derived value that is only refreshed when Text changes, never read from the model
        /// directly.
        /// </summary>
        private int _textCount;

        public AdGroupCriterionEntryViewModel() : this(null)
        {
        }

        public AdGroupCriterionEntryViewModel(IMessenger messenger) : base(messenger)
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

        protected override void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Model.Text):
                    // Recounted on every Text change. For example, if GetKeywords returns 3
                    // entries, TextCount becomes 3, and Set raises TextCount only when the count
                    // differs.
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
