/*
 * Holds the sign-in results passed in at start-up: the business ID with its cookie and account
 * type, plus the tools ID and admin type. These are set through SetAuth or one of the two
 * SetAdminAuth overloads.
 */
namespace CampaignEditor
{
    /// <summary>
    /// サインインで得たビジネスID・クッキーなどの起動パラメータ
    /// </summary>
    public interface INormeToParameter
    {
        string BizId { get; }

        string BizCookie { get; }

        string ToolsId { get; }

        BizAccountType BizAccountType { get; }

        /// <summary>
        /// The type is qualified with DorvaNor because this file imports no namespaces.
        /// </summary>
        DorvaNor.AdminYCEAccountType AdminYceType { get; }

        /// <summary>
        /// ビジネスID情報の保持
        /// </summary>
        void SetAuth(string bizId, BizAccountType bizAccountType, string bizCookie);

        /// <summary>
        /// ツールズID情報の保持
        /// </summary>
        void SetAdminAuth(string toolsId, string ybyCookie, DorvaNor.AdminYCEAccountType adminYceType);

        /// <summary>
        /// ツールズID情報とビジネスID・会社IDの保持
        /// </summary>
        void SetAdminAuth(string toolsId, string ybyCookie, DorvaNor.AdminYCEAccountType adminYceType, string bizId, string companyId);
    }
}
