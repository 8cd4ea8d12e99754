/*
 * Models the campaign and ad group tree. Campaign keeps its ad group list, its counts and two ID
 * sets for checked and unchecked ad groups. AdGroup and CampaignAndAdGroup are value types whose
 * setters are internal to this assembly.
 */
using System.Collections.Generic;
namespace CampaignEditor.DBAccess.DTO {
    public class Campaign {
        #region プロパティ
        public bool IsAllChecked { get; set; }
        public bool IsChecked { get; set; }
        public bool IsDeleted { get; internal set; }
        public long Id { get; internal set; }
        public string Name { get; internal set; }
        #endregion

        #region フィールド
        private readonly HashSet<long> checkedAdGroupsId = new HashSet<long>();
        private readonly HashSet<long> uncheckedAdGroupsId = new HashSet<long>();
        private IList<AdGroup> adGroups;
        #endregion

        #region プロパティ
        /// <summary>
        /// The set itself is returned, not a copy, so callers add and remove IDs directly on the
        /// campaign's live state.
        /// </summary>
        public HashSet<long> CheckedAdGroupsId {
            get { return checkedAdGroupsId; }
        }

        public HashSet<long> UncheckedAdGroupsId {
            get { return uncheckedAdGroupsId; }
        }

        public IList<AdGroup> AdGroups {
            get {
                return adGroups;
            }
            set {
                adGroups = value;
            }
        }

        public int ValidAdGroupsCount { get; set; }

        public int AdGroupsCount { get; set; }

        /// <summary>
        /// With no list, or with ValidAdGroupsCount 0, the result is max(ValidAdGroupsCount, 1)
        /// minus the unchecked IDs. For example, 5 valid with 2 unchecked gives 3, and 0 valid with
        /// none unchecked gives 1. With a loaded list and a nonzero count the result is 0.
        /// </summary>
        public int TargetCount {
            get {
                if (AdGroups == null || ValidAdGroupsCount == 0) {
                    //一度もロードしていない場合
                    return System.Math.Max(ValidAdGroupsCount, 1) - uncheckedAdGroupsId.Count;
                } else {
                    return 0;
                }
            }
        }
        #endregion
    }
    public struct AdGroup {
        public bool IsDeleted { get; internal set; }
        public long Id { get; internal set; }
        public string Name { get; internal set; }
    }

    public struct CampaignAndAdGroup {
        public bool IsCampaignDeleted { get; internal set; }
        public long CampaignId { get; internal set; }
        public string CampaignName { get; internal set; }
        public bool IsAdGroupDeleted { get; internal set; }
        public long AdGroupId { get; internal set; }
        public string AdGroupName { get; internal set; }
    }
}
