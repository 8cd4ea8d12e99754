/*
 * The exclusion-keyword entry, fixed to add keywords to ad groups.
 */
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// 新規エントリ用モデル（除外キーワード追加：広告グループ）
    /// </summary>
    public class CampaignCriterionToAdGroupEntryModel : CampaignCriterionEntryModel
    {
        #region ■ method ■

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected override void Initialize()
        {
            // Base setup runs first so that the flag set next is the last write.
            base.Initialize();
            // False makes the keys carry AdGroupId and makes Question use
            // ReplaceTextCampaignAdGroup.
            TargetIsCampaign = false;
        }

        #endregion
    }

}
