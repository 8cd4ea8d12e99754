/*
 * Records which campaigns and ad groups are checked, using an exclusion mode per campaign:
 * checking a campaign implies all of its ad groups until some are unchecked. SetCampaign resets a
 * campaign's ad group state. SetAdGroup then edits either an inclusion set or an exclusion set,
 * depending on whether the campaign was last checked. GetCampaign and GetAdGroup read these sets
 * back.
 */
using CampaignEditor.Code.SponsoredSearch;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Windows;
using System.Windows.Controls;
using CampaignEditor.UI.Components.Models;
using CampaignEditor.UI.Components.ViewModels;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using CampaignEditor.UI.Controls;

namespace CampaignEditor.UI.Components
{
    /// <summary>
    /// Example: SetCampaign(1, true) makes every ad group of 1 read as checked. SetAdGroup(1, 10,
    /// false) then unchecks campaign 1 but keeps its exclusion mode, so GetAdGroup(1, 10) is false
    /// and GetAdGroup(1, 11) stays true. With no checked campaign, SetAdGroup(2, 20, true) makes
    /// only ad group 20 read as checked.
    /// </summary>
    public class EntitySelectorEx
    {
        /// <summary>
        /// キャンペーン一覧のチェックリスト
        /// </summary>
        private HashSet<long> _campaignCheckList = new HashSet<long>();

        /// <summary>
        /// キャンペーン単位での除外モード
        /// </summary>
        private HashSet<long> _exclusionModeCampaign = new HashSet<long>();

        /// <summary>
        /// 除外モードでないキャンペーン配下の広告グループ一覧
        /// </summary>
        private Dictionary<long, HashSet<long>> _adGroupCheckListByCampaign = new Dictionary<long, HashSet<long>>();

        /// <summary>
        /// 除外モードのキャンペーン配下の広告グループ一覧
        /// </summary>
        private Dictionary<long, HashSet<long>> _adGroupExclusionCheckListByCampaign = new Dictionary<long, HashSet<long>>();

        /// <summary>
        /// キャンペーンの値をセットします
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="check">チェック状態</param>
        public void SetCampaign(long campaignId, bool check)
        {
            // Checking turns exclusion mode on and unchecking turns it off. Later ad group edits
            // therefore go to the exclusion set or to the inclusion set respectively.
            if (check)
            {
                _campaignCheckList.Add(campaignId);

                // 除外モードON
                _exclusionModeCampaign.Add(campaignId);
            }
            else
            {
                _campaignCheckList.Remove(campaignId);

                // 除外モードOFF
                _exclusionModeCampaign.Remove(campaignId);
            }

            // 子要素のチェックを外す
            _adGroupCheckListByCampaign.Remove(campaignId);

            // 子要素の除外チェックを外す
            _adGroupExclusionCheckListByCampaign.Remove(campaignId);
        }


        /// <summary>
        /// 広告グループの値をセットします
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="adGroupId">広告グループID</param>
        /// <param name="check">チェック状態</param>
        public void SetAdGroup(long campaignId, long adGroupId, bool check)
        {
            // 親のチェックを外す
            _campaignCheckList.Remove(campaignId);

            // 親が未登録の場合は作成する
            if (!_adGroupCheckListByCampaign.ContainsKey(campaignId))
            {
                // Both sets are created whatever the mode, and AnyCheckAdGroup relies on their
                // presence.
                _adGroupCheckListByCampaign[campaignId] = new HashSet<long>();
            }

            if (!_adGroupExclusionCheckListByCampaign.ContainsKey(campaignId))
            {
                _adGroupExclusionCheckListByCampaign[campaignId] = new HashSet<long>();
            }

            if (check)
            {
                // In exclusion mode, checking an ad group only removes it from the exceptions. The
                // campaign itself stays unchecked.
                if (_exclusionModeCampaign.Contains(campaignId)) // 親が除外モードの場合は除外リストから外す
                {
                    _adGroupExclusionCheckListByCampaign[campaignId].Remove(adGroupId);
                }
                else
                {
                    _adGroupCheckListByCampaign[campaignId].Add(adGroupId);
                }
            }
            else
            {
                // Unchecking an ad group of a campaign in exclusion mode records it as an
                // exception to the campaign-wide check.
                if (_exclusionModeCampaign.Contains(campaignId)) // 親が除外モードの場合は除外リストに入れる
                {
                    _adGroupExclusionCheckListByCampaign[campaignId].Add(adGroupId);
                }
                else
                {
                    _adGroupCheckListByCampaign[campaignId].Remove(adGroupId);
                }
            }
        }


        /// <summary>
        /// キャンペーンの値を取得します
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <returns>チェック状態</returns>
        public bool GetCampaign(long campaignId)
        {
            return _campaignCheckList.Contains(campaignId);
        }


        /// <summary>
        /// 広告グループの値を取得します
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="adGroupId">広告グループID</param>
        /// <returns>チェック状態</returns>
        public bool GetAdGroup(long campaignId, long adGroupId)
        {
            // A checked campaign overrides both sets. SetAdGroup always clears this flag first, so
            // the override holds only until the first ad group edit.
            if (GetCampaign(campaignId)) // 親にチェックが付いている場合
            {
                return true;
            }
            else if (_exclusionModeCampaign.Contains(campaignId))
            {
                // In exclusion mode an ad group counts as checked unless it was explicitly
                // unchecked. A missing set means none were.
                return !_adGroupExclusionCheckListByCampaign.ContainsKey(campaignId) || !_adGroupExclusionCheckListByCampaign[campaignId].Contains(adGroupId);
            }
            else
            {
                // Otherwise only explicitly checked ad groups count, and with no set none do.
                return _adGroupCheckListByCampaign.ContainsKey(campaignId) && _adGroupCheckListByCampaign[campaignId].Contains(adGroupId);
            }

        }

        /// <summary>
        /// 配下にチェック有かどうか
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <returns>true:チェック有り</returns>
        public bool AnyCheckAdGroup(long campaignId)
        {
            // True once SetAdGroup has run for the campaign since its last SetCampaign, even if
            // every edit was undone and both sets are empty.
            return _adGroupCheckListByCampaign.ContainsKey(campaignId)
                || _adGroupExclusionCheckListByCampaign.ContainsKey(campaignId);
        }
    }
}
