using System.IO;
using ElraTra.DBAccess;

namespace CampaignEditor.DBAccess.Common
{
    /// <summary>
    /// ビジネスIDごとのデータフォルダのパス。フォルダの配置は DatabaseFilePathProperties に従います。
    /// </summary>
    public sealed class SsPathManager
    {
        public static SsPathManager Single { get; } = new SsPathManager();

        public string GetBizIdRootPath(string bizId)
        {
            return Path.Combine(DatabaseFilePathProperties.Instance.AppDataDirectory, bizId);
        }
    }

    /// <summary>
    /// データフォルダの準備
    /// </summary>
    public static class SsFileUtil
    {
        public static void SetupBizRootFolder(string bizId)
        {
            Directory.CreateDirectory(SsPathManager.Single.GetBizIdRootPath(bizId));
        }
    }
}
