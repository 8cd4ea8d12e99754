/*
 * Service-side counterpart of the entity store: the same add, update, remove and query operations,
 * each tagged with a Read or Write attribute on the account resource. Unlike IEntityStore it has
 * no bulk add and no lookup by entity id.
 */
using CampaignEditor.Applications;
using CampaignEditor.Data;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using System.Collections.Generic;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Every member is attributed: the methods that change records carry Write, and the queries
    /// carry Read, both on DataResource.Account.
    /// </summary>
    public interface IEntityStoreService
    {
        /// <summary>
        /// insert レコードを作成、エンティティのIDを返す
        /// </summary>
        [Write(DataResource.Account)]
        long Add(IEntity entity);

        /// <summary>
        /// update レコードを編集
        /// </summary>
        [Write(DataResource.Account)]
        void Update(EntityType entityType, UpdateParameter updateValues, params long[] entityIds);

        /// <summary>
        /// update レコードを編集
        /// </summary>
        [Write(DataResource.Account)]
        void Update(EntityType entityType, EntityPropertyInfo propertyInfo, object value, params long[] entityIds);

        /// <summary>
        /// update レコードを編集
        /// </summary>
        [Write(DataResource.Account)]
        void Update(UpdateCommand updateCommand);

        /// <summary>
        /// Delete レコードを削除
        /// </summary>
        [Write(DataResource.Account)]
        void Remove(EntityType entityType, params long[] entityIds);

        /// <summary>
        /// Select レコードを選択
        /// </summary>
        [Read(DataResource.Account)]
        IEnumerable<IEntity> Select(SelectCommand selectCommnad);

        /// <summary>
        /// 次のユーザーで使われている
        /// ● CMainWindowsLogic.LoadAccountHierArrayNode​:アカウント数分​ Count
        /// ● CampaignFieldInfo​.CountNonBlankCampaignName : キャンペーンの名前が空のレコード数分だけCount 
        /// ● CampaignFieldInfo.CountNonBlankBudget ： キャンペーンのバジェットが空のレコード数分 Count
        /// ● AdGroupFieldInfo.CountNonBlankAdGroupName ： 広告グループのgroupが空のレコード数分Count 
        /// ● AdFieldInfo.CountNonBlankTitle ： 標準広告の編集エリアのタイトルのレコード数分 Count
        /// </summary>
        [Read(DataResource.Account)]
        int Count(EntityType entityType, Condition filter);

        /// <summary>
        /// Returns the ids that match the Condition; GetEntityKeyList below returns EntityKey
        /// values for the same kind of filter.
        /// </summary>
        [Read(DataResource.Account)]
        long[] GetEntityIdList(EntityType entityType, Condition filter);

        [Read(DataResource.Account)]
        EntityKey[] GetEntityKeyList(EntityType entityType, Condition filter);

        /// <summary>
        /// Reads one entity given its EntityType and id.
        /// </summary>
        [Read(DataResource.Account)]
        IEntity GetById(EntityType entityType, long id);
    }
}
