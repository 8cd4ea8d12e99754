namespace CampaignEditor.Common
{
    /// <summary>
    /// Fixed words shared by the bulk-entry (multiple lower entity) SQL builders.
    /// </summary>
    public class MultipleHead
    {
        public class Const
        {
            /// <summary>
            /// Numbers written into the SQL text. The values are inferred from the names and from
            /// how the campaign builder uses them: shape2 is the deleted shape (ComponentShape.DELETED),
            /// status1 the value 1 that new rows take for shape (ADDED), status (EDITED), userStatus
            /// (ACTIVE) and errorBit.
            /// </summary>
            public class WORD
            {
                public const int shape2 = 2;
                public const int status1 = 1;
            }
        }
    }
}
