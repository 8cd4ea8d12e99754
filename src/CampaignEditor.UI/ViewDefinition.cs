/*
 * Holds the window type that ViewManager instantiates for one registered view key.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WM = System.Windows.Media;
using CampaignEditor.UI.Area.EntityEntry.Views;
using CampaignEditor.UI.Controls;

namespace CampaignEditor.UI
{
    public class ViewDefinition
    {
        public Type WindowType { get; set; }
    }
}
