/*
 * Carries one bulk-edit change: the ids of the selected rows, the changed property's name and new
 * value as strings, and an optional component type.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.UserControl.Main.Bottom.CustomEvent
{
    public class BulkEditValueChangedEventArgs : EventArgs
    {
        private List<long> lstSelectedRowId;
        public List<long> SelectedRowId { get => lstSelectedRowId; set => lstSelectedRowId = value; }
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }
        public ComponentType? Component { get; set; }
    }
}
