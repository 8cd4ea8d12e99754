using CampaignEditor.UI.Area.Edit.Models;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    /// <summary>
    /// ステータスを表現可能なViewModelのためのインターフェース
    /// </summary>
    public interface IHasStatusViewModel
    {
        /// <summary>
        /// ViewModelが編集しているデータがキャンペーンであるか
        /// </summary>
        bool IsCampaign { get; }

        /// <summary>
        /// 稼働ステータス、アーカイブステータスを扱うモデル
        /// </summary>
        IHasStatusModel StatusModel { get; }
    }
}
