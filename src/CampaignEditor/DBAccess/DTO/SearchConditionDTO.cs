/*
 * Stores a saved search option: its name, where to search, the component to output, the target
 * component kind and name, per-level exempt statuses, ad types, carriers and keyword match types
 * held as enum members combined with |, and a list of free-text conditions. Each private field is
 * marked XmlIgnore and exposed through a public read-write property, so the XML form is built from
 * the properties. CreateDefaultCondition fills every field, while the parameterless constructor
 * sets only the first five and leaves the flag fields at 0 and FreeItems null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace CampaignEditor.DBAccess.DTO {
    /// <summary>
    /// 検索オプション書き出し状態を表すDTOクラス
    /// </summary>
    [Serializable]
    public class SearchConditionDTO {
        /// <summary> 検索オプション名</summary>
        [XmlIgnore]
        string _SearchConditionName;
        /// <summary> 検索条件 </summary>
        [XmlIgnore]
        SearchTarget _Target;
        /// <summary> 出力コンポーネント </summary>
        [XmlIgnore]
        SimpleComponentDTO _Component;
        /// <summary> 検索対象  コンポーネントの種類</summary>
        [XmlIgnore]
        private ComponentType _TargetType;
        /// <summary> 検索対象 コンポーネント名</summary>
        [XmlIgnore]
        private string _TargetComponentName;

        /// <summary> キャンペーン除外ステータス </summary>
        [XmlIgnore]
        private UserStatuses _CampaignExemptUserStatuses;
        /// <summary> 広告グループ除外ステータス</summary>
        [XmlIgnore]
        private UserStatuses _AdGroupExemptUserStatuses;
        /// <summary> 広告除外ステータス </summary>
        [XmlIgnore]
        private UserStatuses _AdExemptUserStatuses;

        /// <summary> 広告除外審査ステータス </summary>
        [XmlIgnore]
        private ApprovalStatuses _AdExemptApprovalStatuses;
        /// <summary> 広告に除外広告種別 </summary>
        [XmlIgnore]
        private AdTypes _AdExemptAdTypes;
        /// <summary> 広告除外キャリア </summary>
        [XmlIgnore]
        private CarrierNames _AdExemptCarrierNames;

        /// <summary> リンクデータ 除外ステータス</summary>
        [XmlIgnore]
        private UserStatuses _CriterionExemptUserStatus;
        /// <summary> リンクデータ 除外審査ステータス </summary>
        [XmlIgnore]
        private ApprovalStatuses _CriterioniExemptApprovalStatues;
        /// <summary> リンクデータ 除外キーワード分類 </summary>
        [XmlIgnore]
        private KeywordMatchTypes _CriterionExemptKeywordMatchTypes;
        /// <summary> フリー入力部分</summary>
        [XmlIgnore]
        private List<SearchConditionFreeItemDTO> _FreeItems;

        /// <summary> コンストラクタ(作成：デフォルトのDTOを返す) </summary>
        public static SearchConditionDTO CreateDefaultCondition() {
            //全部入りで作った
            return new SearchConditionDTO(
                string.Empty,                                           //検索オプション名
                SearchTarget.SELECTED_COMPONENT,                        //検索条件
                null,                                                   //出力コンポーネント
                ComponentType.CAMPAIGN,                                 //検索対象コンポーネントの種類
                string.Empty,                                           //検索対象コンポーネントの名称
                UserStatuses.ACTIVE | UserStatuses.PAUSED,              //キャンペーン除外ステータス
                UserStatuses.ACTIVE | UserStatuses.PAUSED,              //広告グループ除外ステータス
                UserStatuses.ACTIVE | UserStatuses.PAUSED,              //広告除外ステータス
                ApprovalStatuses.APPROVED | ApprovalStatuses.APPROVED_WITH_REVIEW | ApprovalStatuses.REVIEW | ApprovalStatuses.PRE_DISAPPROVED
                | ApprovalStatuses.POST_DISAPPROVED | ApprovalStatuses.ADDED | ApprovalStatuses.DISAPPROVED,                                           //広告除外審査ステータス
                AdTypes.TEXT_AD | AdTypes.TEXT_AD2 | AdTypes.MOBILE_AD | AdTypes.APP_AD,      //広告除外除外広告種別
                CarrierNames.ALL,                                       //広告除外キャリア
                UserStatuses.ACTIVE | UserStatuses.PAUSED,              //リンクデータ 除外ステータス
                ApprovalStatuses.APPROVED | ApprovalStatuses.APPROVED_WITH_REVIEW | ApprovalStatuses.REVIEW | ApprovalStatuses.PRE_DISAPPROVED
                | ApprovalStatuses.POST_DISAPPROVED | ApprovalStatuses.ADDED | ApprovalStatuses.DISAPPROVED,                                           //リンクデータ 除外審査ステータス
                KeywordMatchTypes.EXACT | KeywordMatchTypes.PHRASE | KeywordMatchTypes.BROAD,                                                           //リンクデータ 除外キーワード分類
                new List<SearchConditionFreeItemDTO>()                  //フリー入力部分
                );
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild this class. This one
        /// sets TargetType to ACCOUNT and an empty SimpleComponentDTO, whereas
        /// CreateDefaultCondition uses CAMPAIGN and a null Component.
        /// </summary>
        public SearchConditionDTO() {
            _SearchConditionName = string.Empty;
            _Target = SearchTarget.SELECTED_COMPONENT;
            _Component = new SimpleComponentDTO();
            _TargetType = ComponentType.ACCOUNT;
            _TargetComponentName = string.Empty;
        }

        /// <summary>
        /// Stores each argument as given; FreeItems keeps the caller's list reference, so later
        /// changes to that list show through the property.
        /// </summary>
        public SearchConditionDTO(string searchConditionName, SearchTarget target, SimpleComponentDTO component, ComponentType Targettype, string targetComponentName,
            UserStatuses campaignUserStatuses, UserStatuses adGroupUserStatuses, UserStatuses adUserStatuses, ApprovalStatuses adApprovalStatuses, AdTypes adAdTypes, CarrierNames adCarrierNames,
            UserStatuses criterionUserStatus, ApprovalStatuses criterioniApprovalStatues, KeywordMatchTypes criterionKeywordMatchTypes,
            List<SearchConditionFreeItemDTO> FreeItems) {
            _SearchConditionName = searchConditionName;
            _Target = target;
            _Component = component;
            _TargetType = Targettype;
            _TargetComponentName = targetComponentName;
            _CampaignExemptUserStatuses = campaignUserStatuses;
            _AdGroupExemptUserStatuses = adGroupUserStatuses;
            _AdExemptUserStatuses = adUserStatuses;
            _AdExemptApprovalStatuses = adApprovalStatuses;
            _AdExemptAdTypes = adAdTypes;
            _AdExemptCarrierNames = adCarrierNames;
            _CriterionExemptUserStatus = criterionUserStatus;
            _CriterioniExemptApprovalStatues = criterioniApprovalStatues;
            _CriterionExemptKeywordMatchTypes = criterionKeywordMatchTypes;
            _FreeItems = FreeItems;
        }

        public string SearchConditionName {
            get {
                return _SearchConditionName;
            }
            set {
                _SearchConditionName = value;
            }
        }

        public SearchTarget Target {
            get {
                return _Target;
            }
            set {
                _Target = value;
            }
        }

        /// <summary>
        /// May be null: CreateDefaultCondition passes null here, while the parameterless
        /// constructor supplies an empty SimpleComponentDTO.
        /// </summary>
        public SimpleComponentDTO Component {
            get {
                return _Component;
            }
            set {
                _Component = value;
            }
        }
        public ComponentType TargetType {
            get {
                return _TargetType;
            }
            set {
                _TargetType = value;
            }
        }
        public string TargetComponentName {
            get {
                return _TargetComponentName;
            }
            set {
                _TargetComponentName = value;
            }
        }

        //キャンペーン除外ステータス
        public UserStatuses CampaignExemptUserStatuses {
            // Holds UserStatuses members combined with |; CreateDefaultCondition sets ACTIVE and
            // PAUSED, and an instance built by the parameterless constructor holds 0 until set.
            get {
                return _CampaignExemptUserStatuses;
            }
            set {
                _CampaignExemptUserStatuses = value;
            }
        }
        //広告グループ除外ステータス
        public UserStatuses AdGroupExemptUserStatuses {
            get {
                return _AdGroupExemptUserStatuses;
            }
            set {
                _AdGroupExemptUserStatuses = value;
            }
        }
        //広告除外ステータス
        public UserStatuses AdExemptUserStatuses {
            get {
                return _AdExemptUserStatuses;
            }
            set {
                _AdExemptUserStatuses = value;
            }
        }
        //広告除外審査ステータス
        public ApprovalStatuses AdExemptApprovalStatuses {
            // CreateDefaultCondition combines seven approval members here, the same set it gives
            // CriterioniExemptApprovalStatues.
            get {
                return _AdExemptApprovalStatuses;
            }
            set {
                _AdExemptApprovalStatuses = value;
            }
        }
        //広告に除外広告種別
        public AdTypes AdExemptAdTypes {
            get {
                return _AdExemptAdTypes;
            }
            set {
                _AdExemptAdTypes = value;
            }
        }
        //広告除外キャリア
        public CarrierNames AdExemptCarrierNames {
            // CreateDefaultCondition sets this to CarrierNames.ALL.
            get {
                return _AdExemptCarrierNames;
            }
            set {
                _AdExemptCarrierNames = value;
            }
        }
        //リンクデータ 除外ステータス
        public UserStatuses CriterionExemptUserStatus {
            get {
                return _CriterionExemptUserStatus;
            }
            set {
                _CriterionExemptUserStatus = value;
            }
        }
        //リンクデータ 除外審査ステータス
        public ApprovalStatuses CriterioniExemptApprovalStatues {
            // XmlSerializer uses property names as element names by default, so renaming this or
            // any other public property changes the saved XML and stops older files from filling
            // it.
            get {
                return _CriterioniExemptApprovalStatues;
            }
            set {
                _CriterioniExemptApprovalStatues = value;
            }
        }
        //リンクデータ 除外キーワード分類
        public KeywordMatchTypes CriterionExemptKeywordMatchTypes {
            get {
                return _CriterionExemptKeywordMatchTypes;
            }
            set {
                _CriterionExemptKeywordMatchTypes = value;
            }
        }

        /// <summary>
        /// Each list entry is written as a SearchConditionFreeItemDTO element inside a FreeItems
        /// element; an instance built by the parameterless constructor holds null here until set.
        /// </summary>
        [XmlArrayItem(typeof(SearchConditionFreeItemDTO))]
        public List<SearchConditionFreeItemDTO> FreeItems {
            get {
                return _FreeItems;
            }
            set {
                _FreeItems = value;
            }
        }
        /// <summary>
        /// Reports only the name and Target, e.g. "SearchConditionName: A /
        /// SearchTarget:SELECTED_COMPONENT"; the other fields are left out.
        /// </summary>
        public override string ToString() {
            return "SearchConditionName: " + this.SearchConditionName + " / " +
                "SearchTarget:" + this.Target;
        }
    }
}
