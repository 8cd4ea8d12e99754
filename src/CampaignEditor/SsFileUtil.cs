/*
 * Prepares the data folder for one BizID. Each of four database files that is missing there is
 * copied from the Data folder under the application's base directory, which
 * DatabaseTemplates.CreateMissing fills in first. Files already present are never overwritten.
 */
using System;
using System.IO;
using CampaignEditor.DBAccess.Data;
using ElraTra.DBAccess;

namespace CampaignEditor
{
    public static class SsFileUtil
    {
        /// <summary>
        /// BizID のデータフォルダを用意する。ないデータベースはプログラムの Data フォルダのテンプレート
        /// (なければ DDL から作る) をコピーする。あるファイルはそのまま。
        /// </summary>
        public static void SetupBizRootFolder(string bizId)
        {
            string dataPath = SsPathManager.Single.GetBizIdDataPath(bizId);
            Directory.CreateDirectory(dataPath);
            string templates = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DatabaseFileConstants.DatabaseDirectoryName);
            foreach (string file in new[] {
                DatabaseFileConstants.StaticDatabaseFileName, DatabaseFileConstants.CommonDatabaseFileName,
                DatabaseFileConstants.AccountDatabaseTemplateFileName, DatabaseFileConstants.TemporaryDatabaseTemplateFileName })
            {
                string path = Path.Combine(dataPath, file);
                // An existing file is kept as it is, so a folder that is already set up keeps its
                // data across repeated calls.
                if (File.Exists(path))
                {
                    continue;
                }
                DatabaseTemplates.CreateMissing(templates);
                File.Copy(Path.Combine(templates, file), path);
            }
        }
    }
}
