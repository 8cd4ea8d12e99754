/*
 * Holds the fields of one label association record as an EntityEditModel whose properties all read
 * and write through GetValue and SetValue by string key. The constructors hand the
 * LabelAssociations descriptor and an optional entity id to the base and then call Initialize.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.UI.Area.EntityEntry.Models {
    public class LabelAssociationsEntryModel : EntityEditModel {

        public LabelAssociationsEntryModel() : this(null) {
        }

        public LabelAssociationsEntryModel(long? entityId) : base(EntityInfo.SponsoredSearch.LabelAssociations, entityId) {
            Initialize();
        }

        #region プロパティセクション
        public long Id {
            get { return (long)(GetValue("Id") ?? (long)0); }
            set { SetValue("Id", value); }
        }

        public long AccountId {
            get { return (long)(GetValue("AccountId") ?? (long)0); }
            set { SetValue("AccountId", value); }
        }

        public ComponentType? ComponentType {
            get { return (ComponentType?)(GetValue("ComponentType") ?? null); }
            set { SetValue("ComponentType", value); }
        }

        /// <summary>
        /// ComponentEntityId is a non-nullable long that reads as 0 when unset, while ComponentType
        /// beside it reads as null. An empty model therefore reports a zero id with no component
        /// type.
        /// </summary>
        public long ComponentEntityId {
            get { return (long)(GetValue("ComponentEntityId") ?? (long)0); }
            set { SetValue("ComponentEntityId", value); }
        }

        public long LabelId {
            get { return (long)(GetValue("LabelId") ?? (long)0); }
            set { SetValue("LabelId", value); }
        }

        public EntityShape? Shape {
            get { return (EntityShape?)(GetValue("Shape") ?? null); }
            set { SetValue("Shape", value); }
        }

        public EntityStatus? Status {
            get { return (EntityStatus?)(GetValue("Status") ?? null); }
            set { SetValue("Status", value); }
        }

        public ErrorBit? ErrorBit {
            get { return (ErrorBit?)(GetValue("ErrorBit") ?? null); }
            set { SetValue("ErrorBit", value); }
        }

        public string DlDate {
            get { return (string)(GetValue("DlDate") ?? null); }
            set { SetValue("DlDate", value); }
        }

        public string ReflectedDate {
            get { return (string)(GetValue("ReflectedDate") ?? null); }
            set { SetValue("ReflectedDate", value); }
        }

        /// <summary>
        /// LabelNames is a single string, not a list, and no splitting of several names happens in
        /// these accessors.
        /// </summary>
        public string LabelNames {
            get { return (string)(GetValue("LabelNames") ?? null); }
            set { SetValue("LabelNames", value); }
        }

        /// <summary>
        /// The parent ids here are long? and read as null when unset, unlike Id, AccountId,
        /// ComponentEntityId and LabelId, which read as 0. A caller checking for a missing
        /// campaign, ad group, ad or criterion must test for null, not 0.
        /// </summary>
        public long? CampaignId {
            get { return (long?)(GetValue("CampaignId") ?? null); }
            set { SetValue("CampaignId", value); }
        }

        public long? AdGroupId {
            get { return (long?)(GetValue("AdGroupId") ?? null); }
            set { SetValue("AdGroupId", value); }
        }

        public long? AdId {
            get { return (long?)(GetValue("AdId") ?? null); }
            set { SetValue("AdId", value); }
        }

        public long? CriterionId {
            get { return (long?)(GetValue("CriterionId") ?? null); }
            set { SetValue("CriterionId", value); }
        }

        #endregion
    }
}
