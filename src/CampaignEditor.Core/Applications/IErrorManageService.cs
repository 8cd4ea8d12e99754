namespace CampaignEditor.Applications
{
    /// <summary>
    /// 画面のエラー表示を管理するサービス
    /// </summary>
    public interface IErrorManageService
    {
        /// <summary>
        /// 貼り付けで出たエラーの表示を消す
        /// </summary>
        void ClearPasteError();
    }
}
