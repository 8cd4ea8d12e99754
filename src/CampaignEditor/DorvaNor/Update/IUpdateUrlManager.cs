/*
 * Lists the read-only addresses an updater needs: download page, Squirrel update feed, .NET and
 * required-version texts, Setup.exe and release notes in two languages.
 */
namespace DorvaNor.Update
{
    /// <summary>
    /// 配信サーバー上のアップデート関連のURL
    /// </summary>
    public interface IUpdateUrlManager
    {
        string DownloadPageUrl { get; }

        string SquirrelUpdateUrl { get; }

        string NetFxVerTextUrl { get; }

        string RequireVerTextUrl { get; }

        string SquirrelSetupExeDeployUrl { get; }

        string ReleaseNoteJaUrl { get; }

        string ReleaseNoteEnUrl { get; }
    }
}
