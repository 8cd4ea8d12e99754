/*
 * Three outcomes of checking the installed .NET Framework against the required version.
 */
namespace DorvaNor.Update.NetFx
{
    public enum NetFxVersionCheckResult
    {
        /// <summary>必要なバージョンが取得できない</summary>
        Unknown,
        /// <summary>必要なバージョンがインストールされていない</summary>
        NeedInstall,
        /// <summary>必要なバージョンがインストール済み</summary>
        Installed
    }
}
