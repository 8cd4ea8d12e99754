/*
 * Parses pasted text for bulk registration of retargeting lists. The constructor builds the
 * expected column headers once, from the list type and the group count. The base analyzer reads
 * those headers through the overridden properties. The overrides also give no campaign or ad group
 * name column and mark one column as not editable.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Create;
using System.Collections.Generic;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// リターゲティングリスト一括登録用 テキストアナライザー
    /// </summary>
    public class TextAnalyzerForRetargetingList : TextAnalyzerBase
    {
        /// <summary>リストタイプ</summary>
        private TargetListType targetListType;
        /// <summary>ヘッダーリスト</summary>
        private List<string> headerList;
        /// <summary>ヘッダーリストのキャッシュ</summary>
        private List<string> _headerCache = null;

        /// <summary>コンストラクタ</summary>
        /// <param name="userTextData">ユーザ入力テキスト</param>
        /// <param name="targetListGroupMax">リストグループ数</param>
        public TextAnalyzerForRetargetingList(string userTextData, bool useTextUpperEntity, TargetListType _targetListType, int targetListGroupMax) : base(userTextData, useTextUpperEntity)
        {
            targetListType = _targetListType;
            string fileNameRetregetingRule = string.Empty;
            string fileNameRetregetingRuleSub = string.Empty;
            // RULE and LOGICAL each select their own pair of main and sub names; any other value
            // leaves both names empty.
            switch (targetListType)
            {
                case TargetListType.RULE:
                    fileNameRetregetingRule = "MultipleLowerRetargetingListRule";
                    fileNameRetregetingRuleSub = "MultipleLowerRetargetingListRuleSub";
                    break;
                case TargetListType.LOGICAL:
                    fileNameRetregetingRule = "MultipleLowerRetargetingListLogical";
                    fileNameRetregetingRuleSub = "MultipleLowerRetargetingListLogicalSub";
                    break;
            }
            // The group count is passed along with both names, and the returned list becomes this
            // analyzer's full header set.
            headerList = UcMultipleLowerEntityEdit.GetRetargetingListHeader(fileNameRetregetingRule, fileNameRetregetingRuleSub, targetListGroupMax);
        }

        /// <summary>全ヘッダー情報</summary>
        protected override List<string> STD_ALL_HEADER_LIST
        {
            get
            {
                // Filled on the first read with the list built in the constructor, so every read
                // returns that same instance.
                if (_headerCache == null)
                {
                    _headerCache = headerList;
                }
                return _headerCache;
            }
        }

        /// <summary>キャンペーン名ヘッダー</summary>
        protected override string CAMP_NAME_HEADER
        {
            // Returns an empty string instead of a column name, as the ad group header below also
            // does.
            get { return string.Empty; }
        }
        /// <summary>広告グループ名ヘッダー</summary>
        protected override string ADG_NAME_HEADER
        {
            get { return string.Empty; }
        }

        /// <summary>編集不可ヘッダー名</summary>
        public override List<string> UNEDITABLE_HEADER_LIST
        {
            get
            {
                // Builds a new list on each read, so a caller that changes it affects no later
                // read.
                return new List<string>
                {
                    MultipleLowerRetargetingListHead.Const.NAME.IsDateSpecific
                };
            }
        }
    }
}
