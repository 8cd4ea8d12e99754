/*
 * Entry model for one error record: the component the error belongs to, a set of optional entity
 * ids, the column name and the error text. Values live in the base class's named store through
 * GetValue and SetValue. The constructors pass the ErrorInformation entity info and an optional id
 * to the base and then call Initialize. Apart from Id and Component, every property is nullable or
 * a string and reads as null when unset.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;


namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    public class ErrorInformationEntryModel : EntityEditModel
    {
        public ErrorInformationEntryModel() : this(null)
        {
        }
        /// <summary>
        /// A null id marks a new record, and Initialize runs after the base constructor.
        /// </summary>
        public ErrorInformationEntryModel(long? entityId)
            : base(CampaignEditor.EntityInfo.SponsoredSearch.ErrorInformation, entityId)
        {
            Initialize();
        }
        public long Id
        {
            // Unset reads as 0, and the stored value must be a boxed long for the unboxing cast to
            // succeed.
            get { return (long)(this.GetValue("Id") ?? 0L); }
            set { this.SetValue("Id", value); }
        }

        public ComponentType Component
        {
            // An unset component reads as Account (the metadata initial value) rather than null.
            get { return (ComponentType)(this.GetValue("Component") ?? ComponentType.Account); }
            set { this.SetValue("Component", value); }
        }

        /// <summary>
        /// Unlike in the schedule and feed models, AccountId is nullable here, so an unset value
        /// reads as null, not 0.
        /// </summary>
        public long? AccountId
        {
            get { return (long?)(this.GetValue("AccountId") ?? null); }
            set { this.SetValue("AccountId", value); }
        }

        public long? CampaignId
        {
            get { return (long?)(this.GetValue("CampaignId") ?? null); }
            set { this.SetValue("CampaignId", value); }
        }

        public long? AdGroupId
        {
            get { return (long?)(this.GetValue("AdGroupId") ?? null); }
            set { this.SetValue("AdGroupId", value); }
        }

        public long? AdId
        {
            get { return (long?)(this.GetValue("AdId") ?? null); }
            set { this.SetValue("AdId", value); }
        }

        public long? CriterionId
        {
            get { return (long?)(this.GetValue("CriterionId") ?? null); }
            set { this.SetValue("CriterionId", value); }
        }

        public string ColName
        {
            get { return (string)(this.GetValue("ColName") ?? null); }
            set { this.SetValue("ColName", value); }
        }

        /// <summary>
        /// Column name and error text are plain strings, null when unset.
        /// </summary>
        public string ErrorText
        {
            get { return (string)(this.GetValue("ErrorText") ?? null); }
            set { this.SetValue("ErrorText", value); }
        }

        public long? FeedItemId
        {
            get { return (long?)(this.GetValue("FeedItemId") ?? null); }
            set { this.SetValue("FeedItemId", value); }
        }

        /// <summary>
        /// Nullable here, whereas the schedule model reads an unset TargetType as Schedule.
        /// </summary>
        public TargetType? TargetType
        {
            get { return (TargetType?)(this.GetValue("TargetType") ?? null); }
            set { this.SetValue("TargetType", value); }
        }

        public long? TargetId
        {
            get { return (long?)(this.GetValue("TargetId") ?? null); }
            set { this.SetValue("TargetId", value); }
        }

        public string OperationNo
        {
            get { return (string)(this.GetValue("OperationNo") ?? null); }
            set { this.SetValue("OperationNo", value); }
        }

        /// <summary>
        /// ComponentRowId and TargetListId are int?, not long?, so values stored for them must be
        /// boxed ints.
        /// </summary>
        public int? ComponentRowId
        {
            get { return (int?)(this.GetValue("ComponentRowId") ?? null); }
            set { this.SetValue("ComponentRowId", value); }
        }

        /// <summary>
        /// Reads as null when unset rather than as a default flag value.
        /// </summary>
        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)(this.GetValue("ErrorBit") ?? null); }
            set { this.SetValue("ErrorBit", value); }
        }

        public int? TargetListId
        {
            get { return (int?)(this.GetValue("TargetListId") ?? null); }
            set { this.SetValue("TargetListId", value); }
        }

        public long? FeedFolderId
        {
            get { return (long?)(this.GetValue("FeedFolderId") ?? null); }
            set { this.SetValue("FeedFolderId", value); }
        }

        public long? SharedListId
        {
            get { return (long?)(this.GetValue("SharedListId") ?? null); }
            set { this.SetValue("SharedListId", value); }
        }

    }
}
