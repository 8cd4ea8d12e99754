/*
 * Declares three check modes, All, ErrorKind and FirstError, with zero-based values.
 */
using Yahoo.CampaignEditor.StyleCheck.JavaCompatible;

namespace Yahoo.CampaignEditor.StyleCheck
{
    public enum CheckProcess
    {
        All,
        ErrorKind,
        FirstError
    }
}
