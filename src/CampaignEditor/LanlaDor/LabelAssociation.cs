/*
 * Ties each label target kind to a DBAccess ComponentType member, so the two sets of codes stay
 * equal by construction.
 */
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.LanlaDor
{
    /// <summary>
    /// ラベルの関連付け（LabelAssociations テーブル）
    /// </summary>
    public static class LabelAssociation
    {
        /// <summary>
        /// ラベルを付けたエンティティの種類。LabelAssociations.componentType に格納する値で、DBAccess の ComponentType と同じ番号
        /// </summary>
        public enum LabelComponentType
        {
            Campaign = ComponentType.CAMPAIGN,
            AdGroup = ComponentType.AD_GROUP,
            Ad = ComponentType.AD,
            /// <summary>
            /// Criterion takes the KEYWORD number, so keyword rows use this member.
            /// </summary>
            Criterion = ComponentType.KEYWORD,
        }
    }
}
