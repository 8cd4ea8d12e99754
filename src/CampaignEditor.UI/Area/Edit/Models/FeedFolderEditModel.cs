/*
 * Edit model for feed folder entities. Each typed property reads and writes its own name through
 * EditModelBase's GetValue and SetValue, so a setter goes through validation, conversion and the
 * service forward. The constructor passes the feed folder entity type to the base and calls
 * Initialize. Loading goes through the feed folder edit service on the base's background task.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.SponsoredSearch.Edit;
using System.Collections.Generic;

// ReSharper disable All

namespace CampaignEditor.UI.Area.Edit.Models
{
    public class FeedFolderEditModel : EditModelBase
    {
        public FeedFolderEditModel() : base(CampaignEditor.EntityInfo.SponsoredSearch.FeedFolder)
        {
            Initialize();
        }
        public long Id { get => (long)GetValue(nameof(Id)); set => SetValue(nameof(Id), value); }
        public long AccountId { get => (long)GetValue(nameof(AccountId)); set => SetValue(nameof(AccountId), value); }
        public long FeedFolderId { get => (long)GetValue(nameof(FeedFolderId)); set => SetValue(nameof(FeedFolderId), value); }
        public string FeedFolderName { get => (string)GetValue(nameof(FeedFolderName)); set => SetValue(nameof(FeedFolderName), value); }
        public long FeedAttributeId { get => (long)GetValue(nameof(FeedAttributeId)); set => SetValue(nameof(FeedAttributeId), value); }
        public string FeedAttributeName { get => (string)GetValue(nameof(FeedAttributeName)); set => SetValue(nameof(FeedAttributeName), value); }
        public int PlaceholderField { get => (int)GetValue(nameof(PlaceholderField)); set => SetValue(nameof(PlaceholderField), value); }
        public int? ColumnNo { get => (int?)GetValue(nameof(ColumnNo)); set => SetValue(nameof(ColumnNo), value); }
        public EntityShape Shape { get => (EntityShape)GetValue(nameof(Shape)); set => SetValue(nameof(Shape), value); }
        public EntityStatus Status { get => (EntityStatus)GetValue(nameof(Status)); set => SetValue(nameof(Status), value); }
        public string DlDate { get => (string)GetValue(nameof(DlDate)); set => SetValue(nameof(DlDate), value); }
        public string ReflectedDate { get => (string)GetValue(nameof(ReflectedDate)); set => SetValue(nameof(ReflectedDate), value); }
        public ErrorBit? ErrorBit { get => (ErrorBit?)GetValue(nameof(ErrorBit)); set => SetValue(nameof(ErrorBit), value); }

        #region オーバーライド
#pragma warning disable IDE0027
        /// <summary>
        /// Reached only when neither the base-declared properties nor the entity supply the name.
        /// It looks the name up among public instance properties declared on this class and reads
        /// that property.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            value = null;
            // 完全独自プロパティ
            if (!TryGetProperty(typeof(FeedFolderEditModel), propertyName, out var property))
            {
                // Returning false makes GetValue answer null.
                return false;
            }

            value = property.GetValue(this);
            return true;
        }
#pragma warning restore IDE0027

        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            // The result is stored in TempGroupedEntity as well as returned, so it can still be
            // shown later if the panel is hidden when loading finishes. This runs off the UI
            // thread.
            TempGroupedEntity = ((IFeedFolderEditGetService)ApplicationService.Entity.FeedFolder).GetGroupedEntity(rowIds, isParent);
            return TempGroupedEntity;
        }
        #endregion
    }
}
