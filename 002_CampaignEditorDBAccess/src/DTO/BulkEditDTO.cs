namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// Base type for every bulk-edit row. It holds the row key, Shape and Status. The derived
    /// CopyTo methods never copy these fields.
    /// </summary>
    public abstract class BulkEditDTO
    {
        public long RowId
        {
            get;
            set;
        }

        public int Shape
        {
            get;
            set;
        }

        public string Status
        {
            get;
            set;
        }

        /// <summary>
        /// Shape starts at 0 and Status starts empty, never null.
        /// </summary>
        public BulkEditDTO()
        {
            Shape = 0;
            Status = string.Empty;
        }
    }
}
