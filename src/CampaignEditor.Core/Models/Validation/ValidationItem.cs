/*
 * Ties one column's ColumnInfo to the list of ValidationItemDetail checks that apply to it.
 */
using System.Collections.Generic;
using CampaignEditor.Data;

namespace CampaignEditor.Models.Validation
{
    public class ValidationItem
    {
        public ColumnInfo ColumnInfo { get; set; }
        public List<ValidationItemDetail> ValidationItemDetail { get; set; }
    }
}
