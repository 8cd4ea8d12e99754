/*
 * Shows a modal error box saying the user may not use this tool, in English or Japanese depending
 * on the language service resolved through the service locator.
 */
using System.Windows.Forms;
using CampaignEditor;
using CommonServiceLocator;

namespace ElraTra
{
    /// <summary>
    /// データベース (コードマスター) を開く前に出すメッセージ。文言はプログラムに持つ。
    /// </summary>
    public static class EmbeddedMessageBox
    {
        /// <summary>
        /// 利用権限がない
        /// </summary>
        public static DialogResult ShowE0002()
        {
            bool english = ServiceLocator.Current.GetInstance<ILanguageService>().CurrentIsEnglish;
            return MessageBox.Show(
                english ? "You are not authorized to use this tool." : "このツールの利用権限がありません。",
                english ? "Error" : "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
