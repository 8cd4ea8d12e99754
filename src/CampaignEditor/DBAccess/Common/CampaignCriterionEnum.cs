/*
 * Groups the column code values as nested enums, several of which take their numbers from other
 * enums, so a change there changes what is written here.
 */
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Common
{
    /// <summary>
    /// CampaignTargetEntities の列に書くコード値。
    /// 値は他の 002 コードが書く値と同じ (targetType/excluded は RepackCampaignTargetValues、
    /// shape/status は ComponentShape/ComponentStatus、errorBit は「編集済み・要チェック」の 1)。
    /// </summary>
    public static class CampaignCriterionEnum
    {
        public enum TargetType
        {
            /// <summary>
            /// Geographic location is the only target type defined, so 0 is the only value this
            /// enum can supply.
            /// </summary>
            GEOGRAPHIC_LOCATION = 0
        }

        public enum Excluded
        {
            NO = 0,
            YES = 1
        }

        public enum Shape
        {
            // 地域ターゲットの置き換えで新しく挿入する行 (targetId が負の新規行)
            NORMAL = ComponentShape.ADDED,
            // 置き換えで外れる既存行
            COMMITTED = ComponentShape.DELETED,
            // 既存行の入札調整率を変えたとき
            REVISED = ComponentShape.EXISTS_EDITED
        }

        public enum Status
        {
            EDITED = ComponentStatus.EDITED
        }

        public enum ErrorBit
        {
            /// <summary>
            /// The full name is needed because, inside this enum, ErrorBit alone refers to the enum
            /// being declared.
            /// </summary>
            CHECK = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.Edited
        }
    }
}
