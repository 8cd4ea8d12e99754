namespace CampaignEditor.Common
{
    /// <summary>
    /// Admin のエラーメセージを記載するクラス
    /// </summary>
    public static class AdminYCE_ErrorMessage
    {
        #region LYNKS API関連

        /// <summary>
        /// LYNKSのPostメソッドから、受信する302ステータス
        /// </summary>
        public const string ErrorMessage_302Status = "無効なCookieです。\r\n再度、ログインを行ってください。";

        #endregion LYNKS API関連

    }
}
