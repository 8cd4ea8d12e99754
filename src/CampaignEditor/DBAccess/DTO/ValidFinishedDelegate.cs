/*
 * Void callback signature taking a bool result and a ValidTaskParamDTO.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public delegate void ValidFinishedDelegate(bool checkResult, ValidTaskParamDTO validTaskParam);
}
