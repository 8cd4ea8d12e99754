/*
 * Two campaign entry models preset a new campaign's type and a start date of now. The standard one
 * may default bidding to TargetCpa and drops the app fields before saving, while the app one tests
 * its app ID with EntryValidation.
 */
using static CampaignEditor.ApplicationService;
using CampaignEditor.UI.Area.EntityEntry.Models;
using System;
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{

    public class CampaignToStandardEntryModel : CampaignEntryModel
    {
        protected override void Initialize()
        {
            // Base setup runs first, so the values assigned below override any defaults it sets.
            base.Initialize();
            this.CampaignType = Code.SponsoredSearch.CampaignType.Standard;
            // DateTime.Now is local clock time at initialization, not UTC.
            this.StartDate = DateTime.Now;
            if (Editor.HasConversionTracker())
            {
                // コンバージョントラッカーが利用登録されている場合は、ビディング戦略がデフォルトでコンバージョンオプティマイザに設定されます。
                this.BiddingStrategyType = Campaign_BiddingStrategyType.TargetCpa;
            }
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();
            // Cleared after base.BeforeSave, so a standard campaign does not save an app store or
            // app ID.
            this.AppStore = null;
            this.AppId = null;
        }
    }

    public class CampaignToAppEntryModel : CampaignEntryModel
    {
        protected override void Initialize()
        {
            base.Initialize();
            this.CampaignType = Code.SponsoredSearch.CampaignType.MobileApp;
            this.StartDate = DateTime.Now;
        }

        protected override bool AppIdIsNullOrWhiteSpace()
        {
            // True for a null, empty or whitespace-only AppId.
            return EntryValidation.IsNullOrWhiteSpace(this.AppId);
        }
    }

}
