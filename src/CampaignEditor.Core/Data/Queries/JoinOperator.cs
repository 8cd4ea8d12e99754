/*
 * The two join kinds that TableInformation maps to SQL keywords.
 */
namespace CampaignEditor.Data.Queries {
    public enum JoinOperator {
        Inner,
        LeftOuter
    }
}
