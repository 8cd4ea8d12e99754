/*
 * Supplies the keyword-specific header setup to the shared text analyzer base. The full header
 * list is parsed once from a code-master display value and cached, the campaign and ad group name
 * headers come from constants, and no header is marked uneditable.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    public class TextAnalyzerForKeyword : TextAnalyzerBase
    {
        /// <summary>
        /// Stays null until STD_ALL_HEADER_LIST is first read; after that it holds the parsed list,
        /// so the code master is queried once per instance.
        /// </summary>
        private List<string> _headerCache = null;

        public TextAnalyzerForKeyword(string userTextData , bool useTextUpperEntity)
            : base(userTextData, useTextUpperEntity)
        {

        }

        protected override List<string> STD_ALL_HEADER_LIST
        {
            get
            {
                if (_headerCache == null)
                {
                    // Empty segments are dropped, so "A||B|" yields ["A", "B"].
                    var ELEMENT_LIST = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerKeywordEditHead")
                                                                .Split(new char[] { '|' })
                                                                .Where(v => string.IsNullOrEmpty(v) == false)
                                                                .ToList();
                    

                    _headerCache = ELEMENT_LIST;
                }
                return _headerCache;
            }
        }

        protected override string CAMP_NAME_HEADER { get { return MultipleLowerKeywordEditHead.Const.NAME.CampaignName; } }

        protected override string ADG_NAME_HEADER { get { return MultipleLowerKeywordEditHead.Const.NAME.AdGroupName; } }

        public override List<string> UNEDITABLE_HEADER_LIST
        {
            get
            {
                // A new empty list is built on each access, so a caller that adds to it does not
                // change later reads.
                return new List<string>();
            }
        }
    }
}
