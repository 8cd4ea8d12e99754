/*
 * Builds per-user data directory paths from a process-wide singleton. Initialize must run before
 * Instance is used, and it stores the BizId and the admin flag. The admin flag picks the folder
 * name under the local application data folder, and DataDirectoryPath adds the BizId and a Data
 * subfolder to that path. It throws when no BizId is set.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace ElraTra.DBAccess
{
    public class DatabaseFilePathProperties
    {
        /// <summary>
        /// Each call replaces Instance with a new object, so references taken earlier keep their
        /// old values.
        /// </summary>
        public static void Initialize(string bizId, bool isAdminYce)
        {
            Instance = new DatabaseFilePathProperties
            {
                BizId = bizId,
                IsAdminYce = isAdminYce
            };
        }

        // PROPERTIES
        // ----------
        public static DatabaseFilePathProperties Instance { get; internal set; }

        public string BizId { get; private set; }

        public bool IsAdminYce { get; private set; }

        private string AppDataDirName
        {
            get
            {
                // The admin flag picks a separate folder name, so admin mode and normal mode use
                // different directories.
                if (IsAdminYce)
                {
                    return "campaign_editor_data_AdminYCE";
                }

                return "campaign_editor_data";
            }
        }

        private string LocalApplicationDataPath =>
            (Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));

        public string AppDataDirectory => Path.Combine(LocalApplicationDataPath, "yahoo", AppDataDirName, "SS");

        /// <summary>
        ///  BizIDが設定されていない時は例外を発生へ返還する
        /// </summary>
        public string DataDirectoryPath => GetDataDirectory(BizId, AppDataDirectory);

        /// <summary>
        ///  BizIDが設定されていない時は例外を発生へ返還する
        /// </summary>
        public static string GetDataDirectory(string bizId, string baseDirectory)
        {
            if (string.IsNullOrEmpty(bizId))
            {
                throw new InvalidOperationException("BizIDが設定されていません。");
            }

            // Example: a base of C:\X and a BizId of 123 give C:\X\123\Data.
            return Path.Combine(baseDirectory, bizId, "Data");
        }
    }
}
