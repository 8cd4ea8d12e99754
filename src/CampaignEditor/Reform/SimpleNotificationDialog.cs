/*
 * Shows a plain-text message in a fixed-size modal dialog. The static ShowDialog builds the form
 * around the message and title, shows it centred on the owner window, and disposes of it once it
 * closes. The form's size is derived from the wrapped label and the button rather than set by
 * hand.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CampaignEditor.Reform
{
    /// <summary>
    /// お知らせ (通知サービスのプレーンテキストのメッセージ) を表示するダイアログ。
    /// NormeTo がメイン画面を親にして表示する。
    /// </summary>
    public class SimpleNotificationDialog : Form
    {
        /// <summary>
        /// The message label. It wraps at 480 pixels and grows downward to fit.
        /// </summary>
        private readonly Label lblMessage;
        private readonly Button btnOK;

        private SimpleNotificationDialog(string message, string title)
        {
            this.Text = title;
            // The border is fixed and the minimize and maximize boxes are off, so the user can
            // only close the dialog, and its size comes entirely from AutoSize.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Padding = new Padding(12);

            // A maximum height of 0 leaves the height unbounded, so long text wraps at 480 pixels
            // and the label, and with it the auto-sized form, grows taller.
            this.lblMessage = new Label { Text = message, AutoSize = true, MaximumSize = new Size(480, 0), Dock = DockStyle.Top };
            // Setting DialogResult on the button closes the modal dialog with OK when it is
            // clicked, and AcceptButton makes Enter do the same.
            this.btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            this.AcceptButton = this.btnOK;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
        }

        /// <summary>
        /// owner を親にしてメッセージを表示し、閉じられるまで待つ。
        /// </summary>
        public static DialogResult ShowDialog(IWin32Window owner, string message, string title)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it after the result is returned.
            using (var dialog = new SimpleNotificationDialog(message, title))
            {
                return dialog.ShowDialog(owner);
            }
        }
    }
}
