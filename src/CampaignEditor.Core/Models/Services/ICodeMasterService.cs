/*
 * Maps between code ids and display values within a code group; the IsExists overload with out
 * also returns the matching id.
 */
namespace CampaignEditor.Models.Services {
    public interface ICodeMasterService
    {
        string GetDisplayValue(string groupCd, int codeId);

        string GetDisplayValue(string groupCd, string codeId);

        bool IsExists(string groupCd, string displayValue);

        bool IsExists(string groupCd, string displayValue, out int codeId);
    }
}
