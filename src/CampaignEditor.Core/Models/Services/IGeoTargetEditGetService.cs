/*
 * Reads GeoTarget entities for the given row ids into one GroupedEntity; marked as an
 * account-resource read, with isParent defaulting to false.
 */
using System.Collections.Generic;
using CampaignEditor.Applications;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services
{
    public interface IGeoTargetEditGetService
    {
        /// <summary>
        /// GetGroupedEntity
        /// </summary>
        /// <param name="rowIds">取得するIDリスト</param>
        /// <returns>グループ化されたエンティティ</returns>
        [Read(DataResource.Account)]
        GroupedEntity<GeoTarget> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false);
    }
}
