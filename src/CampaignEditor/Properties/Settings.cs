/*
 * Exposes application-scoped settings read through the ApplicationSettingsBase indexer by property
 * name. When the configuration gives no value, each setting falls back to the string in its
 * DefaultSettingValue attribute, converted to the property's type. The properties are read-only
 * because application-scoped values are not written back.
 */
using System.Configuration;

namespace CampaignEditor.Properties
{
    /// <summary>
    /// プログラムの設定。値は App.config の applicationSettings で与える。サーバーのアドレスは既定で空。
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that the settings can be read from several
        /// threads.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>配信サーバー (アップデート、リリースノート、お知らせ) の URL またはフォルダ</summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string DistributionServerUrl => (string)this[nameof(DistributionServerUrl)];

        /// <summary>サインインサービスの URL (ログイン、ログアウトのページはこの下)</summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string SignInServerUrl => (string)this[nameof(SignInServerUrl)];

        /// <summary>起動中のアップデート確認の間隔 (分)</summary>
        [ApplicationScopedSetting, DefaultSettingValue("60")]
        public int IntervalMinutesForCheckUpdate => (int)this[nameof(IntervalMinutesForCheckUpdate)];

        /// <summary>同時に動かす API 処理の数</summary>
        [ApplicationScopedSetting, DefaultSettingValue("4")]
        public int Threads => (int)this[nameof(Threads)];

        /// <summary>レポートジョブの完了待ちの上限 (秒)</summary>
        [ApplicationScopedSetting, DefaultSettingValue("3600")]
        public int ReportJobTimeoutSecond => (int)this[nameof(ReportJobTimeoutSecond)];

        /// <summary>レポートジョブの状態確認の間隔 (秒)</summary>
        [ApplicationScopedSetting, DefaultSettingValue("10")]
        public int ReportJobIntervalSleepSecond => (int)this[nameof(ReportJobIntervalSleepSecond)];

        /// <summary>アカウントごとのレポート取得スレッド数</summary>
        [ApplicationScopedSetting, DefaultSettingValue("2")]
        public int ReportMaxThreadCountByAccount => (int)this[nameof(ReportMaxThreadCountByAccount)];

        /// <summary>レポート結合のスレッド数</summary>
        [ApplicationScopedSetting, DefaultSettingValue("4")]
        public int ReportMaxThreadCountForMergeExecute => (int)this[nameof(ReportMaxThreadCountForMergeExecute)];
    }
}
