/*
 * Keeps the login and API parameters the rest of the application reads: a LynksParameter created
 * per instance holds the business id, cookies, tools id, company id and account type, and the
 * read-only properties forward to it. SetAuth fills it after a business login, the two
 * SetAdminAuth overloads after an admin login, and SetBizIdForTest replaces only the business id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ElraTra;

namespace CampaignEditor
{
    public class NormeToParameter : INormeToParameter
    {
        /// <summary>
        /// Each instance gets its own LynksParameter, so credentials set through one instance are
        /// not seen by another; the minimum version is read from Const once and never changes
        /// afterwards.
        /// </summary>
        public NormeToParameter(IApiInformation apiInfo)
        {
            Lynks = new LynksParameter();
            Lynks.Info = apiInfo;
            SquirrelMinimumVersion = Const.SquirrelMininumVersion;
        }
        public Version SquirrelMinimumVersion { get; }
        /// <summary>
        /// 配信サーバーURLの取得
        /// </summary>
        [ExcludeFromCodeCoverage]
        public string DistributionOldServerUrl => Properties.Settings.Default.DistributionServerUrl;
        /// <summary>
        /// 配信サーバーURLの取得
        /// </summary>
        [ExcludeFromCodeCoverage]
        public string DistributionServerUrl => Properties.Settings.Default.DistributionServerUrl;
        /// <summary>
        /// ビジネスIDの取得
        /// </summary>
        public string BizId => Lynks.BizId;

        /// <summary>
        /// ビジネスCOOKIEの取得
        /// </summary>
        public string BizCookie => Lynks.BizCookie;

        /// <summary>
        /// ビジネスIDにかかる会社IDの取得
        /// </summary>
        public string CompanyId => Lynks.CompanyId;

        /// <summary>
        /// ツールズIDの取得
        /// </summary>
        public string ToolsId => Lynks.ToolsId;

        /// <summary>
        /// Y!BY-COOKIEの取得
        /// </summary>
        public string YbyCookie => Lynks.YbyCookie;

        /// <summary>
        /// アカウント種別の取得
        /// </summary>
        public BizAccountType BizAccountType => Lynks.BizAccountType;
        /// <summary>
        /// The reference is get-only but the object's fields stay writable, so code holding Lynks
        /// can change the values these properties return.
        /// </summary>
        public LynksParameter Lynks { get; }

        /// <summary>
        /// 管理YCEビジネスタイプの取得
        /// </summary>
        public DorvaNor.AdminYCEAccountType AdminYceType { get; private set; }

        /// <summary>
        /// ビジネスID情報の保持
        /// </summary>
        /// <param name="bizId">ビジネスID</param>
        /// <param name="bizAccountType">ビジネスタイプ</param>
        /// <param name="bizCookie">ビジネスクッキー</param>
        public void SetAuth(string bizId, BizAccountType bizAccountType, string bizCookie)
        {
            // Only the three business-login fields are written; ToolsId, YbyCookie, CompanyId and
            // AdminYceType keep whatever was set before.
            Lynks.BizId = bizId;
            Lynks.BizAccountType = bizAccountType;
            Lynks.BizCookie = bizCookie;
        }

        /// <summary>
        /// ツールズID情報の保持
        /// </summary>
        /// <param name="toolsId">ツールズID</param>
        /// <param name="ybyCookie">Y!BY-Cookie</param>
        /// <param name="adminYceType">管理YCEビジネスタイプ</param>
        public void SetAdminAuth(string toolsId, string ybyCookie, DorvaNor.AdminYCEAccountType adminYceType)
        {
            // The account type is forced to Admin whatever it was, so the BizAccountType.None
            // check that SsAuthService runs after login passes for admin logins.
            Lynks.BizAccountType = BizAccountType.Admin;
            Lynks.ToolsId = toolsId;
            Lynks.YbyCookie = ybyCookie;
            AdminYceType = adminYceType;
        }

        /// <summary>
        /// ツールズID情報の保持
        /// </summary>
        /// <param name="toolsId">ツールズID</param>
        /// <param name="ybyCookie">Y!BY-Cookie</param>
        /// <param name="adminYceType">管理YCEビジネスタイプ</param>
        /// <param name="bizId">ビジネスID</param>
        /// <param name="companyId">会社ID</param>
        public void SetAdminAuth(string toolsId, string ybyCookie, DorvaNor.AdminYCEAccountType adminYceType, string bizId, string companyId)
        {
            Lynks.BizAccountType = BizAccountType.Admin;
            // The tools fields are set through the shorter overload first, then the business and
            // company ids chosen afterwards are added on top.
            SetAdminAuth(toolsId, ybyCookie, adminYceType);
            Lynks.BizId = bizId;
            Lynks.CompanyId = companyId;
        }

        /// <summary>
        /// 仕様書取得に用いるビジネスIDを設定する
        /// </summary>
        /// <param name="bizId">ビジネスID</param>
        public void SetBizIdForTest(string bizId)
        {
            // Only BizId changes; the account type and cookies are left as they were.
            Lynks.BizId = bizId;
        }
    }
}
