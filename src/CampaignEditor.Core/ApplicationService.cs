using CampaignEditor.Applications;
using CampaignEditor.Models;
using CampaignEditor.Models.Services;
using CommonServiceLocator;
using DorvaNor;

namespace CampaignEditor
{
    /// <summary>
    /// Static facade over the services registered in <see cref="ContainerManager"/>; every read
    /// asks the service locator, so it answers whatever the start registered.
    /// </summary>
    public static class ApplicationService
    {
        /// <summary>
        /// エンティティの読み書き
        /// </summary>
        public static IEntityService Entity => Get<IEntityService>();

        /// <summary>
        /// エディタ本体
        /// </summary>
        public static ICampaignEditor Editor => Get<ICampaignEditor>();

        /// <summary>
        /// サインインで得た起動パラメータ
        /// </summary>
        public static INormeToParameter Param => Get<INormeToParameter>();

        /// <summary>
        /// 編集エリア
        /// </summary>
        public static IEditService EditService => Get<IEditService>();

        /// <summary>
        /// 設定ファイルと起動引数からできる各種設定
        /// </summary>
        public static ICampaignEditorProperty Property => Get<ICampaignEditorProperty>();

        /// <summary>
        /// コードマスタの表示値
        /// </summary>
        public static ICodeMasterService CodeMaster => Get<ICodeMasterService>();

        /// <summary>
        /// 個別入札
        /// </summary>
        public static IStandardBiddingService StandardBidding => Get<IStandardBiddingService>();

        /// <summary>
        /// 地域の一覧
        /// </summary>
        public static IGeographicService Geographic => Get<IGeographicService>();

        /// <summary>
        /// メッセージボックス
        /// </summary>
        public static IMessageBoxService MessageBox => Get<IMessageBoxService>();

        /// <summary>
        /// サーバーのアドレス
        /// </summary>
        public static IUrlManager Url => Get<IUrlManager>();

        static T Get<T>() => ServiceLocator.Current.GetInstance<T>();
    }
}
