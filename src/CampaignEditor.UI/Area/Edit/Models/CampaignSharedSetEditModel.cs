/*
 * Edits rows that link a campaign to a shared list, each with its keyword. It follows the same
 * pattern as the campaign model: typed properties read and write the base value store by name,
 * reflection answers lookups by property name, and the selected rows are loaded through the
 * shared-set service into TempGroupedEntity. Unlike the campaign model, it adds no validation,
 * watermark, clear or cancel rules. DlDate and ReflectedDate are kept as strings here, not as
 * DateTime.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace CampaignEditor.UI.Area.Edit.Models
{
    public class CampaignSharedSetEditModel : EditModelBase
    {
        /// <summary>
        /// Passes the shared-set entity description to the base before Initialize runs, so
        /// Initialize sees the shared-set columns.
        /// </summary>
        public CampaignSharedSetEditModel()
            : base(CampaignEditor.EntityInfo.SponsoredSearch.CampaignSharedSet)
        {
            this.Initialize();
        }

        /// <summary>
        /// Declared as long but unboxed as Int64; these are the same type. The store must hold a
        /// non-null value, because unboxing null throws.
        /// </summary>
        public long Id
        {
            get { return (Int64)this.GetValue("Id"); }
            set { this.SetValue("Id", value); }
        }

        public long AccountId
        {
            get { return (Int64)this.GetValue("AccountId"); }
            set { this.SetValue("AccountId", value); }
        }

        public long SharedListId
        {
            get { return (Int64)this.GetValue("SharedListId"); }
            set { this.SetValue("SharedListId", value); }
        }

        public string SharedListName
        {
            get { return (string)this.GetValue("SharedListName"); }
            set { this.SetValue("SharedListName", value); }
        }

        public long CampaignId
        {
            get { return (Int64)this.GetValue("CampaignId"); }
            set { this.SetValue("CampaignId", value); }
        }

        public string CampaignName
        {
            get { return (string)this.GetValue("CampaignName"); }
            set { this.SetValue("CampaignName", value); }
        }

        public string Keyword
        {
            get { return (string)this.GetValue("Keyword"); }
            set { this.SetValue("Keyword", value); }
        }

        /// <summary>
        /// Stored and read as text, so no date parsing happens in this model.
        /// </summary>
        public string DlDate
        {
            get { return (string)this.GetValue("DlDate"); }
            set { this.SetValue("DlDate", value); }
        }

        public Code.SponsoredSearch.Common.EntityShape? Shape
        {
            get { return (Code.SponsoredSearch.Common.EntityShape?)this.GetValue("Shape"); }
            set { this.SetValue("Shape", value); }
        }

        public Code.SponsoredSearch.Common.EntityStatus? Status
        {
            get { return (Code.SponsoredSearch.Common.EntityStatus?)this.GetValue("Status"); }
            set { this.SetValue("Status", value); }
        }

        public string ReflectedDate
        {
            get { return (string)this.GetValue("ReflectedDate"); }
            set { this.SetValue("ReflectedDate", value); }
        }

        public Code.SponsoredSearch.Common.ErrorBit? ErrorBit
        {
            get { return (Code.SponsoredSearch.Common.ErrorBit?)this.GetValue("ErrorBit"); }
            set { this.SetValue("ErrorBit", value); }
        }

        /// <summary>
        /// Looks up the named property on CampaignSharedSetEditModel and reads it through its
        /// getter. An unknown name leaves value null and returns false.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            value = null;
            if (!this.TryGetProperty(typeof(CampaignSharedSetEditModel), propertyName, out PropertyInfo property))
            {
                return false;
            }

            value = property.GetValue(this);

            return true;
        }

        /// <summary>
        /// Requires the CampaignSharedSet service to implement ICampaignSharedSetEditGetService, or
        /// the cast throws. The loaded group is kept in TempGroupedEntity and also returned.
        /// </summary>
        protected override GroupedEntity ChangeDataMain(IEnumerable<Int64> rowIds, bool isParent = false)
        {
            TempGroupedEntity = ((ICampaignSharedSetEditGetService)ApplicationService.Entity.CampaignSharedSet).GetGroupedEntity(rowIds, isParent);
            return TempGroupedEntity;
        }
    }
}
