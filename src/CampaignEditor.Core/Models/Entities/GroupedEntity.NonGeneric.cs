/*
 * Non-generic base that holds what a group of selected rows has in common, such as properties
 * whose values differ, the row status and an error message, so code can handle it without knowing
 * the entity type.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Dto;
using CampaignEditor.SponsoredSearch.Edit;

namespace CampaignEditor.Models.Entities
{
    public abstract class GroupedEntity : GroupedEntityInfo
    {
        /// <summary>
        /// Every argument is optional and defaults to null or SelectedRowStatus.None; the last
        /// three are stored in members that GroupedEntityInfo supplies.
        /// </summary>
        protected GroupedEntity(IEnumerable<string> differenceValuesProperties = null, SelectedRowStatus rowStatus = SelectedRowStatus.None, string errorMessage = null, System.Collections.Generic.Dictionary<int, System.Collections.Generic.IEnumerable<long>> individualRowIds = null, System.Collections.Generic.IEnumerable<global::CampaignEditor.Models.Dto.EditCustomDto> individualValues = null, HashSet<SelectedRowType> selectedRowsTypes = null)
        {
            DifferenceValuesProperties = differenceValuesProperties;
            RowStatus = rowStatus;
            ErrorMessage = errorMessage;
            IndividualRowIds = individualRowIds;
            IndividualValues = individualValues;
            SelectedRowsTypes = selectedRowsTypes;
        }

        public IEnumerable<string> DifferenceValuesProperties { get; }
        public SelectedRowStatus RowStatus { get; }
        public string ErrorMessage { get; }
    }
}
