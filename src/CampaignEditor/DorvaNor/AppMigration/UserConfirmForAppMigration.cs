/*
 * Shows the bilingual message boxes used during update and migration, choosing Japanese or English
 * text from the current language. Both Select overloads map a language to one of two strings, and
 * the AppUpdateParam overload reads that language from the property object the parameters carry.
 * The instance methods, reached through Single, only inform the user. The static methods return
 * true only when the user clicks Yes, and AppUpdateManager decides its next step from that answer.
 */
using System;
using System.Windows.Forms;
using CampaignEditor;
using DorvaNor.Update;

namespace DorvaNor.AppMigration
{
    public class UserConfirmForAppMigration
    {
        /// <summary>
        /// Shared instance through which the OK-only notices are shown; the class holds no fields,
        /// so every caller gets the same behaviour.
        /// </summary>
        public static UserConfirmForAppMigration Single { get; } = new UserConfirmForAppMigration();

        private static string Select(
            AppUpdateParam param, string japanese, string english)
        {
            return Select(param.YceProperty.CurrentLanguage, japanese, english);
        }

        /// <summary>
        /// Any language other than Japanese or English throws ArgumentOutOfRangeException, so every
        /// dialog call fails for such a setting before any box appears.
        /// </summary>
        private static string Select(
            YceLanguage language, string japanese, string english)
        {
            switch (language)
            {
                case YceLanguage.Japanese:
                    return japanese;
                case YceLanguage.English:
                    return english;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// OK-only notice whose MessageBox.Show result is discarded, so the caller goes on with the
        /// uninstall however the box is closed.
        /// </summary>
        public void ToUninstallNsisVersion(AppUpdateParam updateParam)
        {
            MessageBox.Show(
                Select(updateParam, "古いバージョンのキャンペーンエディターの削除が必要です。\n削除を開始します。",
                    "Previous version of the Campaign Editor needs to be uninstalled.\nClick OK to start."),
                Select(updateParam, "古いバージョンを削除します", "Uninstall previous version"), MessageBoxButtons.OK);
        }

        public void FailedUninstallNsisVersion(AppUpdateParam updateParam)
        {
            MessageBox.Show(
                Select(updateParam,
                    "古いバージョンの削除に失敗しました。この警告が再度表示される場合は、コントロールパネルからVer.10.0以前の古いキャンペーンエディターを削除してください。" +
                    "\n\n※削除手順内で、データファイルとログファイルは「削除しない」を選択してください。",
                    "Failed to uninstall the previous version. If you see this alert again, go to the control panel to uninstall Ver.10.0 or earlier." +
                    "\n\n*When uninstalling, don't delete datalog and log files."),
                Select(updateParam, "古いバージョンの削除に失敗しました", "Uninstall failed"), MessageBoxButtons.OK);
        }

        /// <summary>
        /// Returns true only for Yes; No or closing the box gives false, and AppUpdateManager then
        /// skips opening the download page.
        /// </summary>
        public static bool ConfirmToYceDownloadPage(YceLanguage lang)
        {
            return MessageBox.Show(
                       Select(lang,
                           "キャンペーンエディターの更新に失敗しました。ダウンロードページからのインストールをお試しください。ダウンロードページを表示しますか？",
                           "Failed to update the Campaign Editor. Please try installing from the download page. Visit download page?"),
                       Select(lang, "更新に失敗しました", "Update failed"), MessageBoxButtons.YesNo) ==
                   DialogResult.Yes;
        }

        /// <summary>
        /// isReuire picks between two texts that differ only by the closing note that the editor
        /// cannot start until the update is done; both use the same title.
        /// </summary>
        public static bool ConfirmNetFrameworkUpdate(YceLanguage lang, bool isReuire)
        {
            var message = Select(lang,
                "最新のインストーラーを利用して、キャンペーンエディターを更新する必要があります。更新を開始しますか？" +
                "\n\n※更新が完了するまで、キャンペーンエディターは起動できません。",
                "The Campaign Editor needs to be updated with the latest installer. " +
                "\nThis install may update .NET Framework at the same time. " +
                "\nRun the latest installer now?" +
                "\n\n*The Campaign Editor can't start without this update."
            );
            
            var messageNotReq = Select(lang,
                "最新のインストーラーを利用して、キャンペーンエディターを更新する必要があります。更新を開始しますか？",
                "The Campaign Editor needs to be updated with the latest installer. " +
                "\nThis install may update .NET Framework at the same time. " +
                "\nRun the latest installer now?"
            );
            
            // Yes sends the caller down the installer path; No or closing the box returns false.
            return MessageBox.Show(
                       isReuire
                           ? message
                           : messageNotReq,
                       Select(lang, "最新のインストーラーでの更新が必要です", "Latest installer required"),
                       MessageBoxButtons.YesNo) ==
                   DialogResult.Yes;
        }
    }
}
