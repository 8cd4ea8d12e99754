namespace CampaignEditor.DBAccess.SqlBuilder
{
}
