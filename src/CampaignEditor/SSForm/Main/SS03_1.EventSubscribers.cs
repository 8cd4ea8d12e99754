using CampaignEditor.UserControl.Basic;
using System;
using System.Linq;
using System.Windows.Forms;
namespace CampaignEditor.SSForm.Main
{
    /// <summary>
    /// SS03_1画面クラス
    /// </summary>
    public partial class SS03_1
    {
#if REFORM
        [System.Diagnostics.Conditional("REFORM")]
        public void RegistEventSubscribers()
        {
            ApplicationService.Editor.Events.EntityChanged.Subscribe(args =>
            {
                var changes = args.Data;

                Mediator.CoreLogic.refreshValidResultDlgt(false, true);
                Grid_DataChanged(null, EventArgs.Empty);

                if (changes.EntityType == EntityInfo.SponsoredSearch.Campaign)
                {
                    var accountId = ApplicationService.Editor.CurrentAccountId;
                    foreach (var entityId in args.Data.InsertedEntityIdList)
                    {
                        core.AddCampaignTreeNode(accountId, entityId);
                    }
                }

                SetSelectCount();

                var list = changes.InsertedIdList.Select(id => id).ToArray();

                if(changes.EntityType == EntityInfo.SponsoredSearch.Campaign)
                {
                    if (core.campaignCacheList == null)
                    {
                        return;
                    }

                    core.campaignCacheList.IdList.AddRange(list);
                    core.campaignCacheList.ClearCache();
                    (UcCampaignTab_GridView.gridCampaign.DataSource as BindingSource).ResetBindings(false);  // コピー時にグリッドを再描画する（メタ情報の項目も更新を反映させるため）

                    if (UcCampaignTab_GridView.gridCampaign.Rows.Count > 2)
                        UcCampaignTab_GridView.gridCampaign.Select(UcCampaignTab_GridView.gridCampaign.Rows.Count - 2, 2);  // 2行選択する（追加した行を優先するため下2行を取得）
                    core.CloseWaitingForm();
                }
                else if (changes.EntityType == EntityInfo.SponsoredSearch.AdGroup) //【20150609_コピー処理高速化対応】
                {
                    if (core.adGroupCacheList == null) return;
                    core.adGroupCacheList.IdList.AddRange(list);
                    core.adGroupCacheList.ClearCache();
                    core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus);  // コピー時にツリーを再描画する（メタ情報の項目も更新を反映させるため）
                    (UcAdGroupTab_GridView.gridAdGroup.DataSource as BindingSource).ResetBindings(false);  // コピー時にグリッドを再描画する（メタ情報の項目も更新を反映させるため）

                    if (UcAdGroupTab_GridView.gridAdGroup.Rows.Count > 2)
                        UcAdGroupTab_GridView.gridAdGroup.Select(UcAdGroupTab_GridView.gridAdGroup.Rows.Count - 2, 2);  // 2行選択する（追加した行を優先するため下2行を取得）
                }
                else if (changes.EntityType == EntityInfo.SponsoredSearch.AdGroupAd) //【20150609_コピー処理高速化対応】
                {
                    if (core.adGroupAdCacheList == null) return;
                    core.adGroupAdCacheList.IdList.AddRange(list);
                    core.adGroupAdCacheList.ClearCache();
                    core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus);  // コピー時にツリーを再描画する（メタ情報の項目も更新を反映させるため）
                    (UcAdTab_GridView.gridAd.DataSource as BindingSource).ResetBindings(false);  // コピー時にグリッドを再描画する（メタ情報の項目も更新を反映させるため）

                    if (UcAdTab_GridView.gridAd.Rows.Count > 2)
                        UcAdTab_GridView.gridAd.Select(UcAdTab_GridView.gridAd.Rows.Count - 2, 2);  // 2行選択する（追加した行を優先するため下2行を取得）
                }
                else if (changes.EntityType == EntityInfo.SponsoredSearch.AdGroupCriterion) //【20150609_コピー処理高速化対応】
                {
                    core.adGroupCriterionCacheList.IdList.AddRange(list);
                    core.adGroupCriterionCacheList.ClearCache();
                    core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus);  // コピー時にツリーを再描画する（メタ情報の項目も更新を反映させるため）
                    (UcCriterionTab_GridView.gridKeyword.DataSource as BindingSource).ResetBindings(false);  // コピー時にグリッドを再描画する（メタ情報の項目も更新を反映させるため）

                    if (UcCriterionTab_GridView.gridKeyword.Rows.Count > 2)
                        UcCriterionTab_GridView.gridKeyword.Select(UcCriterionTab_GridView.gridKeyword.Rows.Count - 2, 2);  // 2行選択する（追加した行を優先するため下2行を取得）
                }
                else if (changes.EntityType == EntityInfo.SponsoredSearch.CampaignCriterion) //【20150609_コピー処理高速化対応】
                {
                    core.campaignCriterionCacheList.IdList.AddRange(list);
                    core.campaignCriterionCacheList.ClearCache();
                    core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus);  // コピー時にツリーを再描画する（メタ情報の項目も更新を反映させるため）
                    (UcNegativeTab_GridView.gridNegativeKeyword.DataSource as BindingSource).ResetBindings(false);  // コピー時にグリッドを再描画する（メタ情報の項目も更新を反映させるため）

                    if (UcNegativeTab_GridView.gridNegativeKeyword.Rows.Count > 2)
                        UcNegativeTab_GridView.gridNegativeKeyword.Select(UcNegativeTab_GridView.gridNegativeKeyword.Rows.Count - 2, 2);  // 2行選択する（追加した行を優先するため下2行を取得）
                }
            });

        }
#endif
    }
}
