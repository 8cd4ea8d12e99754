/*
 * Pairs one entity of a known type with the grouping data held by the non-generic base.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Dto;
using CampaignEditor.SponsoredSearch.Edit;

namespace CampaignEditor.Models.Entities
{
    public class GroupedEntity<TEntity> : GroupedEntity where TEntity : IEntity
    {
        /// <summary>
        /// Passes every grouping argument to the base unchanged and only stores the entity itself,
        /// so both constructors must take their parameters in the same order.
        /// </summary>
        public GroupedEntity(TEntity entity, IEnumerable<string> differenceValuesProperties = null, SelectedRowStatus rowStatus = SelectedRowStatus.None, string errorMessage = null, Dictionary<int, IEnumerable<long>> individualRowIds = null, IEnumerable<EditCustomDto> individualValues = null, HashSet<SelectedRowType> selectedRowsTypes = null) : base(differenceValuesProperties, rowStatus, errorMessage, individualRowIds, individualValues, selectedRowsTypes)
        {
            Entity = entity;
        }
    }
}
