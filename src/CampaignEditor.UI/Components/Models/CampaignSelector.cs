using CampaignEditor.Data.Conditions;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.UI.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace CampaignEditor.UI.Components.Models
{
	/// <summary>
	/// キャンペーンのチェック管理クラス
	/// </summary>
	public class CampaignSelector : IEntitySelector
	{
		/// <summary>
		/// Ids of checked campaigns. SetAccount replaces the whole set instead of editing it.
		/// </summary>
		private HashSet<long> _campaignIdList = new HashSet<long>();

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
		public void SetAccount(
			long accountId, bool check,
			Expression<Func<Campaign, bool>> campaignFilter,
			Expression<Func<AdGroup, bool>> adGroupFilter)
		{
			// accountId and adGroupFilter are not used. Checking replaces the selection with the
			// campaigns matching campaignFilter, and unchecking clears everything.
			if (check)
			{
				// キャンペーン単位
				var campaignIdList = ApplicationService.Entity.GetEntityIdList(
					EntityInfo.SponsoredSearch.Campaign, Condition.Create<Campaign>(campaignFilter));

				_campaignIdList = new HashSet<long>(campaignIdList);
			}
			else
			{
				_campaignIdList = new HashSet<long>();
			}
		}

		/// <summary>
		/// アカウント単位でチェック状態取得
		/// </summary>
		/// <param name="accountId"></param>
		/// <returns></returns>
		public bool? GetAccount(long accountId)
		{
			// For example, with 5 campaigns in total, 2 checked gives null, 5 gives true and 0
			// gives false.
			if (_campaignIdList.Count <= 0)
			{
				// なにもチェックされていない
				return false;
			}
			else if (_campaignIdList.Count != GetCampaignCount())
			{
				// 一部チェック
				return null;
			}
			else
			{
				// すべてチェック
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
		/// <param name="adGroupFilter"></param>
		public void SetCampaign(
			long campaignId,
			bool check,
			Expression<Func<AdGroup, bool>> adGroupFilter)
		{
			// adGroupFilter is ignored, and only this campaign's id is toggled.
			if (check)
			{
				_campaignIdList.Add(campaignId);
			}
			else
			{
				_campaignIdList.Remove(campaignId);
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
			// 処理なし
		}

		/// <summary>
		/// キャンペーン単位でチェック状態を取得
		/// </summary>
		/// <param name="campaignId"></param>
		/// <returns></returns>
		public bool? GetCampaign(long campaignId)
		{
			// Never returns null, because this selector keeps no partial state per campaign.
			return _campaignIdList.Contains(campaignId);
		}

		/// <summary>
		/// 広告グループ単位でチェック状態を取得
		/// </summary>
		/// <param name="campaignId"></param>
		/// <param name="adGroupId"></param>
		/// <returns></returns>
		public bool GetAdGroup(long campaignId, long adGroupId)
		{
			// This selector never tracks ad groups, so every ad group reads as unchecked.
			return false;
		}

		/// <summary>
		/// チェックしているキャンペーンのエンティティキーを取得
		/// </summary>
		/// <returns></returns>
		public IEnumerable<SelectEntityKey> GetEntityIds()
		{
			return _campaignIdList.Select(id =>
				new SelectEntityKey
				{
					CampaignId = id
				});
		}

		/// <summary>
		/// チェックしているキャンペーンがあるかどうかを返す
		/// </summary>
		/// <returns></returns>
		public bool HasSelected()
		{
			return GetEntityIds().Any();
		}

		private long? _campaignTotalCount;

		/// <summary>
		/// The total is fetched once with no condition and then cached for the life of this object.
		/// </summary>
		private long GetCampaignCount()
		{
			if (_campaignTotalCount == null)
			{
				_campaignTotalCount = (long)ApplicationService.Entity.Count(
					EntityInfo.SponsoredSearch.Campaign, (Condition)null);
			}
			return _campaignTotalCount.Value;
		}
	}
}
