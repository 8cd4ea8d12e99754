namespace CampaignEditor.UserControl.CSV
{
    /// <summary>
    /// DeleteCrossMap.createFlg: the outcome of a delete row of an imported file. Values as the
    /// multiple-create counts read them (MultipleCreateCommon: 1 and 0 are deletions, 2 an error).
    /// </summary>
    public enum DeleteType
    {
        NotDelete = 0,
        DeleteTarget = 1,
        TargetNothing = 2,
    }
}
