using System.IO;
using CampaignEditor.IO;

namespace CampaignEditor.DBAccess.Common
{
    /// <summary>
    /// データフォルダの準備
    /// </summary>
    public static class SsFileUtil
    {
        /// <summary>
        /// ビジネスIDのフォルダ (PathManager が決める場所) がなければ作成する
        /// </summary>
        public static void SetupBizRootFolder(string bizId)
        {
            Directory.CreateDirectory(PathManager.Default.GetBizIdRootPath(bizId));
        }
    }
}
