/*
 * States a selection of rows can be in, and a choice between skipping deleted records and taking
 * only deleted records.
 */
namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    public enum SelectedRowStatus
    {
        Edited,
        New,
        NewBlank,
        Multiple,
        Delete,
        None,
    }

    public enum TargetRecord
    {
        IgnoreDeleted,
        OnlyDeleted,
    }
}
