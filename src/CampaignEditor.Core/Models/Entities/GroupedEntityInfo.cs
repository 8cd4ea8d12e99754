/*
 * Bundles one entity with the IDs of the rows that share its attributes, grouped by an int key,
 * plus the selected row types and their individual edit values.
 */
using System.Collections.Generic;
using CampaignEditor.Data;
using CampaignEditor.Models.Dto;
using CampaignEditor.SponsoredSearch.Edit;

namespace CampaignEditor.Models.Entities
{
    public class GroupedEntityInfo
    {
        public IEntity Entity { get; set; }

        /// <summary>
        /// 同じ属性を共有する行のIDの集まりです。
        /// </summary>
        public Dictionary<int, IEnumerable<long>> IndividualRowIds { get; set; }

        /// <summary>
        /// 選択された行の種類です。
        /// </summary>
        public HashSet<SelectedRowType> SelectedRowsTypes { get; set; }

        public IEnumerable<EditCustomDto> IndividualValues { get; set; }
    }
}
