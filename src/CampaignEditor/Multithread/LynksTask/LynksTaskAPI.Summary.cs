using CampaignEditor.Multithread.Common;
using static CampaignEditor.Multithread.Common.DownloadSelector;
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
