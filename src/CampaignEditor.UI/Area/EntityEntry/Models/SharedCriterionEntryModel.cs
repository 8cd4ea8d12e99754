/*
 * Exposes a shared criterion's fields as typed properties over the key-value store of
 * EntityEditModel, which is given the SharedCriterion entity kind and an optional entity id at
 * construction. Each property reads with GetValue and writes with SetValue under a string key
 * equal to its own name, so a getter sees whatever its setter stored.
 */
namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using static CampaignEditor.EntityInfo;
    using System;

    public class SharedCriterionEntryModel: EntityEditModel
    {
        /// <summary>
        /// Chains to the id constructor with null, so a new model and a loaded one both pass
        /// through the base constructor and Initialize.
        /// </summary>
        public SharedCriterionEntryModel()
            : this(null)
        {
        }

        public SharedCriterionEntryModel(long? entityId)
            : base(SponsoredSearch.SharedCriterion, entityId)
        {
            // Runs after the base constructor has received the entity kind and id.
            Initialize();
        }

        public long Id
        {
            // A missing value reads as 0 rather than failing: null gives 0L and a stored boxed 42L
            // gives 42, but a boxed value of another numeric type would fail to unbox with
            // InvalidCastException.
            get { return (long)(GetValue("Id") ?? 0L); }
            set { SetValue("Id", value); }
        }

        public long AccountId
        {
            get { return (long)(GetValue("AccountId") ?? 0L); }
            set { SetValue("AccountId", value); }
        }

        public long SharedListId
        {
            get { return (long)(GetValue("SharedListId") ?? 0L); }
            set { SetValue("SharedListId", value); }
        }

        public string SharedListName
        {
            get { return (string)GetValue("SharedListName"); }
            set { SetValue("SharedListName", value); }
        }

        public long CriterionId
        {
            get { return (long)(GetValue("CriterionId") ?? 0L); }
            set { SetValue("CriterionId", value); }
        }

        public string Text
        {
            get { return (string)GetValue("Text"); }
            set { SetValue("Text", value); }
        }

        public KeywordMatchType? Matchtype
        {
            get { return (KeywordMatchType?)(GetValue("Matchtype")); }
            set { SetValue("Matchtype", value); }
        }

        public String DlDate
        {
            get { return (string)GetValue("DlDate"); }
            set { SetValue("DlDate", value); }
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

        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)(GetValue("ErrorBit")); }
            set { SetValue("ErrorBit", value); }
        }

    }
}
