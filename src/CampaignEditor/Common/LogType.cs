/*
 * Five log severity levels; Fatal is 0 and Debug is 4.
 */
namespace CampaignEditor.Common
{
    public enum LogType
    {
        Fatal, 
        Info,
        Error,
        Warning,
        Debug,
    }
}
