/*
 * Tracks which ad groups are checked, grouped by campaign, and derives campaign- and account-level
 * states as true (all), false (none) or null (some). The Set methods fetch ad group ids or keys
 * from ApplicationService.Entity and add them to or remove them from one HashSet per campaign. The
 * Get methods compare set sizes with ad group counts that are queried once and then cached.
 * GetEntityIds flattens the sets into campaign and ad group id pairs.
 */
using CampaignEditor.Data.Conditions;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.UI.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Yahoo.Linq;

namespace CampaignEditor.UI.Components.Models
{
	/// <summary>
	/// 広告グループのチェック管理クラス
	/// </summary>
	public class AdGroupSelector : IEntitySelector
	{
		/// <summary>
		/// Ad group totals per campaign, filled on first request by GetAdGroupCount and not
		/// refreshed afterwards.
		/// </summary>
		private Dictionary<long, long> _adGroupCountByCampaign = new Dictionary<long, long>();
		/// <summary>
		/// Checked ad group ids keyed by campaign id. A campaign can map to an empty set, which the
		/// Get methods treat as nothing checked.
		/// </summary>
		private Dictionary<long, HashSet<long>> _adGroupCheckListByCampaign = new Dictionary<long, HashSet<long>>();

		/// <summary>
		/// アカウント単位でチェック状態をStore
		/// </summary>
		/// <param name="accountId"></param>
		/// <param name="check"></param>
		public void SetAccount(long accountId, bool check)
		{
			this.SetAccount(accountId, check, null, null);
		}

		/// <summary>
		/// アカウント単位でチェック状態をStore
		/// </summary>
		/// <param name="accountId"></param>
		/// <param name="check"></param>
		/// <param name="campaignFilter"></param>
		/// <param name="adGroupFilter"></param>
		public void SetAccount(long accountId,
			bool check,
			Expression<Func<Campaign, bool>> campaignFilter,
			Expression<Func<AdGroup, bool>> adGroupFilter)
		{
			// Only the ad group filter narrows this query. Each key carries both the campaign id
			// and the ad group id, so each id is stored under its own campaign.
			var entityIdList = ApplicationService.Entity.GetEntityKeyList(
				EntityInfo.SponsoredSearch.AdGroup, Condition.Create<AdGroup>(adGroupFilter));

			if (!check)
			{
				bool hasError = false;

				// チェック解除
				foreach (var entityId in entityIdList)
				{
					if (!_adGroupCheckListByCampaign.ContainsKey(entityId.CampaignId))
						_adGroupCheckListByCampaign[entityId.CampaignId] = new HashSet<long>();
					var checkList = _adGroupCheckListByCampaign[entityId.CampaignId];
					// Remove returns true only when the id was present, so the flag becomes true
					// once any listed ad group had been checked.
					hasError |= checkList.Remove(entityId.AdGroupId);
				}

				if (hasError)
				{
					// Stops here after any removal. When nothing was removed, control goes on to
					// the loop below, which adds every listed id.
					return;
				}
			}

			foreach (var entityId in entityIdList)
			{
				if (!_adGroupCheckListByCampaign.ContainsKey(entityId.CampaignId))
					_adGroupCheckListByCampaign[entityId.CampaignId] = new HashSet<long>();
				_adGroupCheckListByCampaign[entityId.CampaignId].Add(entityId.AdGroupId);
			}
		}

		/// <summary>
		/// アカウント単位でチェック状態取得
		/// </summary>
		/// <param name="accountId"></param>
		/// <returns></returns>
		public bool? GetAccount(long accountId)
		{
			// 広告グループ総数とStoreしてるキャンペーン単位の広告グループ総数が一致しているかチェックする
			if (GetAdGroupCount() != _adGroupCheckListByCampaign.Sum(x => x.Value.Count))
			{
				// With 10 ad groups in total and sets of sizes 3 and 0, the sums differ and one
				// set is non-empty, so the result is null. Empty sets alone give false.
				if (!_adGroupCheckListByCampaign.Any(c => 0 < c.Value.Count))
				{
					// なにもチェックしていない
					return false;
				}
				else
				{
					// 一部チェック
					return null;
				}
			}
			else
			{
				// すべてチェックしている
				return true;
			}
		}

		/// <summary>
		/// キャンペーン単位でチェック状態をstore
		/// </summary>
		/// <param name="campaignId"></param>
		/// <param name="check"></param>
		public void SetCampaign(long campaignId, bool check)
		{
			this.SetCampaign(campaignId, check, null);
		}

		/// <summary>
		/// キャンペーン単位でチェック状態をstore
		/// </summary>
		/// <param name="campaignId"></param>
		/// <param name="check"></param>
		/// <param name="predicatExpression"></param>
		public void SetCampaign(
			long campaignId,
			bool check, Expression<Func<AdGroup, bool>> predicatExpression)
		{
			// Created up front so the lookup below always finds a set, even when the query returns
			// no ids.
			if (!_adGroupCheckListByCampaign.ContainsKey(campaignId))
				_adGroupCheckListByCampaign[campaignId] = new HashSet<long>();

			// キャンペーン単位
			var adGroupIdList = ApplicationService.Entity.GetEntityIdList(
				EntityInfo.SponsoredSearch.AdGroup, Condition.Create<AdGroup>(predicatExpression.AndAlso(
					adg => adg.CampaignId == campaignId)));

			var adGroupCheckList = _adGroupCheckListByCampaign[campaignId];

			if (!check)
			{
				// チェック解除
				var hasError = false;
				foreach (var adGroupId in adGroupIdList)
				{
					// Same rule as in SetAccount: any successful removal ends the call, otherwise
					// every matched id is added below.
					hasError |= adGroupCheckList.Remove(adGroupId);
				}

				if (hasError)
				{
					return;
				}
			}

			foreach (var adGroupId in adGroupIdList)
			{
				adGroupCheckList.Add(adGroupId);
			}
		}

		/// <summary>
		/// 広告グループ単位でチェック状態をStore
		/// </summary>
		/// <param name="campaignId"></param>
		/// <param name="adGroupId"></param>
		/// <param name="check"></param>
		public void SetAdGroup(long campaignId, long adGroupId, bool check)
		{
			if (!_adGroupCheckListByCampaign.ContainsKey(campaignId))
				_adGroupCheckListByCampaign[campaignId] = new HashSet<long>();

			var adGroupCheckList = _adGroupCheckListByCampaign[campaignId];

			if (check)
			{
				adGroupCheckList.Add(adGroupId);
			}
			else
			{
				adGroupCheckList.Remove(adGroupId);
			}
		}

		/// <summary>
		/// キャンペーン単位でチェック状態を取得
		/// </summary>
		/// <param name="campaignId"></param>
		/// <returns></returns>
		public bool? GetCampaign(long campaignId)
		{
			// A missing or empty set gives false without querying the count. Otherwise the set
			// size is compared with the cached campaign total; for example, 4 of 4 gives true and
			// 2 of 4 gives null.
			if (_adGroupCheckListByCampaign.ContainsKey(campaignId) && (0 < _adGroupCheckListByCampaign[campaignId].Count))
			{
				if (GetAdGroupCount(campaignId) != _adGroupCheckListByCampaign[campaignId].Count)
				{
					// 一部でチェック
					return null;
				}
				else
				{
					// すべてチェック
					return true;
				}
			}
			else
			{
				// なにもチェックされていない
				return false;
			}
		}

		/// <summary>
		/// 広告グループ単位でチェック状態を取得
		/// </summary>
		/// <param name="campaignId"></param>
		/// <param name="adGroupId"></param>
		/// <returns></returns>
		public bool GetAdGroup(long campaignId, long adGroupId)
		{
			if (!_adGroupCheckListByCampaign.ContainsKey(campaignId)) return false;
			return _adGroupCheckListByCampaign[campaignId].Contains(adGroupId);
		}

		/// <summary>
		/// チェックしている広告グループのエンティティキーを取得
		/// </summary>
		/// <returns></returns>
		public IEnumerable<SelectEntityKey> GetEntityIds()
		{
			// Lazily flattens every campaign's set into one key per checked ad group, so empty
			// sets contribute nothing.
			return _adGroupCheckListByCampaign.SelectMany(kv =>
			{
				return kv.Value.Select(adgId => 
					new SelectEntityKey
					{
						CampaignId = kv.Key,
						AdGroupId = adgId
					});
			});
		}

		/// <summary>
		/// チェックしている広告グループがあるかどうかを返す
		/// </summary>
		/// <returns></returns>
		public bool HasSelected()
		{
			return GetEntityIds().Any();
		}

		private long? _adGroupTotalCount;

		/// <summary>
		/// A campaign id returns that campaign's ad group count, and null returns the overall
		/// count. Each is fetched from ApplicationService.Entity on first use and cached for later
		/// calls.
		/// </summary>
		private long GetAdGroupCount(long? campaignId = null)
		{
			if (campaignId != null)
			{
				if (!_adGroupCountByCampaign.ContainsKey(campaignId.Value))
				{
					_adGroupCountByCampaign[campaignId.Value] = (long)ApplicationService.Entity.Count(
						EntityInfo.SponsoredSearch.AdGroup, Condition.Create<AdGroup>(adg => adg.CampaignId == campaignId.Value));
				}
				return _adGroupCountByCampaign[campaignId.Value];
			}
			else
			{
				if (_adGroupTotalCount == null)
				{
					_adGroupTotalCount = (long)ApplicationService.Entity.Count(
						EntityInfo.SponsoredSearch.AdGroup, (Condition)null);
				}
				return _adGroupTotalCount.Value;
			}
		}
	}
}
