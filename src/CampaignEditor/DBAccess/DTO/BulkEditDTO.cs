/*
 * Base row type shared by the bulk edit DTOs, holding the row id, shape, status and an overridable
 * bidding strategy name.
 */
namespace CampaignEditor.DBAccess.DTO
{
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
        /// 入札戦略名（キャンペーン・広告グループの一括編集行が持つ）
        /// </summary>
        public virtual string BiddingStrategyName
        {
            get;
            set;
        }

        /// <summary>
        /// Only Shape and Status get starting values, 0 and empty. RowId defaults to 0 and
        /// BiddingStrategyName to null.
        /// </summary>
        public BulkEditDTO()
        {
            Shape = 0;
            Status = string.Empty;
        }
    }
}
