/*
 * Sets up the shared text analyzer for bulk-entered lower-level rows: feed items, their links to
 * campaigns or ad groups, target list links, target locations and schedules. The constructor turns
 * the component type into a code master key. The header property reads that key's pipe-separated
 * column names once and keeps them, and the key also decides whether campaign and ad group name
 * columns are expected. The class supplies its column lists by overriding the base analyzer's
 * header properties.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    public class TextAnalyzerForFeeditem : TextAnalyzerBase
    {
        /// <summary>
        /// Used only in the constructor, where it picks the code master key.
        /// </summary>
        private ComponentType componentType;
        private List<string> _headerCache;
        /// <summary>
        /// Stays empty when the component type matches none of the constructor's branches, so the
        /// header list is then read for an empty key.
        /// </summary>
        private string codeMasterHeaderName = string.Empty;
        private bool isRelation;
        /// <summary>
        /// True when rows belong to campaigns only, so the standard headers drop the ad group name
        /// column.
        /// </summary>
        private bool campLvMode;

        public TextAnalyzerForFeeditem(string userTextData, bool useTextUpperEntity, ComponentType _componentType, bool _campLvMode = false) : base(userTextData, useTextUpperEntity)
        {
            this.componentType = _componentType;
            this.campLvMode = _campLvMode;
            if (componentType == ComponentType.FEEDITEM_CALLOUTTEXT)
            {
                this.codeMasterHeaderName = "MultipleLowerFeeditemCalloutText";
            }
            else if (componentType == ComponentType.FEEDITEM_QUICKLINK)
            {
                this.codeMasterHeaderName = "MultipleLowerFeeditemQuickLink";
            }
            else if (componentType == ComponentType.FEEDITEM_PHONE)
            {
                this.codeMasterHeaderName = "MultipleLowerFeeditemPhone";
            }
            else if (componentType == ComponentType.FEEDITEM_STRUCTURED_SNIPPET)
            {
                this.codeMasterHeaderName = "MultipleLowerFeeditemStructuredSnippet";
            }
            // The relations (campaign or ad group level) read the columns the input screen shows.
            else if (componentType == ComponentType.FEEDITEM_RELATION_QUICKLINK)
            {
                this.codeMasterHeaderName = "MultipleLowerFeeditemRelationQuickLink";
            }
            else if (componentType == ComponentType.FEEDITEM_RELATION_PHONE)
            {
                this.codeMasterHeaderName = "MultipleLowerFeeditemRelationPhone";
            }
            else if (componentType == ComponentType.FEEDITEM_RELATION_CALLOUTTEXT)
            {
                this.codeMasterHeaderName = "MultipleLowerFeeditemRelationCalloutText";
            }
            else if (componentType == ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET)
            {
                this.codeMasterHeaderName = "MultipleLowerFeeditemRelationStructuredSnippet";
            }
            // The targeting tab's target list links, locations and schedules name their campaign
            // (and ad group) the same way.
            else if (componentType == ComponentType.RETARGETING_RELATION)
            {
                this.codeMasterHeaderName = "MultipleLowerRetargetingListRelation";
            }
            else if (componentType == ComponentType.CAMPAIGN_TARGET_LOCATION)
            {
                this.codeMasterHeaderName = "MultipleLowerCampaignTargetLocation";
            }
            else if (componentType == ComponentType.CAMPAIGN_TARGET_SCHDULE)
            {
                this.codeMasterHeaderName = "MultipleLowerCampaignTargetSchdule";
            }
            // Relation keys count as relations, and so do the three targeting keys, which lack the
            // Feeditem prefix; plain feed item keys do not. For example, CAMPAIGN_TARGET_LOCATION
            // gives true and FEEDITEM_PHONE gives false. An unmatched type leaves the key empty,
            // which gives true.
            this.isRelation = this.codeMasterHeaderName.StartsWith("MultipleLowerFeeditemRelation") || !this.codeMasterHeaderName.StartsWith("MultipleLowerFeeditem");
        }

        protected override List<string> STD_ALL_HEADER_LIST
        {
            get
            {
                // The list is filled on first read and reused afterwards, so the code master is
                // queried once per analyzer.
                if (_headerCache == null)
                {
                    // The display value is split on '|' and empty pieces are dropped, so a value
                    // such as "A||B|" yields the two headers A and B.
                    _headerCache = DBConnectForCodeMasterDataAccess.CodeMaster
                        .GetComboboxDisplayValue(codeMasterHeaderName).Split('|').Where(v => !string.IsNullOrEmpty(v))
                        .ToList();
                }
                
                return _headerCache;
            }
        }

        /// <summary>
        /// Feed items have no campaign or ad-group name columns, so both names are empty; the
        /// relations and targets name their campaign and ad group.
        /// </summary>
        protected override string CAMP_NAME_HEADER => isRelation ? CampaignEditor.Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.CampaignName : String.Empty;

        /// <summary>
        /// Empty for plain feed items, just like the campaign name header.
        /// </summary>
        protected override string ADG_NAME_HEADER => isRelation ? CampaignEditor.Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.AdGroupName : String.Empty;

        /// <summary>
        /// A campaign-level relation has no ad group name column.
        /// </summary>
        public override List<string> STD_HEADER_LIST
        {
            get
            {
                var list = base.STD_HEADER_LIST;
                // Remove drops only the first matching entry and leaves the list unchanged when
                // the header is absent.
                if (campLvMode) list.Remove(ADG_NAME_HEADER);
                return list;
            }
        }
        /// <summary>
        /// A new empty list on each read, so no column is listed as uneditable.
        /// </summary>
        public override List<string> UNEDITABLE_HEADER_LIST => new List<string>();
    }
}
