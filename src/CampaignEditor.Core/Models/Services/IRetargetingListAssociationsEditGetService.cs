/*
 * Reads RetargetingListAssociations entities for the given row ids and returns them as one
 * GroupedEntity; the attribute marks an account-resource read and isParent defaults to false.
 */
using System.Collections.Generic;
using CampaignEditor.Applications;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services
{
    public interface IRetargetingListAssociationsEditGetService
    {
        /// <summary>
        /// GetGroupedEntity
        /// </summary>
        /// <param name="rowIds">取得するIDリスト</param>
        /// <returns>グループ化されたエンティティ</returns>
        [Read(DataResource.Account)]
        GroupedEntity<RetargetingListAssociations> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false);
    }
}
