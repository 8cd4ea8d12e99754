/*
 * Exposes one campaign's status record as typed properties over the EntityEditModel value store.
 * Each getter reads its value by a string key through GetValue, and each setter writes it through
 * SetValue. The constructor passes the CampaignEntitiesStatus entity info and an optional id to
 * the base, then runs Initialize. The parameterless constructor chains to it with a null id. Every
 * property here reads 0 when nothing is stored under its key.
 */
using CampaignEditor.Code.SponsoredSearch;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;
using CampaignEditor.UI.Common;
using GalaSoft.MvvmLight.Command;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// キャンペーンステータス
    /// </summary>
    public class CampaignEntitiesStatusEntryModel : EntityEditModel
    {
        /// <summary>
        /// キャンペーンステータスのコンストラクタ
        /// </summary>
        public CampaignEntitiesStatusEntryModel()
            : this(null)
        {
        }

        /// <summary>
        /// キャンペーンステータスのコンストラクタ
        /// </summary>
        /// <param name="entityId"></param>
        public CampaignEntitiesStatusEntryModel(long? entityId)
            : base(
                EntityInfo.SponsoredSearch.CampaignEntitiesStatus,
                entityId)
        {
            // Runs only after the base constructor has finished, so the base has already been
            // given the entity info and the id.
            Initialize();
        }

        /// <summary>
        /// ID
        /// </summary>
        public long Id
        {
            // The string key must match the one the setter uses. A missing value comes back as
            // null, and the ?? turns it into 0 before the cast, so an unset id reads the same as a
            // stored 0.
            get { return (long)(GetValue("Id") ?? default(long)); }
            set { SetValue("Id", value); }
        }

        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId
        {
            get { return (long)(GetValue("AccountId") ?? default(long)); }
            set { SetValue("AccountId", value); }
        }

        /// <summary>
        /// キャンペーンID
        /// </summary>
        public long CampaignId
        {
            get { return (long)(GetValue("CampaignId") ?? default(long)); }
            set { SetValue("CampaignId", value); }
        }

        /// <summary>
        /// 自身
        /// </summary>
        public int MaxStatus
        {
            // MaxStatus and the BelongsXxxStatus values are plain int slots. This model adds no
            // range or code check, so any int given is passed straight to SetValue.
            get { return (int)(GetValue("MaxStatus") ?? default(int)); }
            set { SetValue("MaxStatus", value); }
        }

        /// <summary>
        /// 広告グループ
        /// </summary>
        public int BelongsAdGroupStatus
        {
            get { return (int)(GetValue("BelongsAdGroupStatus") ?? default(int)); }
            set { SetValue("BelongsAdGroupStatus", value); }
        }

        /// <summary>
        /// キャンペーンディメンション
        /// </summary>
        public int BelongsCampaignCriterionStatus
        {
            get { return (int)(GetValue("BelongsCampaignCriterionStatus") ?? default(int)); }
            set { SetValue("BelongsCampaignCriterionStatus", value); }
        }

        /// <summary>
        /// キャンペーンターゲット
        /// </summary>
        public int BelongsCampaignTargetStatus
        {
            get { return (int)(GetValue("BelongsCampaignTargetStatus") ?? default(int)); }
            set { SetValue("BelongsCampaignTargetStatus", value); }
        }

        /// <summary>
        /// キャンペーン広告オプション
        /// </summary>
        public int BelongsCampaignAdOptionStatus
        {
            get { return (int)(GetValue("BelongsCampaignAdOptionStatus") ?? default(int)); }
            set { SetValue("BelongsCampaignAdOptionStatus", value); }
        }

        /// <summary>
        /// 配下の広告グループ数
        /// </summary>
        public int LowerAdGroupCount
        {
            // The LowerXxxCount values also default to 0 when unset, so an entry with no stored
            // count reads the same as one with a stored count of zero.
            get { return (int)(GetValue("LowerAdGroupCount") ?? default(int)); }
            set { SetValue("LowerAdGroupCount", value); }
        }

        /// <summary>
        /// 配下のキャンペーンディメンション数
        /// </summary>
        public int LowerCampaignCriterionCount
        {
            get { return (int)(GetValue("LowerCampaignCriterionCount") ?? default(int)); }
            set { SetValue("LowerCampaignCriterionCount", value); }
        }

        /// <summary>
        /// 配下のキャンペーンターゲット数
        /// </summary>
        public int LowerCampaignTargetCount
        {
            get { return (int)(GetValue("LowerCampaignTargetCount") ?? default(int)); }
            set { SetValue("LowerCampaignTargetCount", value); }
        }

        /// <summary>
        /// 配下のキャンペーン広告オプション数
        /// </summary>
        public int LowerCampaignAdOptionCount
        {
            // As with every property here, the key string is the only link to the stored value.
            // Renaming a property without its string keeps it reading and writing under the old
            // key.
            get { return (int)(GetValue("LowerCampaignAdOptionCount") ?? default(int)); }
            set { SetValue("LowerCampaignAdOptionCount", value); }
        }
    }
}
