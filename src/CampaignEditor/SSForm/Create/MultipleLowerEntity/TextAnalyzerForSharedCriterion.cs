/*
 * Adapts the text analyzer base for shared criteria: headers come from one code-master display
 * value, the campaign-name and ad-group-name headers are empty strings, and no header is marked
 * uneditable.
 */
using CampaignEditor.DBAccess.Data;
using CampaignEditor.LanlaDor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    public class TextAnalyzerForSharedCriterion : TextAnalyzerBase
    {
        private List<string> _headerCache;
        public TextAnalyzerForSharedCriterion(string userTextData, bool useTextUpperEntity) : base(userTextData, useTextUpperEntity)
        {
        }

        /// <summary>
        /// The ??= reads the code master once per instance; splitting on '|' and dropping empty
        /// pieces turns "A||B|" into [A, B].
        /// </summary>
        protected override List<string> STD_ALL_HEADER_LIST => _headerCache ??= DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerSharedCriterionEditHead").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();

        protected override string CAMP_NAME_HEADER => "";

        protected override string ADG_NAME_HEADER => "";

        #region 編集不可の見出しのリスト
        public override List<string> UNEDITABLE_HEADER_LIST => new List<string>();
        #endregion
    }
}
