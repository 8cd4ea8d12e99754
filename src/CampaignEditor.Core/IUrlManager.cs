/*
 * Declares URL getters for login per YceLanguage, account, logout, and an admin login and logout
 * pair.
 */
namespace CampaignEditor {

    /// <summary>
    /// URL管理のインターフェイスです。
    /// </summary>
    public interface IUrlManager {

        string LoginUrl(YceLanguage lang);

        string AccountUrl { get; }

        string LogoutUrl { get; }

        string AdminYceLoginUrl { get; }

        string AdminYceLogoutUrl { get; }
    }
}
