/*
 * Builds sign-in service page URLs by appending fixed paths to one server base, while the account
 * URL is taken unchanged from the API information.
 */
using CampaignEditor.LanlaDor;

namespace CampaignEditor
{
    /// <summary>
    /// サインインサービスの各ページの URL。サービスの場所は設定 SignInServerUrl、アカウント系 API の場所は
    /// API 接続情報 (LynksLocationUrl) から取る。
    /// </summary>
    public class SsUrlManager : IUrlManager
    {
        private readonly string _signInServer;
        private readonly IApiInformation _apiInfo;

        public SsUrlManager(string signInServer, IApiInformation apiInfo)
        {
            // Trailing slashes are trimmed so each appended path starts with a single slash; a
            // null server gives bare paths such as /logout.
            _signInServer = (signInServer ?? string.Empty).TrimEnd('/');
            _apiInfo = apiInfo;
        }

        public string LoginUrl(YceLanguage lang) => $"{_signInServer}/login?lang={(lang == YceLanguage.English ? "en" : "ja")}";

        public string AccountUrl => _apiInfo.LocationUrl;

        public string LogoutUrl => _signInServer + "/logout";

        public string AdminYceLoginUrl => _signInServer + "/admin/login";

        public string AdminYceLogoutUrl => _signInServer + "/admin/logout";
    }
}
