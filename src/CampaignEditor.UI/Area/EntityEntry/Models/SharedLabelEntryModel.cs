/*
 * Gives typed access to a shared label's fields, stored in EntityEditModel under string keys and
 * set up for the SharedLabel entity kind with an optional entity id. Every property is a thin pair
 * of GetValue and SetValue calls on the key matching its name. The long ids turn a missing value
 * into 0, while the nullable counts and enums keep null.
 */
namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using static CampaignEditor.EntityInfo;
    using System;

    public class SharedLabelEntryModel: EntityEditModel
    {
        /// <summary>
        /// Passes null as the id so both constructors share one path through the base constructor
        /// and Initialize.
        /// </summary>
        public SharedLabelEntryModel()
            : this(null)
        {
        }

        public SharedLabelEntryModel(long? entityId)
            : base(SponsoredSearch.SharedLabel, entityId)
        {
            // Called only after the base constructor has been handed SharedLabel and the id.
            Initialize();
        }

        public long Id
        {
            // Null becomes 0L, so an unset Id and an Id of 0 read the same.
            get { return (long)(GetValue("Id") ?? 0L); }
            set { SetValue("Id", value); }
        }

        public long AccountId
        {
            get { return (long)(GetValue("AccountId") ?? 0L); }
            set { SetValue("AccountId", value); }
        }

        public long LabelId
        {
            get { return (long)(GetValue("LabelId") ?? 0L); }
            set { SetValue("LabelId", value); }
        }

        public string LabelName
        {
            get { return (string)GetValue("LabelName"); }
            set { SetValue("LabelName", value); }
        }

        /// <summary>
        /// Color is held as a string, not a typed value; a non-string object under this key would
        /// throw InvalidCastException on read.
        /// </summary>
        public string LabelColor
        {
            get { return (string)GetValue("LabelColor"); }
            set { SetValue("LabelColor", value); }
        }

        public string LabelDescription
        {
            get { return (string)GetValue("LabelDescription"); }
            set { SetValue("LabelDescription", value); }
        }

        public Int32? LabeledCampaign
        {
            // Nullable, unlike the long ids: with no value stored this returns null, not 0, so
            // callers can tell unset from a count of zero.
            get { return (Int32?)(GetValue("LabeledCampaign")); }
            set { SetValue("LabeledCampaign", value); }
        }

        public Int32? LabeledAdGroup
        {
            get { return (Int32?)(GetValue("LabeledAdGroup")); }
            set { SetValue("LabeledAdGroup", value); }
        }

        public Int32? LabeledAdGroupAd
        {
            get { return (Int32?)(GetValue("LabeledAdGroupAd")); }
            set { SetValue("LabeledAdGroupAd", value); }
        }

        public Int32? LabeledAdGroupCriterion
        {
            get { return (Int32?)(GetValue("LabeledAdGroupCriterion")); }
            set { SetValue("LabeledAdGroupCriterion", value); }
        }

        public EntityShape? Shape
        {
            get { return (EntityShape?)(GetValue("Shape")); }
            set { SetValue("Shape", value); }
        }

        public EntityStatus? Status
        {
            get { return (EntityStatus?)(GetValue("Status")); }
            set { SetValue("Status", value); }
        }

        public string ReflectedDate
        {
            get { return (string)GetValue("ReflectedDate"); }
            set { SetValue("ReflectedDate", value); }
        }

        public String DlDate
        {
            get { return (string)GetValue("DlDate"); }
            set { SetValue("DlDate", value); }
        }

        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)(GetValue("ErrorBit")); }
            set { SetValue("ErrorBit", value); }
        }

    }
}
