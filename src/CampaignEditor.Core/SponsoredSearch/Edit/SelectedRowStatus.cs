/*
 * None is the last member, so the default zero value of this enum is Edited, not None.
 */
namespace CampaignEditor.SponsoredSearch.Edit {
    public enum SelectedRowStatus
    {
        Edited,
        New,
        NewBlank,
        Multiple,
        Delete,
        None
    };
}
