using CampaignEditor.IO;
using CampaignEditor.Models.Services;
using System;

namespace DorvaNor {
    /// <summary>
    /// キャンペーンエディタの設定ファイル一覧からできる各種設定
    /// </summary>
    public interface ICampaignEditorProperty
    {
        /// <summary>
        /// 配信サーバーのURL
        /// </summary>
        string DistributionServerUrl { get; }

        /// <summary>
        /// アプリのバージョン
        /// </summary>
        Version CurrentVersion { get; }

        /// <summary>
        /// インフォメーションバージョン
        /// </summary>
        string CurrentInformationalVersion { get; }

        /// <summary>
        /// 現在の表示言語
        /// </summary>
        CampaignEditor.YceLanguage CurrentLanguage { get; }

        /// <summary>
        /// Yceアプリの種類
        /// </summary>
        YceAppType AppType { get; }

        /// <summary>
        /// アップデートのチェック期間
        /// </summary>
        int IntervalMinutesForCheckUpdate { get; }

        /// <summary>
        /// 各種ファイルのパス
        /// </summary>
        IPathManager Path { get; }

        /// <summary>
        /// 起動コマンドライン引数に対する結果
        /// </summary>
        YceStartUpProperty StartUp { get; }
    }
}
