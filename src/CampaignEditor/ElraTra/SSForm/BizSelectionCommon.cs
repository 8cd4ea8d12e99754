/*
 * Holds an account id with two lists of related keywords, one for extracted entries and one for
 * selected ones.
 */
using CampaignEditor.DBAccess.DTO;
using System.Collections.Generic;

namespace ElraTra.SSForm
{
    public class BizSelectionCommon
    {
        public long AccountId { get; set; }

        public List<RelatedKeywordsDTO> ExtractList;
        public List<RelatedKeywordsDTO> SelectedList;

        /// <summary>
        /// Creates both lists empty so callers can add to them right away.
        /// </summary>
        public BizSelectionCommon(long accountID)
        {
            AccountId = accountID;
            ExtractList = new List<RelatedKeywordsDTO>();
            SelectedList = new List<RelatedKeywordsDTO>();
        }
    }
}
