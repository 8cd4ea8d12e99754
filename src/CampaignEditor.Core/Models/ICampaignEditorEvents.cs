/*
 * Exposes the editor's notifications as IObservable streams, so listeners subscribe to entity
 * changes, selected-entity changes, selected row id changes and settings-size changes.
 */
using System;

namespace CampaignEditor.Models
{
    public interface ICampaignEditorEvents
    {
        IObservable<EntityChangeEventArgs> EntityChanged { get; }

        IObservable<SelectedEntityChangeEventArgs> SelectedEntityChanged { get; }

        IObservable<SelectedRowIdsChangeEventArgs> SelectedRowIdsChanged { get; }

        /// <summary>
        /// 編集エリアのサイズを変更する
        /// </summary>
        IObservable<SettingInformationsChangeEventArgs> SettingInformationsChanged { get; }
    }
}
