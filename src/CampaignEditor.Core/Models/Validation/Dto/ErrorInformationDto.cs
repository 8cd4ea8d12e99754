/*
 * Settable holder for one error record: a sequence number, a range of ids from account down to
 * criterion, feed item and shared list, the column name and error text, and integer codes.
 */
namespace CampaignEditor.Models.Validation.Dto
{
    /// <summary>
    /// ErrorInformation参照用Dtoクラス
    /// </summary>
    public class ErrorInformationDto
    {
        /// <summary>
        /// シーケンス番号
        /// </summary>
        public int SeqNo { get; set; }

        /// <summary>
        /// Unset ids and codes stay 0 and unset strings stay null, so a zero id cannot be told
        /// apart from one that was never assigned.
        /// </summary>
        public int Component { get; set; }

        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public long AdGroupId { get; set; }

        public long AdId { get; set; }

        public long CriterionId { get; set; }

        public string ColName { get; set; }

        public string ErrorText { get; set; }

        public long FeedItemId { get; set; }

        public int TargetType { get; set; }

        public long TargetId { get; set; }

        public long TargetListId { get; set; }

        public long SharedListId { get; set; }

        public string OperationNo { get; set; }

        public int ComponentRowId { get; set; }

        public int ErrorBit { get; set; }
    }
}
