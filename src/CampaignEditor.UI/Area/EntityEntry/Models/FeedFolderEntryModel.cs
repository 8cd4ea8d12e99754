/*
 * Entry model for a feed folder attribute entry: folder id and name, attribute id and name,
 * placeholder field and column number, plus shape, status, dates and error bits, all held in the
 * base class's named value store through GetValue and SetValue. The constructors pass the
 * FeedFolder entity info and an optional id to the base, then call Initialize.
 */
using System.ComponentModel.DataAnnotations;

using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;


namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    public class FeedFolderEntryModel : EntityEditModel
    {
        public FeedFolderEntryModel() : this(null)
        {
        }
        /// <summary>
        /// A null id marks a new entry, and Initialize runs after the base constructor.
        /// </summary>
        public FeedFolderEntryModel(long? entityId)
            : base(CampaignEditor.EntityInfo.SponsoredSearch.FeedFolder, entityId)
        {
            Initialize();
        }
        public long Id
        {
            get { return (long)(this.GetValue("Id") ?? 0L); }
            set { this.SetValue("Id", value); }
        }

        public long AccountId
        {
            get { return (long)(this.GetValue("AccountId") ?? 0L); }
            set { this.SetValue("AccountId", value); }
        }

        /// <summary>
        /// FeedFolderId is a separate column from the entry's Id, and both read as 0 when unset.
        /// </summary>
        public long FeedFolderId
        {
            get { return (long)(this.GetValue("FeedFolderId") ?? 0L); }
            set { this.SetValue("FeedFolderId", value); }
        }

        public string FeedFolderName
        {
            get { return (string)(this.GetValue("FeedFolderName") ?? null); }
            set { this.SetValue("FeedFolderName", value); }
        }

        public long FeedAttributeId
        {
            get { return (long)(this.GetValue("FeedAttributeId") ?? 0L); }
            set { this.SetValue("FeedAttributeId", value); }
        }

        public string FeedAttributeName
        {
            get { return (string)(this.GetValue("FeedAttributeName") ?? null); }
            set { this.SetValue("FeedAttributeName", value); }
        }

        /// <summary>
        /// Non-nullable, so an unset field reads as 0 and cannot be told apart from a stored 0.
        /// </summary>
        public int PlaceholderField
        {
            get { return (int)(this.GetValue("PlaceholderField") ?? 0); }
            set { this.SetValue("PlaceholderField", value); }
        }

        /// <summary>
        /// Nullable, so an unset column number reads as null instead of 0.
        /// </summary>
        public int? ColumnNo
        {
            get { return (int?)(this.GetValue("ColumnNo") ?? null); }
            set { this.SetValue("ColumnNo", value); }
        }

        public EntityShape Shape
        {
            // Unset shape and status read as Add and PreUpload, matching the feed association
            // model.
            get { return (EntityShape)(this.GetValue("Shape") ?? EntityShape.Add); }
            set { this.SetValue("Shape", value); }
        }

        public EntityStatus Status
        {
            get { return (EntityStatus)(this.GetValue("Status") ?? EntityStatus.PreUpload); }
            set { this.SetValue("Status", value); }
        }

        /// <summary>
        /// Dates are kept as strings, with no parsing here.
        /// </summary>
        public string DlDate
        {
            get { return (string)(this.GetValue("DlDate") ?? null); }
            set { this.SetValue("DlDate", value); }
        }

        public string ReflectedDate
        {
            get { return (string)(this.GetValue("ReflectedDate") ?? null); }
            set { this.SetValue("ReflectedDate", value); }
        }

        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)(this.GetValue("ErrorBit") ?? null); }
            set { this.SetValue("ErrorBit", value); }
        }

    }
}
