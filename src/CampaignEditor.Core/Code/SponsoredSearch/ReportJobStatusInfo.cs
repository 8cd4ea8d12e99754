/*
 * Lists the four report job statuses as code items in the order Wait, Completed, InProgress,
 * Failed. Each is available by property and by ReportJobStatus value. The constructor relies on
 * that order when it copies entries out by index.
 */
namespace CampaignEditor.Code.SponsoredSearch
{
    public class ReportJobStatusInfo : ReadOnlyCodeItemList<CodeItem<ReportJobStatus>>
    {
        public CodeItem<ReportJobStatus> Wait { get; }
        public CodeItem<ReportJobStatus> Completed { get; }
        public CodeItem<ReportJobStatus> InProgress { get; }
        public CodeItem<ReportJobStatus> Failed { get; }

        public ReportJobStatusInfo() : base(new[]
        {
            new CodeItem<ReportJobStatus>(0, ReportJobStatus.Wait, "Wait", CodeDisplayTextResourceManager.SponsoredSearch_ReportJobStatus_Wait, CodeDisplayTextResourceManager.SponsoredSearch_ReportJobStatus_Wait_Custom, 0, false, false, false),
            new CodeItem<ReportJobStatus>(0, ReportJobStatus.Completed, "Completed", CodeDisplayTextResourceManager.SponsoredSearch_ReportJobStatus_Completed, CodeDisplayTextResourceManager.SponsoredSearch_ReportJobStatus_Completed_Custom, 0, false, false, false),
            new CodeItem<ReportJobStatus>(0, ReportJobStatus.InProgress, "InProgress", CodeDisplayTextResourceManager.SponsoredSearch_ReportJobStatus_InProgress, CodeDisplayTextResourceManager.SponsoredSearch_ReportJobStatus_InProgress_Custom, 0, false, false, false),
            new CodeItem<ReportJobStatus>(0, ReportJobStatus.Failed, "Failed", CodeDisplayTextResourceManager.SponsoredSearch_ReportJobStatus_Failed, CodeDisplayTextResourceManager.SponsoredSearch_ReportJobStatus_Failed_Custom, 0, false, false, false),
        })
        {
            // Index 0 is read through base, since 0 would otherwise convert to ReportJobStatus and
            // select the enum indexer.
            Wait = base[0];
            Completed = this[1];
            // InProgress is the third array entry, index 2, after Completed; each index must
            // follow the array position.
            InProgress = this[2];
            Failed = this[3];
        }

        /// <summary>
        /// ReportJobStatus.Failed returns Failed, copied from index 3; values without a case throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public CodeItem<ReportJobStatus> this[ReportJobStatus code]
        {
            get
            {
                switch (code)
                {
                    case ReportJobStatus.Wait: return Wait;
                    case ReportJobStatus.Completed: return Completed;
                    case ReportJobStatus.InProgress: return InProgress;
                    case ReportJobStatus.Failed: return Failed;
                    default: throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
