/*
 * Gives names to the two stored values of the targetAll column, 0 and 1, inside the DBAccess
 * partial class.
 */
namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess
    {
        /// <summary>
        /// targetAll 列の値（全ターゲット配信の有無）
        /// </summary>
        public enum TargetAllType
        {
            FALSE = 0,
            TRUE = 1,
        }
    }
}
