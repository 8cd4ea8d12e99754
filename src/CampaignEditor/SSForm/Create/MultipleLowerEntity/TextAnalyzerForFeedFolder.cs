using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// TextAnalyzer for multi-lower create screen
    /// </summary>
    public class TextAnalyzerForFeedFolder : TextAnalyzerBase
    {
        private string codeMasterHeaderName;
        private List<string> _headerCache;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="userTextData">User input text</param>
        /// <param name="useTextUpperEntity">Use text upper entity</param>
        public TextAnalyzerForFeedFolder(string userTextData, bool useTextUpperEntity) : base(userTextData, useTextUpperEntity)
        {
            this.codeMasterHeaderName = "MultipleLowerFeedFolder";
        }

        /// <summary>
        /// All header list.
        /// </summary>
        protected override List<string> STD_ALL_HEADER_LIST
        {
            get
            {
                // Loaded on first use and reused for the life of this instance; later changes to
                // the code table are not seen.
                if (this._headerCache == null)
                {
                    // The stored value is one '|'-separated string; empty pieces are dropped, so a
                    // leading, trailing or doubled '|' adds no blank header. An empty stored value
                    // gives an empty list.
                    this._headerCache = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue(this.codeMasterHeaderName).Split('|').Where((string v) => !string.IsNullOrEmpty(v)).ToList();
                }

                return this._headerCache;
            }
        }

        /// <summary>
        /// Campaign name header.
        /// </summary>
        protected override string CAMP_NAME_HEADER
        {
            get
            {
                // No campaign name column on this screen, so an empty name is returned.
                return string.Empty;
            }
        }

        /// <summary>
        /// Adgroup name header.
        /// </summary>
        protected override string ADG_NAME_HEADER
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Uneditable header list.
        /// </summary>
        public override List<string> UNEDITABLE_HEADER_LIST
        {
            get
            {
                // A new empty list on each call, so every column stays editable and callers cannot
                // alter a shared list.
                return new List<string>();
            }
        }
    }
}
