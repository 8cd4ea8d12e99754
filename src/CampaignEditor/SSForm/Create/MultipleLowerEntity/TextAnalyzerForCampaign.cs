/*
 * Supplies the campaign-level column setup for the text analyzer base: a header list loaded once
 * from the code master, the campaign name header, an empty ad group header, and the uneditable
 * columns.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    public class TextAnalyzerForCampaign : TextAnalyzerBase
    {
        /// <summary>
        /// Stays null until the first read of STD_ALL_HEADER_LIST, then holds that list for reuse.
        /// </summary>
        List<string> _headerCache = null;

        public TextAnalyzerForCampaign(string userTextData, bool useTextUpperEntity)
            : base(userTextData, useTextUpperEntity)
        {

        }

        protected override List<string> STD_ALL_HEADER_LIST
        {
            get
            {
                if (_headerCache == null)
                {
                    // The display value is split on '|' with empty pieces dropped, so "A||B|"
                    // yields A and B.
                    _headerCache = DBConnectForCodeMasterDataAccess.CodeMaster
                        .GetComboboxDisplayValue(nameof(MultipleLowerCampaignEditHead))
                        .Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
                }
                return _headerCache;
            }
        }
        protected override string CAMP_NAME_HEADER => MultipleLowerCampaignEditHead.Const.NAME.CampaignName;
        protected override string ADG_NAME_HEADER => "";

        /// <summary>
        /// A new list is built on each access, so a caller changing it does not affect later reads.
        /// </summary>
        public override List<string> UNEDITABLE_HEADER_LIST => new List<string>()
        {
            MultipleLowerCampaignEditHead.Const.NAME.CampaignType,
            MultipleLowerCampaignEditHead.Const.NAME.AppStore,
            MultipleLowerCampaignEditHead.Const.NAME.AppId
        };
    }
}
