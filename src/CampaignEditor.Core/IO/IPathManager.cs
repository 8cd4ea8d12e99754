/*
 * Declares path roots for data, logs and databases, per-BizId root and data paths, and the
 * language-file and notification-database paths; PathManager builds YceDataRootPath under local
 * application data.
 */
namespace CampaignEditor.IO {

    /// <summary>
    /// パス管理のインターフェイスです。
    /// </summary>
    public interface IPathManager {

        string YceDataRootPath { get; }

        string DataRootPath { get; }

        string LogRootPath { get; }

        string DatabaseRootPath { get; }

        string GetBizIdRootPath(string bizId);

        string GetBizIdDataPath(string bizId);

        string LanguageFilePath { get; }

        string NotificationDbPath { get; }
    }
}
