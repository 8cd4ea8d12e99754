/*
 * Builds a fixed-size sign-in dialog in code. Pressing OK posts the ID and password as a form to
 * the given URL. A successful reply is parsed into fields and a cookie string, which fill the
 * public result properties, and the dialog then closes with OK. A failed status or any exception
 * leaves the dialog open and shows the reply body or the innermost exception message, so the user
 * can retry. Subclasses override Accept to read other field names from the same reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using CampaignEditor;

namespace ElraTra
{
    /// <summary>
    /// サインイン画面。ID とパスワードをサインインサービスのページ (loginUrl) へ送り、
    /// 答えのビジネスID・アカウント種別 (本文の bizId=..&amp;bizAccountType=..) とクッキー (Set-Cookie) を受け取る。
    /// </summary>
    public class frmBizAuth : Form
    {
        /// <summary>
        /// Target of every POST, fixed for the lifetime of the dialog.
        /// </summary>
        private readonly string _url;
        protected readonly TextBox txtId = new TextBox { Left = 110, Top = 15, Width = 200 };
        protected readonly TextBox txtPassword = new TextBox { Left = 110, Top = 45, Width = 200, UseSystemPasswordChar = true };
        protected readonly Label lblMessage = new Label { Left = 10, Top = 75, Width = 300, Height = 30 };
        protected readonly Button btnLogin = new Button { Left = 150, Top = 110, Width = 75, Text = "OK" };
        protected readonly Button btnCancel = new Button { Left = 235, Top = 110, Width = 75, Text = "Cancel", DialogResult = DialogResult.Cancel };

        /// <param name="loginUrl">サインイン (またはサインアウトしてからサインイン) するページ</param>
        /// <param name="isFirstLogin">サインアウト後でない最初のサインイン</param>
        public frmBizAuth(string loginUrl, bool isFirstLogin)
        {
            _url = loginUrl;
            Text = isFirstLogin ? "Sign in" : "Sign in again";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(320, 145);
            Controls.AddRange(new Control[] {
                new Label { Left = 10, Top = 18, Width = 95, Text = "ID" }, txtId,
                new Label { Left = 10, Top = 48, Width = 95, Text = "Password" }, txtPassword,
                lblMessage, btnLogin, btnCancel });
            // Enter runs SignIn through the OK button's Click. Escape closes the dialog with
            // Cancel through btnCancel's DialogResult.
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            btnLogin.Click += (s, e) => SignIn();
        }

        public string BizID { get; private set; }

        public BizAccountType BizType { get; private set; }

        public string BizCookie { get; private set; }

        /// <summary>
        /// 送信して、受け付けられたら OK で閉じる。断られたときは理由を表示して開いたまま
        /// </summary>
        private void SignIn()
        {
            try
            {
                // The handler keeps no cookie container, and the cookie string is built by hand
                // from the Set-Cookie headers below. The .Result calls block the UI thread until
                // the reply arrives.
                using (var client = new HttpClient(new HttpClientHandler { UseCookies = false }))
                using (var response = client.PostAsync(_url, new FormUrlEncodedContent(new Dictionary<string, string> {
                    ["id"] = txtId.Text, ["password"] = txtPassword.Text })).Result)
                {
                    string body = response.Content.ReadAsStringAsync().Result;
                    // A non-success status shows the body as the message and keeps the dialog
                    // open.
                    if (!response.IsSuccessStatusCode)
                    {
                        lblMessage.Text = body;
                        return;
                    }
                    // Each Set-Cookie keeps only its name=value part before the first ';'. For
                    // example, 'a=1; Path=/' and 'b=2; HttpOnly' join into 'a=1; b=2', ready for a
                    // Cookie header. With no such header the result is an empty string.
                    var cookies = response.Headers.TryGetValues("Set-Cookie", out var values)
                        ? values.Select(v => v.Split(';')[0].Trim()) : Enumerable.Empty<string>();
                    Accept(ParseFields(body), string.Join("; ", cookies));
                }
                // Reached only after Accept returns. Setting DialogResult on a modal form closes
                // it.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // GetBaseException unwraps the AggregateException thrown by .Result, so the inner
                // cause is shown.
                lblMessage.Text = ex.GetBaseException().Message;
            }
        }

        /// <summary>
        /// 答えの項目とクッキーを受け取る
        /// </summary>
        protected virtual void Accept(IDictionary<string, string> fields, string cookie)
        {
            // A missing bizId gives null. A missing or non-integer bizAccountType gives
            // BizAccountType.None.
            BizID = fields.TryGetValue("bizId", out var id) ? id : null;
            BizType = fields.TryGetValue("bizAccountType", out var type) && int.TryParse(type, out var t) ? (BizAccountType)t : BizAccountType.None;
            BizCookie = cookie;
        }

        /// <summary>
        /// Splits on '&amp;' and newlines, trims each piece and splits it only at its first '=', so
        /// values may contain '='. Pieces without '=' are dropped. Keys and values are
        /// percent-decoded, and '+' in values becomes a space. For example,
        /// 'bizId=ab%2Bc&amp;bizAccountType=2' gives bizId 'ab+c' and bizAccountType '2'. A
        /// repeated key makes ToDictionary throw, and SignIn's catch shows that as the message.
        /// </summary>
        private static IDictionary<string, string> ParseFields(string body) =>
            body.Split(new[] { '&', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim().Split(new[] { '=' }, 2))
                .Where(p => p.Length == 2)
                .ToDictionary(p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p[1].Replace('+', ' ')));
    }
}
