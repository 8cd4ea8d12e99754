/*
 * Exposes one link between a campaign and a shared set as typed properties over the
 * EntityEditModel store. Every getter reads a value by its string key through GetValue, and every
 * setter writes it through SetValue. The constructor passes the CampaignSharedSet entity info and
 * an optional id to the base, then runs Initialize. Id, AccountId, SharedListId and CampaignId
 * read 0 when nothing is stored, while the string and nullable enum properties read null. No
 * validation or save hook is defined here.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch; using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.Models.Values;
using CampaignEditor.UI.Common;
using GalaSoft.MvvmLight.Command;
using ApplicationService = CampaignEditor.ApplicationService;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// キャンペーン共有セット
    /// </summary>
    public class CampaignSharedSetEntryModel : EntityEditModel
    {
        /// <summary>
        /// キャンペーン共有セットのコンストラクタ
        /// </summary>
        public CampaignSharedSetEntryModel()
            : this(null)
        {
        }

        /// <summary>
        /// キャンペーン共有セットのコンストラクタ
        /// </summary>
        /// <param name="entityId"></param>
        public CampaignSharedSetEntryModel(long? entityId)
            : base(
                EntityInfo.SponsoredSearch.CampaignSharedSet,
                entityId)
        {
            // Runs after the base constructor, which has already been given the entity info and
            // the id.
            Initialize();
        }

        /// <summary>
        /// ID
        /// </summary>
        public long Id
        {
            // A missing value becomes 0 through ?? before the cast, so an unset id cannot be told
            // apart from a stored 0.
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
        /// 共有セットID
        /// </summary>
        public long SharedListId
        {
            get { return (long)(GetValue("SharedListId") ?? default(long)); }
            set { SetValue("SharedListId", value); }
        }

        /// <summary>
        /// 共有セット名
        /// </summary>
        public string SharedListName
        {
            get { return (string)(GetValue("SharedListName") ?? null); }
            set { SetValue("SharedListName", value); }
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
        /// キャンペーン名
        /// </summary>
        public string CampaignName
        {
            get { return (string)(GetValue("CampaignName") ?? null); }
            set { SetValue("CampaignName", value); }
        }

        /// <summary>
        /// キーワード
        /// </summary>
        public string Keyword
        {
            get { return (string)(GetValue("Keyword") ?? null); }
            set { SetValue("Keyword", value); }
        }

        /// <summary>
        /// DL日
        /// </summary>
        public string DlDate
        {
            // DlDate and ReflectedDate are kept as strings here, not DateTime as in the campaign
            // model, so this model does no date parsing or checking.
            get { return (string)(GetValue("DlDate") ?? null); }
            set { SetValue("DlDate", value); }
        }

        /// <summary>
        /// 実態
        /// </summary>
        public EntityShape? Shape
        {
            // Shape, Status and ErrorBit are nullable, so unlike the ids they report null rather
            // than a default when unset.
            get { return (EntityShape?)(GetValue("Shape") ?? null); }
            set { SetValue("Shape", value); }
        }

        /// <summary>
        /// ステータス
        /// </summary>
        public EntityStatus? Status
        {
            get { return (EntityStatus?)(GetValue("Status") ?? null); }
            set { SetValue("Status", value); }
        }

        /// <summary>
        /// 反映時刻
        /// </summary>
        public string ReflectedDate
        {
            get { return (string)(GetValue("ReflectedDate") ?? null); }
            set { SetValue("ReflectedDate", value); }
        }

        /// <summary>
        /// エラービット
        /// </summary>
        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)(GetValue("ErrorBit") ?? null); }
            set { SetValue("ErrorBit", value); }
        }
    }
}
