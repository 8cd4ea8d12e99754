/*
 * Holds, for one ad group identified by account, campaign and ad group IDs, the statuses of its
 * linked ads, keywords, AdGroupAdOption and AdGroupAdTarget entries, how many of each lie below
 * it, and a MaxStatus. Every property is a typed view over a named value kept by the
 * EntityEditModel base: the getter calls GetValue and the setter calls SetValue, both with the
 * property's own name as key. A missing value reads as 0 for IDs and counts and as
 * default(EntityStatus), the enum's zero member, for statuses. Getters unbox, so a stored value
 * must have exactly the declared type, such as a boxed long for Id, or the cast throws
 * InvalidCastException.
 */
using CampaignEditor.Code.SponsoredSearch;
using static CampaignEditor.EntityInfo;
using EntityShape = CampaignEditor.Code.SponsoredSearch.Common.EntityShape;
using EntityStatus = CampaignEditor.Code.SponsoredSearch.Common.EntityStatus;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// 新規エントリ用モデル
    /// </summary>
    public class AdGroupEntitiesStatusEntryModel : EntityEditModel
    {
        #region ■ constractor ■

        /// <summary>
        /// コンストラクター
        /// </summary>
        public AdGroupEntitiesStatusEntryModel() : this(null)
        {
        }

        /// <summary>
        /// コンストラクター（エンティティIDを指定して編集）
        /// </summary>
        /// <param name="entityId"></param>
        public AdGroupEntitiesStatusEntryModel(long? entityId) : base(EntityInfo.SponsoredSearch.AdGroupEntitiesStatus, entityId)
        {
            // The base constructor has already received the AdGroupEntitiesStatus entity kind and
            // the optional entity ID, so Initialize can use both; the ID is null when the
            // parameterless constructor was used. Initialize is virtual in the base, so an
            // override in a subclass would run at this point, before that subclass's own
            // constructor body.
            Initialize();
        }
        #endregion

        #region ■ proparty ■

        /// <summary>
        /// レコードID
        /// </summary>
        public long Id { get => (long)(GetValue("Id") ?? 0L); set => SetValue("Id", value); }
        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId { get => (long)(GetValue("AccountId") ?? 0L); set => SetValue("AccountId", value); }
        /// <summary>
        /// キャンペーンID
        /// </summary>
        public long CampaignId { get => (long)(GetValue("CampaignId") ?? 0L); set => SetValue("CampaignId", value); }
        /// <summary>
        /// 広告グループID
        /// </summary>
        public long AdGroupId { get => (long)(GetValue("AdGroupId") ?? 0L); set => SetValue("AdGroupId", value); }
        /// <summary>
        /// MaxStatus
        /// </summary>
        public EntityStatus MaxStatus { get => (EntityStatus)(GetValue("MaxStatus") ?? default(EntityStatus)); set => SetValue("MaxStatus", value); }
        /// <summary>
        /// 広告ステータス（紐付き）
        /// </summary>
        public EntityStatus BelongsAdStatus { get => (EntityStatus)(GetValue("BelongsAdStatus") ?? default(EntityStatus)); set => SetValue("BelongsAdStatus", value); }
        /// <summary>
        /// キーワードステータス（紐付き）
        /// </summary>
        public EntityStatus BelongsCriterionStatus { get => (EntityStatus)(GetValue("BelongsCriterionStatus") ?? default(EntityStatus)); set => SetValue("BelongsCriterionStatus", value); }
        /// <summary>
        /// 広告拡張オプションステータス（紐付き）
        /// </summary>
        public EntityStatus BelongsAdGroupAdOptionStatus { get => (EntityStatus)(GetValue("BelongsAdGroupAdOptionStatus") ?? default(EntityStatus)); set => SetValue("BelongsAdGroupAdOptionStatus", value); }
        /// <summary>
        /// 下位広告件数
        /// </summary>
        public int LowerAdCount { get => (int)(GetValue("LowerAdCount") ?? 0); set => SetValue("LowerAdCount", value); }
        /// <summary>
        /// 下位キーワード件数
        /// </summary>
        public int LowerCriterionCount { get => (int)(GetValue("LowerCriterionCount") ?? 0); set => SetValue("LowerCriterionCount", value); }
        /// <summary>
        /// 下位広告拡張オプション件数
        /// </summary>
        public int LowerAdGroupAdOptionCount { get => (int)(GetValue("LowerAdGroupAdOptionCount") ?? 0); set => SetValue("LowerAdGroupAdOptionCount", value); }
        /// <summary>
        /// 広告ターゲットステータス（紐付き）
        /// </summary>
        public EntityStatus BelongsAdGroupAdTargetStatus { get => (EntityStatus)(GetValue("BelongsAdGroupAdTargetStatus") ?? default(EntityStatus)); set => SetValue("BelongsAdGroupAdTargetStatus", value); }
        /// <summary>
        /// 下位広告ターゲット件数
        /// </summary>
        public int LowerAdGroupAdTargetCount { get => (int)(GetValue("LowerAdGroupAdTargetCount") ?? 0); set => SetValue("LowerAdGroupAdTargetCount", value); }
        #endregion
    }
}
