/*
 * Entry model holding a feed item id with account, campaign and optional ad group ids, a component
 * type and upload status, all kept in the base class's named value store through GetValue and
 * SetValue. The constructors pass the FeedAssociations entity info and an optional id to the base,
 * then call Initialize. Non-nullable properties read a fallback when unset (0, Account, Add,
 * PreUpload), and the rest read null.
 */
using System.ComponentModel.DataAnnotations;

using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;


namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    public class FeedAssociationsEntryModel : EntityEditModel
    {
        public FeedAssociationsEntryModel() : this(null)
        {
        }
        /// <summary>
        /// A null id marks a new entry, and Initialize runs after base construction.
        /// </summary>
        public FeedAssociationsEntryModel(long? entityId)
            : base(CampaignEditor.EntityInfo.SponsoredSearch.FeedAssociations, entityId)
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

        public long CampaignId
        {
            get { return (long)(this.GetValue("CampaignId") ?? 0L); }
            set { this.SetValue("CampaignId", value); }
        }

        /// <summary>
        /// AdGroupId is the only nullable id, so an unset ad group reads as null while unset
        /// account, campaign and feed item ids read as 0.
        /// </summary>
        public long? AdGroupId
        {
            get { return (long?)(this.GetValue("AdGroupId") ?? null); }
            set { this.SetValue("AdGroupId", value); }
        }

        /// <summary>
        /// Falls back to 0 like the other non-nullable ids, so 0 cannot be told apart from unset.
        /// </summary>
        public long FeedItemId
        {
            get { return (long)(this.GetValue("FeedItemId") ?? 0L); }
            set { this.SetValue("FeedItemId", value); }
        }

        public ComponentType ComponentType
        {
            // Unset component type reads as Account (the metadata initial value), not null.
            get { return (ComponentType)(this.GetValue("ComponentType") ?? Code.SponsoredSearch.Common.ComponentType.Account); }
            set { this.SetValue("ComponentType", value); }
        }

        /// <summary>
        /// A raw int? rather than an enum, so no set of allowed values is enforced here.
        /// </summary>
        public int? PlaceholderType
        {
            get { return (int?)(this.GetValue("PlaceholderType") ?? null); }
            set { this.SetValue("PlaceholderType", value); }
        }

        /// <summary>
        /// Download and reflected dates are strings, so no date parsing happens in this model.
        /// </summary>
        public string DlDate
        {
            get { return (string)(this.GetValue("DlDate") ?? null); }
            set { this.SetValue("DlDate", value); }
        }

        public EntityShape Shape
        {
            // Shape and status are not nullable here, unlike the schedule model; unset values read
            // as Add and PreUpload, as for a new entity.
            get { return (EntityShape)(this.GetValue("Shape") ?? EntityShape.Add); }
            set { this.SetValue("Shape", value); }
        }

        public EntityStatus Status
        {
            get { return (EntityStatus)(this.GetValue("Status") ?? EntityStatus.PreUpload); }
            set { this.SetValue("Status", value); }
        }

        public string ReflectedDate
        {
            get { return (string)(this.GetValue("ReflectedDate") ?? null); }
            set { this.SetValue("ReflectedDate", value); }
        }

        public int? ErrorColumnInfo
        {
            get { return (int?)(this.GetValue("ErrorColumnInfo") ?? null); }
            set { this.SetValue("ErrorColumnInfo", value); }
        }

        /// <summary>
        /// Null when unset, with no platform assumed.
        /// </summary>
        public DevicePlatform? DevicePlatform
        {
            get { return (DevicePlatform?)(this.GetValue("DevicePlatform") ?? null); }
            set { this.SetValue("DevicePlatform", value); }
        }

        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)(this.GetValue("ErrorBit") ?? null); }
            set { this.SetValue("ErrorBit", value); }
        }

    }
}
