using System;
using CommonServiceLocator;

namespace CampaignEditor.IO {

    /// <summary>
    /// パス管理クラスの抽象クラスです。
    /// </summary>
    public abstract class PathManager : IPathManager {

        /// <summary>
        /// Filled from the service locator on first use and reused after that.
        /// </summary>
        private static IPathManager _default = null;

        /// <summary>
        /// デフォルトのパス管理クラスを取得します。
        /// </summary>
        public static IPathManager Default {
            get {
                // ServiceLocator.Current must be configured before the first access. After that
                // the cached instance is returned even if the container changes.
                return _default ?? (_default = ServiceLocator.Current.GetInstance<IPathManager>());
            }
        }

        /// <summary>
        /// YCEのデータを格納するルートパスを取得します。
        /// </summary>
        public string YceDataRootPath =>
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Yahoo";

        /// <summary>
        /// YCEのデータを格納するルートパスを取得します。(Default.YceDataRootPathの値)
        /// </summary>
        public static string YceDataRoot => Default.YceDataRootPath;

        /// <summary>
        /// データを格納するルートパスを取得します。(Default.DataRootPathの値)
        /// </summary>
        public static string DataRoot => Default.DataRootPath;

        /// <summary>
        /// ログファイルを格納するルートパスを取得します。(Default.LogRootPathの値)
        /// </summary>
        public static string LogRoot => Default.LogRootPath;

        /// <summary>
        /// データベースファイルを格納するルートパスを取得します。(Default.DatabaseRootPathの値)
        /// </summary>
        public static string DatabaseRoot => Default.DatabaseRootPath;

        /// <summary>
        /// データを格納するルートパスを取得します。
        /// </summary>
        public abstract string DataRootPath { get; }

        /// <summary>
        /// ログファイルを格納するルートパスを取得します。
        /// </summary>
        public abstract string LogRootPath { get; }

        /// <summary>
        /// データベースファイルを格納するルートパスを取得します。
        /// </summary>
        public abstract string DatabaseRootPath { get; }

        /// <summary>
        /// 指定したBizIDのルートパスを取得します。
        /// </summary>
        /// <param name="bizId">YSSバイサーBizID。</param>
        /// <returns>対象BizIDのルートパス。</returns>
        public abstract string GetBizIdRootPath(string bizId);

        /// <summary>
        /// 指定したBizIDのデータパスを取得します。
        /// </summary>
        /// <param name="bizId">YSSバイサーBizID。</param>
        /// <returns>対象BizIDのデータパス。</returns>
        public abstract string GetBizIdDataPath(string bizId);

        /// <summary>
        /// 言語ファイルのパスを取得します。
        /// </summary>
        public abstract string LanguageFilePath { get; }

        /// <summary>
        /// アプリケーション間通知のDBパスを取得します。
        /// </summary>
        public abstract string NotificationDbPath { get; }
    }
}
