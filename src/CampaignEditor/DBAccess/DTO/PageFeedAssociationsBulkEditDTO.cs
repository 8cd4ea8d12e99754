/*
 * Holds one page feed association row of the bulk edit grid as strings: Excluded, UserStatus,
 * three Operand/Argument pairs, MaxCpc and ComponentType. New instances start every column empty.
 * CopyTo loads all ten columns from another record, and ColModify nulls the selected columns that
 * differ from a compared record.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public sealed class PageFeedAssociationsBulkEditDTO : BulkEditDTO
    {
        public string Excluded
        {
            get;
            set;
        }

        public string UserStatus
        {
            get;
            set;
        }

        public string Operand1
        {
            get;
            set;
        }

        public string Argument1
        {
            get;
            set;
        }

        public string Operand2
        {
            get;
            set;
        }

        public string Argument2
        {
            get;
            set;
        }

        public string Operand3
        {
            get;
            set;
        }

        public string Argument3
        {
            get;
            set;
        }

        public string MaxCpc
        {
            get;
            set;
        }

        public string ComponentType
        {
            get;
            set;
        }

        /// <summary>
        /// All ten columns start as empty strings, so none is null until ColModify or a caller sets
        /// it.
        /// </summary>
        public PageFeedAssociationsBulkEditDTO() : base ()
        {
              Excluded = string.Empty;
              UserStatus = string.Empty;
              Operand1 = string.Empty;
              Argument1 = string.Empty;
              Operand2 = string.Empty;
              Argument2 = string.Empty;
              Operand3 = string.Empty;
              Argument3 = string.Empty;
              MaxCpc = string.Empty;
              ComponentType = string.Empty;
        }

        /// <summary>
        /// Copies all ten columns, ComponentType included, from the given record into this
        /// instance. Inherited members are left unchanged.
        /// </summary>
        public void CopyTo(PageFeedAssociationsBulkEditDTO record)
        {
              Excluded = record.Excluded;
              UserStatus = record.UserStatus;
              Operand1 = record.Operand1;
              Argument1 = record.Argument1;
              Operand2 = record.Operand2;
              Argument2 = record.Argument2;
              Operand3 = record.Operand3;
              Argument3 = record.Argument3;
              MaxCpc = record.MaxCpc;
              ComponentType = record.ComponentType;
        }

        /// <summary>
        /// Nine bits in declaration order, from 1 for Excluded through 256 for MaxCpc, so 511
        /// selects them all. ComponentType has no bit, so this method never changes it even when it
        /// differs.
        /// </summary>
        public void ColModify(int flags , PageFeedAssociationsBulkEditDTO record )
        {
            if (Excluded != record.Excluded && ( flags & 1 ) == 1 )
            {
                flags = flags & ~1;
                Excluded = null;
            }
            if (UserStatus != record.UserStatus && ( flags & 2 ) == 2 )
            {
                flags = flags & ~2;
                UserStatus = null;
            }
            // Example: flags 4 | 8 = 12, with Operand1 equal to the record's but Argument1
            // different, nulls Argument1 alone and leaves the pair half cleared.
            if (Operand1 != record.Operand1 && ( flags & 4 ) == 4 )
            {
                flags = flags & ~4;
                Operand1 = null;
            }
            if (Argument1 != record.Argument1 && ( flags & 8 ) == 8 )
            {
                flags = flags & ~8;
                Argument1 = null;
            }
            if (Operand2 != record.Operand2 && ( flags & 16 ) == 16 )
            {
                flags = flags & ~16;
                Operand2 = null;
            }
            if (Argument2 != record.Argument2 && ( flags & 32 ) == 32 )
            {
                flags = flags & ~32;
                Argument2 = null;
            }
            if (Operand3 != record.Operand3 && ( flags & 64 ) == 64 )
            {
                flags = flags & ~64;
                Operand3 = null;
            }
            if (Argument3 != record.Argument3 && ( flags & 128 ) == 128 )
            {
                flags = flags & ~128;
                Argument3 = null;
            }
            // MaxCpc is compared as text, so "10" and "10.0" differ and the column is nulled when
            // bit 256 is set.
            if (MaxCpc != record.MaxCpc && ( flags & 256 ) == 256 )
            {
                flags = flags & ~256;
                MaxCpc = null;
            }
        }
    }
}
