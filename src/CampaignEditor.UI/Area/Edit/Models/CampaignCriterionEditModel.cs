/*
 * Edit model for a campaign criterion row, built like the other edit models: each property stores
 * its value in the EditModelBase store under its own nameof name. The constructor passes the
 * CampaignCriterion entity type and calls Initialize. TryGetValueCustom exposes these properties
 * to the base by name through reflection, and ChangeDataMain fetches grouped data for row ids from
 * the campaign criterion service.
 */
using System.Reflection;
using System.Collections.Generic;
using SS = CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models;
using CampaignEditor.Models.Services;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.UI.Area.Edit.Models
{
    /// <summary> キャンペーン条件編集モデル  </summary>
    public class CampaignCriterionEditModel : EditModelBase
    {
        #region Properties

        /// <summary>
        /// Id, AccountId, CampaignId and CriterionId unbox to plain long, so reading one while its
        /// store entry is null throws NullReferenceException.
        /// </summary>
        public long Id { get { return (long)GetValue(nameof(this.Id)); } set { SetValue(nameof(this.Id), value); } }
        public long AccountId { get { return (long)GetValue(nameof(this.AccountId)); } set { SetValue(nameof(this.AccountId), value); } }
        public long CampaignId { get { return (long)GetValue(nameof(this.CampaignId)); } set { SetValue(nameof(this.CampaignId), value); } }
        public string CampaignName { get { return (string)GetValue(nameof(this.CampaignName)); } set { SetValue(nameof(this.CampaignName), value); } }
        public long CriterionId { get { return (long)GetValue(nameof(this.CriterionId)); } set { SetValue(nameof(this.CriterionId), value); } }
        /// <summary>
        /// Among the id properties here, only AdGroupId is nullable, so an empty entry for it reads
        /// as null instead of throwing.
        /// </summary>
        public long? AdGroupId { get { return (long?)GetValue(nameof(this.AdGroupId)); } set { SetValue(nameof(this.AdGroupId), value); } }
        public string AdGroupName { get { return (string)GetValue(nameof(this.AdGroupName)); } set { SetValue(nameof(this.AdGroupName), value); } }
        public SS.CampaignCriterionUse? CriterionUse { get { return (SS.CampaignCriterionUse?)GetValue(nameof(this.CriterionUse)); } set { SetValue(nameof(this.CriterionUse), value); } }
        public string Text { get { return (string)GetValue(nameof(this.Text)); } set { SetValue(nameof(this.Text), value); } }
        public SS.KeywordMatchType? Matchtype { get { return (SS.KeywordMatchType?)GetValue(nameof(this.Matchtype)); } set { SetValue(nameof(this.Matchtype), value); } }
        public string DlDate { get { return (string)GetValue(nameof(this.DlDate)); } set { SetValue(nameof(this.DlDate), value); } }
        public SS.Common.EntityShape? Shape { get { return (SS.Common.EntityShape?)GetValue(nameof(this.Shape)); } set { SetValue(nameof(this.Shape), value); } }
        public SS.Common.EntityStatus? Status { get { return (SS.Common.EntityStatus?)GetValue(nameof(this.Status)); } set { SetValue(nameof(this.Status), value); } }
        public string ReflectedDate { get { return (string)GetValue(nameof(this.ReflectedDate)); } set { SetValue(nameof(this.ReflectedDate), value); } }
        public int? DeleteFlag { get { return (int?)GetValue(nameof(this.DeleteFlag)); } set { SetValue(nameof(this.DeleteFlag), value); } }
        public int? ErrorColumnInfo { get { return (int?)GetValue(nameof(this.ErrorColumnInfo)); } set { SetValue(nameof(this.ErrorColumnInfo), value); } }
        public SS.Common.ErrorBit? ErrorBit { get { return (SS.Common.ErrorBit?)GetValue(nameof(this.ErrorBit)); } set { SetValue(nameof(this.ErrorBit), value); } }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initialize runs only after the base constructor has received the CampaignCriterion
        /// entity type.
        /// </summary>
        public CampaignCriterionEditModel() : base((EntityType)EntityInfo.SponsoredSearch.CampaignCriterion)
        {
            this.Initialize();
        }

        #endregion Constructors

        #region Protected Methods

        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            // Cleared first so the out value is null whenever false is returned.
            value = null;
            PropertyInfo pi;
            if (!TryGetProperty(typeof(CampaignCriterionEditModel), propertyName, out pi))
            {
                return false;
            }
            // Goes through the property getter, so an unboxing error from a non-nullable property
            // arrives wrapped in TargetInvocationException.
            value = pi.GetValue(this);
            return true;
        }

        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            // The service object must implement ICampaignCriterionEditGetService or this cast
            // throws. The result replaces TempGroupedEntity and is also returned to the caller.
            this.TempGroupedEntity = ((ICampaignCriterionEditGetService)ApplicationService.Entity.CampaignCriterion).GetGroupedEntity(rowIds, isParent);
            return this.TempGroupedEntity;
        }

        #endregion Protected Methods
    }
}
