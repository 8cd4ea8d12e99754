/*
 * Specializes the campaign entry model to the Das campaign type. It declares no constructor, so
 * the inherited constructor's Initialize call dispatches to the override here. The override runs
 * the base setup, sets CampaignType to Das and StartDate to the current time, and may preset
 * TargetCpa bidding. Before saving, it clears the app store and app id.
 */
using System;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.Models.Values;
using CampaignEditor.UI.Common;
using GalaSoft.MvvmLight.Command;
using ApplicationService = CampaignEditor.ApplicationService;

using static CampaignEditor.ApplicationService;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// 対象広告でのキャンペーン作成（トップレベル）
    /// </summary>
    public class CampaignToDasEntryModel : CampaignEntryModel
    {
        #region 内部メソッド

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected override void Initialize()
        {
            // ベースを実行する
            base.Initialize();
            // キャンペーンタイプの値をセットする
            CampaignType = Code.SponsoredSearch.CampaignType.Das;
            // とりあえず本日をセットする
            StartDate = DateTime.Now;
            // コンバージョントラッカーを作っていたらコンバージョン数入札する、を標準入札にする
            if (Editor.HasConversionTracker())
            {
                // Set only when Editor.HasConversionTracker returns true. Otherwise
                // BiddingStrategyType keeps whatever base.Initialize left.
                BiddingStrategyType = Campaign_BiddingStrategyType.TargetCpa;
            }
        }

        /// <summary>
        /// データベースに保存される前の処理
        /// </summary>
        /// <remarks>
        /// アプリ情報をクリアしておく
        /// </remarks>
        protected override void BeforeSave()
        {
            // ベースを実行する
            base.BeforeSave();
            // Runs after base.BeforeSave has filled any blank start date. The app store and app id
            // are then set to null so that no app data is saved for this campaign type.
            AppStore = null;
            AppId = null;
        }

        #endregion
    }
}
