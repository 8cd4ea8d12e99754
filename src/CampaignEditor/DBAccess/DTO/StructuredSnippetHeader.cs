/*
 * Thirteen structured snippet header values, numbered 0 (FACILITY) through 12 (TYPE) in
 * declaration order.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum StructuredSnippetHeader
    {
        FACILITY,
        BRAND,
        COURSE,
        DEGREE_PROGRAM,
        ARRIVAL_POINT,
        FEATURED_HOTEL,
        INSURANCE_GUARANTEE,
        MODEL,
        SURROUNDING_AREA,
        SERVICE,
        PROGRAM,
        STYLE,
        TYPE
    }
}
