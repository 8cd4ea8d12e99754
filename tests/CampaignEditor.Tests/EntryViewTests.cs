using CampaignEditor.Reform.Models;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Where WPF does not load (as under Mono): the add buttons' entry windows (CoreLogic opens the WinForms entry
    /// dialogs when ShowEntryView returns false).
    /// </summary>
    public class EntryViewTests
    {
        [Fact]
        public void ShowEntryView_WithoutWpf_ReturnsFalse()
        {
            Assert.False(new NormeTo().ShowEntryView(EntityInfo.SponsoredSearch.Campaign));
        }

        [Fact]
        public void CampaignEntryDialog_OpensOnTheTypeChosenUnderAdd()
        {
            // CoreLogic.ShowSS07CampaignAdd hands SS07_1 the 追加 ▾ item's type ("Das": 動的検索連動型広告キャンペーン).
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            using (var dialog = new CampaignEditor.SSForm.Create.SS07_1(core, "Das"))
            {
                var das = (System.Windows.Forms.RadioButton)typeof(CampaignEditor.SSForm.Create.SS07_1).GetField("rdbDasCampaign", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
                Assert.True(das.Checked);
            }
        }

        [Fact]
        public void AppCampaignDialog_OpensOnAutoBiddingWithManualOff()
        {
            // 追加 ▾ → アプリキャンペーン: the check rejects manual CPC for app campaigns (V00540), so SS07_1 offers automatic bidding only.
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            using (var dialog = new CampaignEditor.SSForm.Create.SS07_1(core, "MobileApp"))
            {
                var field = new System.Func<string, System.Windows.Forms.RadioButton>(name => (System.Windows.Forms.RadioButton)typeof(CampaignEditor.SSForm.Create.SS07_1).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog));
                Assert.True(field("rdbAutoBidding").Checked);
                Assert.False(field("rdbManual").Enabled);
            }
        }
    }
}
