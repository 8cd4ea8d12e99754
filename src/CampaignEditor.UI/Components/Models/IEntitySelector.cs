using CampaignEditor.Models.Entities;
using CampaignEditor.UI.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CampaignEditor.UI.Components.Models
{
    /// <summary>
    /// ツリーに配置したエンティティの選択情報管理をするためのインターフェース
    /// </summary>
    public interface IEntitySelector
    {
        /// <summary>
        /// アカウントに対して選択操作を行う
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="check">チェック値</param>
        void SetAccount(long accountId, bool check);

        /// <summary>
        /// アカウントに対して選択操作を行う
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="check">チェック値</param>
        /// <param name="campaignFilter">キャンペーンの絞り込みに使用する条件式</param>
        /// <param name="adGroupFilter">アドグループの絞り込みに使用する条件式</param>
        void SetAccount(
            long accountId,
            bool check,
            Expression<Func<Campaign, bool>> campaignFilter,
            Expression<Func<AdGroup, bool>> adGroupFilter);

        /// <summary>
        /// アカウントの選択状態を取得する
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <returns>選択状態</returns>
        bool? GetAccount(long accountId);

        /// <summary>
        /// キャンペーンに対して選択操作を行う
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="check">チェック値</param>
        void SetCampaign(long campaignId, bool check);

        /// <summary>
        /// キャンペーンに対して選択操作を行う
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="check">チェック値</param>
        /// <param name="adGroupFilter">アドグループの絞り込みに使用する条件式</param>
        void SetCampaign(
            long campaignId,
            bool check,
            Expression<Func<AdGroup, bool>> adGroupFilter);

        /// <summary>
        /// キャンペーンの選択状態を取得する
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <returns>選択状態</returns>
        bool? GetCampaign(long campaignId);

        /// <summary>
        /// アドグループに対して選択操作を行う
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="adGroupId">アドグループID</param>
        /// <param name="check">チェック値</param>
        void SetAdGroup(long campaignId, long adGroupId, bool check);

        /// <summary>
        /// アドグループの選択状態を取得する
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="adGroupId">アドグループID</param>
        /// <returns>選択状態</returns>
        bool GetAdGroup(long campaignId, long adGroupId);

        /// <summary>
        /// 選択によって内部的に持っている対象エンティティのキーIDのリストセットを取得する
        /// </summary>
        /// <returns>エンティティリストセット</returns>
        IEnumerable<SelectEntityKey> GetEntityIds();

        /// <summary>
        /// 少なくとも１つのエンティティが選択されているかどうか
        /// </summary>
        bool HasSelected();
    }
}
