/*
 * The exclusion-keyword entry, fixed to add keywords to campaigns.
 */
namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// 新規エントリ用モデル（除外キーワード追加：キャンペーン）
    /// </summary>
    public class CampaignCriterionToCampaignEntryModel : CampaignCriterionEntryModel
    {
        #region ■ method ■

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Restores true after base setup, so keys carry only CampaignId.
            TargetIsCampaign = true;
        }

        #endregion
    }
}
