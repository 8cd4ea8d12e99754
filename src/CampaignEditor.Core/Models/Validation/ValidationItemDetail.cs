/*
 * Describes one check: a stage number, a bool-returning delegate that is given an IEntityReader,
 * an error message, and nullable fields for ordering within and across stages.
 */
namespace CampaignEditor.Models.Validation
{
    public class ValidationItemDetail
    {
        public int Stage { get; set; }
        /// <summary>
        /// Null until assigned, so it must be set before it is invoked.
        /// </summary>
        public ErrorCheckFunction Function { get; set; }
        public string ErrorMessage { get; set; }
        public bool? InStageAnd { get; set; }
        public int InStageOrdinal { get; set; }
        public int? LastStage { get; set; }
        public bool? LastStageIsError { get; set; }

        /// <summary>
        /// 値のチェックメソッド
        /// </summary>
        public delegate bool ErrorCheckFunction(CampaignEditor.Data.IEntityReader entityReader);
    }
}
