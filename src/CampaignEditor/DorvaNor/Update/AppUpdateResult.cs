namespace DorvaNor.Update
{
    /// <summary>
    /// 起動時のアップデート処理の結果 (<see cref="AppUpdateResultStateExtensions.IsQuitState"/> で終了するかが決まる)
    /// </summary>
    public enum AppUpdateResult
    {
        /// <summary>更新なし</summary>
        None,
        /// <summary>バックグラウンドで更新中</summary>
        SilentInstall,
        /// <summary>更新は後で行う</summary>
        AfterInstall,
        /// <summary>必須でない更新を後で行う</summary>
        AfterInstallNotRequire,
        /// <summary>更新したので再起動する</summary>
        Restart,
        /// <summary>ユーザーがダウンロードページからセットアップする</summary>
        QuitForUserSetup,
        /// <summary>必須の更新をしないので起動しない</summary>
        Running,
        /// <summary>旧インストーラー版のまま</summary>
        StillNsisVersion,
        /// <summary>Setup.exe を実行した</summary>
        QuitForExecuteSetup
    }
}
