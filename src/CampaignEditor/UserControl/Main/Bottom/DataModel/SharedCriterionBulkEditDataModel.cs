/*
 * Holds the bulk-edit values and flags for selected shared criterion rows: the text, a match type
 * stored as a key and translated through ValueConverter, and the shared list name.
 */
using System.Collections.Generic;
using CampaignEditor.Common;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
    public sealed class SharedCriterionBulkEditDataModel : BulkEditDataModel
    {
        private string matchType;

        public List<long> SelectedRowId
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        public string MatchType
        {
            get
            {
                return ValueConverter.GetMatchTypeValue(this.matchType);
            }

            set
            {
                this.matchType = ValueConverter.GetMatchTypeKey(value);
            }
        }

        public string sharedListName
        {
            get;
            set;
        }

        /// <summary>
        /// Match type and text can be edited only while SelectedStatus is New. The shared list name
        /// is read-only in every state.
        /// </summary>
        public bool MatchTypeEnabled
        {
            get
            {
                return this.IsItemEnabledNew();
            }
        }

        public bool TextReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool sharedListNameReadOnly
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Clears the three values through their properties and sets NewBlank, which locks all of
        /// them. SelectedRowId is unchanged.
        /// </summary>
        public override void Reset()
        {
            this.Text = string.Empty;
            this.MatchType = string.Empty;
            this.sharedListName = string.Empty;
            this.SelectedStatus = Bottom.DataLogic.SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// Copies the three values from the DTO, converting the match type through its setter.
        /// SelectedStatus stays as it was.
        /// </summary>
        public void CopyTo(CampaignEditor.DBAccess.DTO.SharedCriterionBulkEditDTO record)
        {
            this.Text = record.Text;
            this.MatchType = record.MatchType;
            this.sharedListName = record.sharedListName;
        }
    }
}
