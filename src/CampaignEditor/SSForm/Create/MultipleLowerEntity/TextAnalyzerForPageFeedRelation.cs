/*
 * Supplies the column headers used when text for page feed relations is analysed. The full header
 * list is loaded once per instance from a code-master value. That value is split on '|' and its
 * empty pieces are dropped. STD_HEADER_LIST is derived from the full list on each read:
 * text-parent mode and campaign-level mode decide which name headers and campaign-only columns
 * stay. The campaign and ad group header names come from the feed item constants, not the page
 * feed ones.
 */
using System.Collections.Generic;
using System.Linq;
using PageFeedConst = CampaignEditor.Common.MultipleLowerPageFeedRelatonEditHead.Const;
using FeeditemConst = CampaignEditor.Common.MultipleLowerFeeditemRelationEditHead.Const;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    public class TextAnalyzerForPageFeedRelation : TextAnalyzerBase
    {
        /// <summary>
        /// Campaign-level mode: it drops the ad group header and the status, excluded and max CPC
        /// columns.
        /// </summary>
        bool campLvMode;
        public TextAnalyzerForPageFeedRelation(string userTextData, bool useTextUpperEntity, bool _campLvMode) : base(userTextData
            , useTextUpperEntity)
        {
            this.campLvMode = _campLvMode;
        }

        /// <summary>
        /// Null until the first read of STD_ALL_HEADER_LIST, then reused for the life of the
        /// instance.
        /// </summary>
        List<string> _headerCache;
        private string codeMasterHeaderName = "MultipleLowerPageFeedRelation";
        protected override List<string> STD_ALL_HEADER_LIST { get
        {
                if (_headerCache == null)
                {
                    // Splitting "A||B|" gives "A", "", "B", ""; the empty filter leaves A and B.
                    _headerCache =
                    CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue(this
                            .codeMasterHeaderName).Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                }
            return _headerCache;
        }}

        private readonly List<string> removeLisrForCampaign = new List<string>()
        {
            PageFeedConst.NAME.UserStatus,
            PageFeedConst.NAME.Excluded,
            PageFeedConst.NAME.MaxCpc,
        };

        public override List<string> STD_HEADER_LIST
        {
            get
            {
                // A new list is built on each read, so callers can change it without touching the
                // cache. Remove drops only the first matching entry. Without text parents both
                // name headers go. With text parents in campaign-level mode only the ad group
                // header goes. Campaign-level mode always drops the three listed columns.
                List<string> result = new List<string>();
                result.AddRange(STD_ALL_HEADER_LIST);
                if (!UseTextUpperEntity)
                {
                    result.Remove(CAMP_NAME_HEADER);
                    result.Remove(ADG_NAME_HEADER);
                }
                else if (campLvMode)
                {
                    result.Remove(ADG_NAME_HEADER);
                }

                if (campLvMode)
                {
                    foreach (var v in removeLisrForCampaign)
                    {
                        result.Remove(v);
                    }
                }
                return result;
            }
        }

        protected override string CAMP_NAME_HEADER
        {
            get
            {
                return FeeditemConst.NAME.CampaignName;
            }
        }

        protected override string ADG_NAME_HEADER
        {
            get
            {
                return FeeditemConst.NAME.AdGroupName;
            }
        }

        public override List<string> UNEDITABLE_HEADER_LIST
        {
            get
            {
                // Returns a new empty list, so no header is marked uneditable.
                return new List<string>();
            }
        }


    }
}
