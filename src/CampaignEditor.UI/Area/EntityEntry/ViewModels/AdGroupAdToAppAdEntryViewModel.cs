/*
 * Edits an app ad through an AdGroupAdToAppAdEntryModel held by the EntityEditViewModel base. Each
 * model property change is re-raised on the view model under the same name, and then the base
 * handler runs. EntitySelector reads and writes the model directly. A device-preference checkbox
 * value is turned into the model's DevicePreference. Keyword insertion is limited to the two
 * choices listed in TargetKeywordSelections.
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

    public class AdGroupAdToAppAdEntryViewModel : EntityEditViewModel<AdGroupAdToAppAdEntryModel>
    {
        /// <summary>
        /// Backs the checkbox and is written only by IsCheckDevicePreference. It is never read back
        /// from Model.DevicePreference, so it holds the last value set here.
        /// </summary>
        private bool _isCheckDevicePreference;

        public AdGroupAdToAppAdEntryViewModel() : this(null)
        {
        }

        /// <summary>
        /// Only keyword insertion and IF apply to this entry.
        /// </summary>
        protected override IEnumerable<KeywordSelection> TargetKeywordSelections { get; } = new List<KeywordSelection>
                                                                                            {
                                                                                                KeywordSelection.InsertKeyword,
                                                                                                KeywordSelection.InsertIf
                                                                                            };

        public AdGroupAdToAppAdEntryViewModel(IMessenger messenger) : base(messenger)
        {
        }

        public bool IsCheckDevicePreference
        {
            get { return this._isCheckDevicePreference; }
            set
            {
                // Set raises PropertyChanged only when the value differs, but the next line writes
                // the model on every assignment.
                this.Set(ref this._isCheckDevicePreference, value);
                // true maps to SmartPhone and false to
                // Nothing (no device preference).
                this.Model.DevicePreference = value ? InputDevicePreference.SmartPhone : InputDevicePreference.Nothing;
            }
        }

        /// <summary>
        /// Has no field of its own, so a change made on the model reaches bindings only through the
        /// relay in ModelPropertyChanged, and only if the model raises it.
        /// </summary>
        public IHierarchySelector EntitySelector
        {
            get { return this.Model.EntitySelector; }
            set { this.Model.EntitySelector = value; }
        }

        /// <summary>
        /// Re-raising the model's property name lets bindings to same-named view model properties
        /// such as EntitySelector refresh. This happens before the base handler runs.
        /// </summary>
        protected override void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(e.PropertyName);

            base.ModelPropertyChanged(sender, e);
        }
    }
}
