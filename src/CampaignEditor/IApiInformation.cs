/*
 * Declares the API connection settings and supplies them from appSettings. Each property reads the
 * configuration on every access, so a changed setting is picked up without caching.
 */
using System.Configuration;

namespace CampaignEditor
{
    /// <summary>
    /// リンクスAPI接続情報
    /// </summary>
    public interface IApiInformation
    {
        /// <summary>デフォルトのリンクスロケーション（ホスト）</summary>
        string LocationUrl { get; }
        /// <summary>API利用者ログインID</summary>
        string ApiAccountId { get; }
        /// <summary>API利用者パスワード</summary>
        string ApiPassword { get; }
        /// <summary>リンクスAPIライセンス</summary>
        string Licence { get; }
    }

    /// <summary>
    /// 接続情報をプログラムの設定（appSettings）から読む。値は設定ファイルで与える（既定は空）。
    /// </summary>
    public class ApiInformation : IApiInformation
    {
        public string LocationUrl => Read("LynksLocationUrl");
        public string ApiAccountId => Read("LynksApiAccountId");
        public string ApiPassword => Read("LynksApiPassword");
        public string Licence => Read("LynksLicence");

        /// <summary>
        /// A missing key and an empty value both become an empty string, so callers never get null.
        /// </summary>
        private static string Read(string key) => ConfigurationManager.AppSettings[key] ?? string.Empty;
    }
}
