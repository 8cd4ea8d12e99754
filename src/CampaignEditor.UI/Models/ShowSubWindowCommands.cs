/*
 * Provides commands that open editing dialogs for one property of the editable model bound to an
 * input control, then write the edited result back into that model. Each command reads the
 * property name from the control and does nothing when the model lacks that property. It then
 * either sends a message carrying a data object for a subwindow, or calls Editor helpers that
 * return the new value. All commands share the one messenger and model given to the constructor.
 */
using System.Linq;
using System.Windows.Input;
using static CampaignEditor.ApplicationService;
using CampaignEditor.UI.Controls.Input;
using CampaignEditor.UI.Messages;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using DorvaNor.Logging;

namespace CampaignEditor.UI.Models {
    public class ShowSubWindowCommands {
        private readonly IMessenger _messenger;
        private readonly IEditableModel _model;

        public ShowSubWindowCommands(IMessenger messenger, IEditableModel model) {
            _messenger = messenger;
            _model = model;
        }

        private ICommand _setUrlCustomParameterCommand;
        /// <summary>
        /// Created on first access and cached in the field, so bindings get the same command
        /// instance every time.
        /// </summary>
        public ICommand SetUrlCustomParameterCommand => _setUrlCustomParameterCommand ?? (
            _setUrlCustomParameterCommand = new RelayCommand<EntityPropertyInputControl>(control => {
                var propertyEditInfo = control.InputProperty;
                // Skips controls bound to a property this model does not have, before anything is
                // logged or changed.
                if (!_model.HasProperty(propertyEditInfo.Property)) {
                    return;
                }
                Loggers.Shared.Information("画面[カスタムパラメータ]の呼び出し");
                var customParameterData = new UrlCustomParameter {
                    EntityPropertyInfo = _model.EntityType.GetProperty(propertyEditInfo.Property),
                    CustomParameterText = _model.GetValue(propertyEditInfo.Property)?.ToString()
                };
                // MvvmLight's Send calls registered recipients synchronously, so the subwindow can
                // edit customParameterData before the next line runs.
                _messenger.Send(new ShowSubWindowMessage<UrlCustomParameter>(SubView.UrlCustomParameter, customParameterData));
                // Writes back whatever text the subwindow left in the object; if no recipient
                // handled the message, the original text is stored again.
                _model.SetValue(propertyEditInfo.Property, customParameterData.CustomParameterText);
                return;
            })
        );
        private ICommand _setDayOfTheWeekCommand;
        public ICommand SetDayOfTheWeekCommand => _setDayOfTheWeekCommand ?? (
            _setDayOfTheWeekCommand = new RelayCommand<EntityPropertyInputControl>(control => {
                var propertyEditInfo = control.InputProperty;
                if (!_model.HasProperty(propertyEditInfo.Property)) {
                    return;
                }
                Loggers.Shared.Information("画面[{曜日・時間帯設定}]の呼び出し");
                var timingData = new UrlDayOfTheWeek {
                    EntityPropertyInfo = _model.EntityType.GetProperty(propertyEditInfo.Property),
                    DayOfTheWeekText = _model.GetValue(propertyEditInfo.Property)?.ToString()
                };
                _messenger.Send(new ShowSubWindowMessage<UrlDayOfTheWeek>(SubView.UrlDayOfTheWeek, timingData));
                // Same write-back as the custom parameter command, using the edited day-of-week
                // text.
                _model.SetValue(propertyEditInfo.Property, timingData.DayOfTheWeekText);
                return;
            })
        );
        private ICommand _setPageFeedCommand;
        public ICommand SetPageFeedCommand => _setPageFeedCommand ?? (
            _setPageFeedCommand = new RelayCommand<EntityPropertyInputControl>(control => {
                var propertyEditInfo = control.InputProperty;

                if (!_model.HasProperty(propertyEditInfo.Property)) {
                    return;
                }

                Loggers.Shared.Information("画面[ページフィード]の呼び出し");

                // The current value is cast to string, so the property is expected to hold text or
                // null.
                var pageFeed = Editor.GetPageFeedIds(((string)_model.GetValue(propertyEditInfo.Property)));
                // A null result leaves both the edited property and PageFeedIds unchanged.
                if (pageFeed == null) {
                    return;
                }
                // Values go to the edited property and keys to PageFeedIds, each joined with ';',
                // so keys 1 and 2 with values A and B give "A;B" here and "1;2" below.
                _model.SetValue(propertyEditInfo.Property, string.Join(";", pageFeed.Values));
                // Written without a HasProperty check, unlike the edited property.
                _model.SetValue("PageFeedIds", string.Join(";", pageFeed.Keys));
                return;
            })
        );
        private ICommand _setLabelCommand;
        public ICommand SetLabelCommand => _setLabelCommand ?? (
            _setLabelCommand = new RelayCommand<EntityPropertyInputControl>(control => {
                var propertyEditInfo = control.InputProperty;
                if (!_model.HasProperty(propertyEditInfo.Property)) {
                    return;
                }

                Loggers.Shared.Information("画面[ラベル]の呼び出し");

                // Starts from the control's current Value rather than the model's stored value; a
                // false return leaves the model unchanged.
                if (!Editor.UpdateLabel((string)control.Value, out var labelText)) {
                    return;
                }
                _model.SetValue(propertyEditInfo.Property, labelText);
                return;
            }
        ));
        private ICommand _setColorCommand;
        public ICommand SetColorCommand => _setColorCommand ?? (
            _setColorCommand = new RelayCommand<EntityPropertyInputControl>(control => {
                var propertyEditInfo = control.InputProperty;

                if (!_model.HasProperty(propertyEditInfo.Property)) {
                    return;
                }

                Loggers.Shared.Information($"画面[{propertyEditInfo.Property}]の呼び出し");

                // Follows the label command's pattern; the log line above uses the property name
                // itself as the screen name.
                if (!Editor.UpdateColor(((string)control.Value), out var baseColor)) {
                    return;
                }
                _model.SetValue(propertyEditInfo.Property, baseColor);
                return;
            })
        );
    }
}
