/*
 * Shared event hub with one Rx Subject per event kind; the constructor is private, so all code
 * shown reaches it through Instance. Each Send overload pushes its argument into the matching
 * subject, and the matching IObservable property is what listeners subscribe to. Plain Subjects do
 * not replay, so a subscriber sees only values sent after it subscribed. EntityStore sends
 * EntityChanged after each write it runs.
 */
using System;
using System.Reactive.Subjects;

namespace CampaignEditor.Models
{
    public class CampaignEditorEvents : ICampaignEditorEvents
    {
        private CampaignEditorEvents()
        {

        }

        Subject<EntityChangeEventArgs> _EntityChanged = new Subject<EntityChangeEventArgs>();
        public static CampaignEditorEvents Instance { get; } = new CampaignEditorEvents();

        public IObservable<EntityChangeEventArgs> EntityChanged => _EntityChanged;

        /// <summary>
        /// OnNext calls subscribers synchronously on the sender's thread, so Send returns only
        /// after every current observer has handled the value.
        /// </summary>
        public void Send(EntityChangeEventArgs value) => _EntityChanged.OnNext(value);

        readonly Subject<SelectedRowIdsChangeEventArgs> _selectedRowIdsChangeEventArgs =
            new Subject<SelectedRowIdsChangeEventArgs>();

        public IObservable<SelectedRowIdsChangeEventArgs> SelectedRowIdsChanged => _selectedRowIdsChangeEventArgs;

        public void Send(SelectedRowIdsChangeEventArgs value) => _selectedRowIdsChangeEventArgs.OnNext(value);

        readonly Subject<SelectedEntityChangeEventArgs> _selectedEntityChangeEventArgs =
            new Subject<SelectedEntityChangeEventArgs>();

        public IObservable<SelectedEntityChangeEventArgs> SelectedEntityChanged => _selectedEntityChangeEventArgs;

        public void Send(SelectedEntityChangeEventArgs value) => _selectedEntityChangeEventArgs.OnNext(value);

        readonly Subject<SettingInformationsChangeEventArgs> _settingInformationsChangeEventArgs =
            new Subject<SettingInformationsChangeEventArgs>();

        public IObservable<SettingInformationsChangeEventArgs> SettingInformationsChanged =>
            _settingInformationsChangeEventArgs;

        public void Send(SettingInformationsChangeEventArgs value) => _settingInformationsChangeEventArgs.OnNext(value);
    }
}
