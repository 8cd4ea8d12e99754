/*
 * Declares Login, taking a withLogout flag and returning a bool, and Logout.
 */
namespace CampaignEditor {

    /// <summary>
    /// 認証サービスのインターフェイスです。
    /// </summary>
    public interface IAuthService {

        bool Login(bool withLogout);

        void Logout();
    }
}
