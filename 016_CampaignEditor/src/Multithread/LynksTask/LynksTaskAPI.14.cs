using CampaignEditor.Multithread.Common;
using CampaignEditor.Multithread.Common.DownloadSelector;
using CampaignEditor.Multithread.Common.LynksStatistics;
using CampaignEditor.Multithread.Common.LynksTask;
using CampaignEditor.Ss.Lynks.ApiCaller;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace CampaignEditor.Multithread.LynksTask
{
    /// <summary>
    /// Lynksタスクシリーズを管理する
    /// </summary>
    public partial class LynksTaskAPI
    {
    }
}
