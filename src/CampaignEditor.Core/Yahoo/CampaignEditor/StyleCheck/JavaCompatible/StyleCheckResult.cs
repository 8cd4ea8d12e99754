/*
 * Lists four check outcomes; OK is first, so it is the default value.
 */
namespace Yahoo.CampaignEditor.StyleCheck.JavaCompatible
{
    public enum StyleCheckResult
    {
        OK,
        COUNT_ERROR,
        CONTINUE_ERROR,
        CLOSE_ERROR
    }
}
