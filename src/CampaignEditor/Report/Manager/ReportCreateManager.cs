/*
 * Result codes for a report creation run, and an internal choice of how an error halts the run:
 * continue, skip the account, or stop everything.
 */
namespace CampaignEditor.Report.Manager
{
    using CampaignEditor.Multithread.Task;
    using CampaignEditor.Properties;
    using CampaignEditor.Report;
    using CampaignEditor.SSForm.Create.MultipleLowerEntity;
    using CampaignEditor.UserControl.Main.Bottom.DataLogic;

    /// <summary>
    /// InProcess has the value 0, so it is the default result before any other code is set.
    /// </summary>
    public enum ReportCreateResultCode
    {
        InProcess,
        Succese,
        Cancel,
        Error,
        TimeOut,
        SkipToNext,
    }

    internal enum ErrorBreakType
    {
        NONE,
        ACCOUNT_SKIP,
        ALL_STOP,
    }
}
