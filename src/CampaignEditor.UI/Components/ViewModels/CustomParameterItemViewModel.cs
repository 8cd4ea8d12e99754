/*
 * Holds one name/value row of the custom parameter dialog, with derived flags for a value typed
 * without a name and for text-length errors that are set from outside.
 */
using CampaignEditor.UI.Models;
using GalaSoft.MvvmLight;
using System.Windows.Input;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UI.Messages;
using GalaSoft.MvvmLight.CommandWpf;
using DorvaNor.Logging;

namespace CampaignEditor.UI.Components.ViewModels
{
    /// <summary>
    /// カスタムパラメータの項目
    /// </summary>
    public class CustomParameterItemViewModel : ViewModelBase
    {

        private string _param;
        public string Param
        {
            get
            {
                return _param;
            }
            set
            {
                Set(() => Param, ref _param, value);
                // RequireParam depends on both Param and Value, so each setter raises its change
                // as well.
                RaisePropertyChanged(nameof(RequireParam));
            }
        }
        private string _value;
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                Set(() => Value, ref _value, value);
                RaisePropertyChanged(nameof(RequireParam));
            }
        }

        /// <summary>
        /// A whitespace-only name such as "  " with value "x" is not valid, yet it does not set
        /// RequireParam, so the row is dropped without an error.
        /// </summary>
        public bool IsValid => !string.IsNullOrWhiteSpace(Param) && !RequireParam;

        public bool HasError => IsParamTextOver || IsValueTextOver || RequireParam;

        private EntityPropertyInfo _property;
        public EntityPropertyInfo Property
        {
            get => _property;
            set => Set(() => Property, ref _property, value);
        }

        /// <summary>
        /// Example: an empty Param with Value "x" gives true. When both are empty it gives false,
        /// so a blank row is not an error.
        /// </summary>
        public bool RequireParam => string.IsNullOrEmpty(Param) && !string.IsNullOrEmpty(Value);

        private bool _isParamTextOver;
        public bool IsParamTextOver
        {
            get => _isParamTextOver;
            set => Set(() => IsParamTextOver, ref _isParamTextOver, value);
        }

        private bool _isValueTextOver;
        public bool IsValueTextOver
        {
            get => _isValueTextOver;
            set => Set(() => IsValueTextOver, ref _isValueTextOver, value);
        }

        private ICommand _clearCommand;
        /// <summary>
        /// The setters clear RequireParam and raise the change notifications.
        /// </summary>
        public ICommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(() =>
        {
            Param = string.Empty;
            Value = string.Empty;
        }));
    }

}
