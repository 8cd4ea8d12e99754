/*
 * Collects exclusion keywords typed one per line, together with a match type, and adds them to
 * each selected campaign or to each selected ad group, as TargetIsCampaign decides. Validate
 * requires text and a match type. When nothing is selected, Question returns a W0242 message
 * worded for the chosen target. Add passes the keys from EntitySelector, the split keyword list
 * and a value holding the match type and the target flag to Entity.CampaignCriterion.Add for the
 * current account. The two subclasses set TargetIsCampaign in Initialize, before GetCreateKeys,
 * GetCreateValue and Question read it.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Models;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;
using System.Linq;
using EntityShape = CampaignEditor.Code.SponsoredSearch.Common.EntityShape;
using EntityStatus = CampaignEditor.Code.SponsoredSearch.Common.EntityStatus;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using CampaignEditor.Models.Values;
using static CampaignEditor.EntityInfo;
using static CampaignEditor.ApplicationService;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// 新規エントリ用モデル（除外キーワード追加）
    /// </summary>
    public class CampaignCriterionEntryModel : EntityEditModel
    {
        #region ■ constractor ■

        /// <summary>
        /// コンストラクター
        /// </summary>
        public CampaignCriterionEntryModel() : this(null)
        {
        }

        /// <summary>
        /// コンストラクター（エンティティIDを指定して編集）
        /// </summary>
        /// <param name="entityId"></param>
        public CampaignCriterionEntryModel(long? entityId) : base(EntityInfo.SponsoredSearch.CampaignCriterion, entityId)
        {
            // Initialize is virtual, and the ToAdGroup and ToCampaign subclasses override it, so
            // their override runs here. TargetIsCampaign already holds true from its initializer
            // at this point, so whatever the override sets is the value that decides the target.
            Initialize();
        }
        #endregion

        #region ■ proparty ■

        /// <summary>
        /// 追加先がキャンペーンかどうか
        /// </summary>
        public bool TargetIsCampaign { get; set; } = true;

        /// <summary>
        ///エンティティID
        /// </summary>
        public long Id { get => (long)(GetValue("Id") ?? 0L); }
        /// <summary>
        ///アカウントID
        /// </summary>
        public long AccountId { get => (long)(GetValue("AccountId") ?? 0L); }
        /// <summary>
        ///キャンペーンID
        /// </summary>
        public long CampaignId { get => (long)(GetValue("CampaignId") ?? 0L); set => SetValue("CampaignId", value); }
        /// <summary>
        ///キャンペーン名
        /// </summary>
        public string CampaignName { get => (string)(GetValue("CampaignName") ?? null); set => SetValue("CampaignName", value); }
        /// <summary>
        ///除外キーワード設定ID
        /// </summary>
        public long CriterionId { get => (long)(GetValue("CriterionId") ?? 0L); }
        /// <summary>
        ///広告グループID
        /// </summary>
        public long? AdGroupId { get => (long?)(GetValue("AdGroupId") ?? null); set => SetValue("AdGroupId", value); }
        /// <summary>
        ///広告グループ名
        /// </summary>
        public string AdGroupName { get => (string)(GetValue("AdGroupName") ?? null); set => SetValue("AdGroupName", value); }
        /// <summary>
        ///除外キーワード設定
        /// </summary>
        public CampaignCriterionUse? CriterionUse { get => (CampaignCriterionUse?)(GetValue("CriterionUse") ?? null); set => SetValue("CriterionUse", value); }
        /// <summary>
        ///除外キーワード
        /// </summary>
        public string Text { get => (string)(GetValue("Text") ?? null); set => SetValue("Text", value); }
        /// <summary>
        ///マッチタイプ（除外カテゴリ・除外キーワード共通）
        /// </summary>
        public KeywordMatchType? Matchtype { get => (KeywordMatchType?)(GetValue("Matchtype") ?? null); set => SetValue("Matchtype", value); }
        /// <summary>
        ///除外キーワードのステータスの最終更新日時
        /// </summary>
        public string DlDate { get => (string)(GetValue("DlDate") ?? null); }
        /// <summary>
        ///レコードのステイタス
        /// </summary>
        public EntityShape? Shape { get => (EntityShape?)(GetValue("Shape") ?? null); }
        /// <summary>
        ///除外キーワードのステータス
        /// </summary>
        public EntityStatus? Status { get => (EntityStatus?)(GetValue("Status") ?? null); }
        /// <summary>
        ///DB反映日時
        /// </summary>
        public string ReflectedDate { get => (string)(GetValue("ReflectedDate") ?? null); }
        /// <summary>
        ///削除フラグ
        /// </summary>
        public int? DeleteFlag { get => (int?)(GetValue("DeleteFlag") ?? null); }
        /// <summary>
        ///エラー原因列
        /// </summary>
        public int? ErrorColumnInfo { get => (int?)(GetValue("ErrorColumnInfo") ?? null); }
        /// <summary>
        ///エラー原因フラグ
        /// </summary>
        public ErrorBit? ErrorBit { get => (ErrorBit?)(GetValue("ErrorBit") ?? null); }
        /// <summary>
        /// エンティティセレクター
        /// </summary>
        public IHierarchySelector EntitySelector { get; set; }
        #endregion

        #region ■ method ■

        /// <summary>
        /// 入力チェック
        /// </summary>
        public override ValidationErrorData[] Validate()
        {
            // ToArray runs every check; an empty array means both the text and the match type are
            // present.
            return ValidateDetail().ToArray();
        }

        /// <summary>
        /// The checks are independent, so empty text together with a missing match type gives two
        /// errors, W0022 then W0027.
        /// </summary>
        private IEnumerable<ValidationErrorData> ValidateDetail()
        {
            // Text holds the whole multi-line input, so W0022 fires only when all of it is blank,
            // not when single lines are.
            if (EntryValidation.IsNullOrWhiteSpace(Text))
                yield return GetErrorDataByCodeId("W0022");

            // W0027 when no match type is chosen; the one match type is passed once for every
            // keyword in the entry.
            if (EntryValidation.IsNull(Matchtype))
                yield return GetErrorDataByCodeId("W0027");
        }

        /// <summary>
        /// 未選択問い合わせメッセージ
        /// </summary>
        /// <returns></returns>
        public override string Question()
        {
            // Any selection means there is nothing to ask, and an empty string is returned;
            // EntitySelector must be assigned first.
            if (EntitySelector.HasSelected())
                return string.Empty;

            // TargetIsCampaign picks ReplaceTextCampaign or ReplaceTextCampaignAdGroup as the
            // filler for the W0242 template.
            return string.Format(GetDisplayValue("W0242", "Message"),
                                 GetDisplayValue(TargetIsCampaign ? "ReplaceTextCampaign" : @"ReplaceTextCampaignAdGroup", "Constant"));
        }

        /// <summary>
        /// 除外キーワードリスト取得
        /// </summary>
        /// <returns></returns>
        public string[] GetKeywords()
            => Regex.Split(Text ?? string.Empty, Environment.NewLine)
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .ToArray();

        /// <summary>
        /// 登録処理
        /// </summary>
        protected override void Add()
        {
            // GetKeywords splits Text at Environment.NewLine and drops blank or whitespace-only
            // lines without trimming the rest, so "shoes⏎⏎ red boots" yields "shoes" and " red
            // boots", and a null Text yields none. Keys, keywords and one value object go into a
            // single call for the current account.
            Entity.CampaignCriterion.Add(Editor.CurrentAccountId, GetCreateKeys(), GetKeywords(), GetCreateValue());
        }

        /// <summary>
        /// After saving, DummyReload is called on the selector when the entry was made with nothing
        /// selected.
        /// </summary>
        public override void PostSave()
        {
            if (!EntitySelector.HasSelected())
                EntitySelector.DummyReload();
        }

        /// <summary>
        /// One value object carries the match type and the target flag and is passed once for all
        /// keys and keywords.
        /// </summary>
        private CampaignCriterionCreateValue GetCreateValue()
            => new CampaignCriterionCreateValue()
            {
                Matchtype = this.Matchtype,
                TargetIsCampaign = this.TargetIsCampaign,
            };

        /// <summary>
        /// 作成データのキーを作成
        /// </summary>
        /// <returns></returns>
        private IEnumerable<CampaignCriterionCreateKey> GetCreateKeys()
        {
            // Ad-group target: each selected ID set yields a key with both CampaignId and
            // AdGroupId. The sequence is lazy, so the selector is read when Add enumerates it.
            if (!TargetIsCampaign)
                return EntitySelector.GetEntityIds()
                                     .Select(key => new CampaignCriterionCreateKey
                                     {
                                         CampaignId = key.CampaignId,
                                         AdGroupId = key.AdGroupId,
                                     });

            // Campaign target: only CampaignId is copied, so any ad group IDs in the selection are
            // not passed on.
            return EntitySelector.GetEntityIds()
                                 .Select(key => new CampaignCriterionCreateKey
                                 {
                                     CampaignId = key.CampaignId,
                                 });
        }

        #endregion
    }
}
