/*
 * Delegate type for events raised when a bulk-edit value changes; it passes the sender and a
 * BulkEditValueChangedEventArgs.
 */
namespace CampaignEditor.UserControl.Main.Bottom.CustomEvent
{
    public delegate void BulkEditValueChangedEventHandler(object sender, BulkEditValueChangedEventArgs e);
}
