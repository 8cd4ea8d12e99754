/*
 * Edit model for shared criterion entities. Each typed property reads and writes its own name
 * through EditModelBase's GetValue and SetValue, so assignments are validated, converted and
 * forwarded like any other edit. Shape and Status are nullable here. The constructor passes the
 * shared criterion entity type to the base and calls Initialize. Data is loaded through the shared
 * criterion edit service.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.SponsoredSearch.Edit;
using System.Collections.Generic;

// ReSharper disable All

namespace CampaignEditor.UI.Area.Edit.Models
{
    public class SharedCriterionEditModel : EditModelBase
    {
        public SharedCriterionEditModel() : base(CampaignEditor.EntityInfo.SponsoredSearch.SharedCriterion)
        {
            Initialize();
        }
        public long Id { get => (long)GetValue(nameof(Id)); set => SetValue(nameof(Id), value); }
        public long AccountId { get => (long)GetValue(nameof(AccountId)); set => SetValue(nameof(AccountId), value); }
        public long SharedListId { get => (long)GetValue(nameof(SharedListId)); set => SetValue(nameof(SharedListId), value); }
        public string SharedListName { get => (string)GetValue(nameof(SharedListName)); set => SetValue(nameof(SharedListName), value); }
        public long CriterionId { get => (long)GetValue(nameof(CriterionId)); set => SetValue(nameof(CriterionId), value); }
        public string Text { get => (string)GetValue(nameof(Text)); set => SetValue(nameof(Text), value); }
        public KeywordMatchType? Matchtype { get => (KeywordMatchType?)GetValue(nameof(Matchtype)); set => SetValue(nameof(Matchtype), value); }
        public string DlDate { get => (string)GetValue(nameof(DlDate)); set => SetValue(nameof(DlDate), value); }
        public EntityShape? Shape { get => (EntityShape?)GetValue(nameof(Shape)); set => SetValue(nameof(Shape), value); }
        public EntityStatus? Status { get => (EntityStatus?)GetValue(nameof(Status)); set => SetValue(nameof(Status), value); }
        public string ReflectedDate { get => (string)GetValue(nameof(ReflectedDate)); set => SetValue(nameof(ReflectedDate), value); }
        public ErrorBit? ErrorBit { get => (ErrorBit?)GetValue(nameof(ErrorBit)); set => SetValue(nameof(ErrorBit), value); }

        #region オーバーライド
#pragma warning disable IDE0027
        /// <summary>
        /// Used only for names that neither the base nor the entity resolves. It reads a public
        /// instance property declared directly on this class.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            value = null;
            // 完全独自プロパティ
            if (!TryGetProperty(typeof(SharedCriterionEditModel), propertyName, out var property))
            {
                // False makes GetValue return null for the name.
                return false;
            }

            value = property.GetValue(this);
            return true;
        }
#pragma warning restore IDE0027

        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            // Kept in TempGroupedEntity too, so a load that finishes while the panel is hidden or
            // showing another type can be reflected on the next display change.
            TempGroupedEntity = ((ISharedCriterionEditGetService)ApplicationService.Entity.SharedCriterion).GetGroupedEntity(rowIds, isParent);
            return TempGroupedEntity;
        }
        #endregion
    }
}
