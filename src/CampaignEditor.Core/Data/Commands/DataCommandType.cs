/*
 * Lists the four operations a DataCommand can carry.
 */
namespace CampaignEditor.Data.Commands {
    public enum DataCommandType {
        Insert,
        Update,
        Delete,
        Select
    }
}
