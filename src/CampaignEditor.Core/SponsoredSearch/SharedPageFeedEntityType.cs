/*
 * Describes the shared page feed entity as table-backed metadata. The constructor passes its
 * settings to EntityType, then builds one typed EntityPropertyInfo descriptor for each column of
 * TableInfos.Instance.PageFeedEntities and stores each in its own get-only property. It wraps the
 * descriptors in a read-only code/name list and picks the primary-key and entity-id descriptors
 * from that list. The list must exist before either lookup runs. The Table property returns the
 * base table as the page-feed table type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data;
using CampaignEditor.Resources;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Entity type whose twenty column descriptors are reachable both by name, through the typed
    /// properties, and as a group, through Properties.
    /// </summary>
    public class SharedPageFeedEntityType : EntityType
    {
        /// <summary>
        /// Runs the base constructor first with every argument, so the base holds the table that
        /// Table reads back. The descriptors built below bind their columns to the
        /// TableInfos.Instance.PageFeedEntities singleton, not to the table argument.
        /// </summary>
        internal SharedPageFeedEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each element is an assignment expression, so the descriptor is stored in the
            // matching get-only property and is also the array element, both referring to one
            // object. Elements are evaluated in order, Id first and ErrorColumnInfo last. Long
            // entries pass 0L as the default-value argument, while string, count and enum entries
            // pass null. Six entries (ApprovedWithReviewCount, ReviewCount, PreDisapprovedCount,
            // PostDisapprovedCount, ErrorBit, ErrorColumnInfo) return string.Empty as their
            // display name and omit the six trailing arguments.
            var properties = new EntityPropertyInfo[]
            {
                Id = new EntityPropertyInfo<long>(this,
                    EntityPropertyCode.SponsoredSearch_SharedPageFeed_Id,
                    DataType.LongInteger,
                    typeof(long),
                    false,
                    0,
                    "Id",
                    () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_Id,
                    false,
                    false,
                    false,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.PageFeedEntities.id,
                    Functions.None,
                    ""),
                AccountId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_AccountId, DataType.LongInteger, typeof(long), false, 0, "AccountId", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_AccountId, false, false, false, false, 0L, true, true, TableInfos.Instance.PageFeedEntities.accountId, Functions.None, ""),
                PageFeedId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_PageFeedId, DataType.LongInteger, typeof(long), true, 0, "PageFeedId", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_PageFeedId, false, false, false, false, 0L, true, true, TableInfos.Instance.PageFeedEntities.pageFeedId, Functions.None, ""),
                PageFeedName = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_PageFeedName, DataType.String, typeof(string), false, 0, "PageFeedName", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_PageFeedName, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.pageFeedName, Functions.None, "",null,NormalizationRules.None,false,true,true,false),
                RepresentativeUrl = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_RepresentativeUrl, DataType.String, typeof(string), false, 0, "RepresentativeUrl", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_RepresentativeUrl, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.representativeUrl, Functions.None, "",null,NormalizationRules.None,false,true,true,false),
                EntityCount = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_EntityCount, DataType.LongInteger, typeof(int?), false, 0, "EntityCount", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_EntityCount, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.entityCount, Functions.None, "",null,NormalizationRules.None,true,true,true,false),
                ApprovedCount = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_ApprovedCount, DataType.LongInteger, typeof(int?), false, 0, "ApprovedCount", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_ApprovedCount, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.approvedCount, Functions.None, "",null,NormalizationRules.None,true,true,true,false),
                PendingCount = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_PendingCount, DataType.LongInteger, typeof(int?), false, 0, "PendingCount", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_PendingCount, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.pendingCount, Functions.None, "",null,NormalizationRules.None,true,true,true,false),
                ApprovedWithReviewCount = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_ApprovedWithReviewCount, DataType.LongInteger, typeof(int?), false, 0, "ApprovedWithReviewCount", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.approvedWithReviewCount, Functions.None, ""),
                ReviewCount = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_ReviewCount, DataType.LongInteger, typeof(int?), false, 0, "ReviewCount", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.reviewCount, Functions.None, ""),
                DisapprovedCount = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_DisapprovedCount, DataType.LongInteger, typeof(int?), false, 0, "DisapprovedCount", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_DisapprovedCount, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.disapprovedCount, Functions.None, "",null,NormalizationRules.None,true,true,true,false),
                PreDisapprovedCount = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_PreDisapprovedCount, DataType.LongInteger, typeof(int?), false, 0, "PreDisapprovedCount", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.preDisapprovedCount, Functions.None, ""),
                PostDisapprovedCount = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_PostDisapprovedCount, DataType.LongInteger, typeof(int?), false, 0, "PostDisapprovedCount", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.postDisapprovedCount, Functions.None, ""),
                PageFeedTrackId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_PageFeedTrackId, DataType.LongInteger, typeof(long), false, 0, "PageFeedTrackId", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_PageFeedTrackId, false, false, false, false, 0L, true, true, TableInfos.Instance.PageFeedEntities.pageFeedTrackId, Functions.None, ""),
                DlDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_DlDate, DataType.String, typeof(string), false, 0, "DlDate", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_DlDate, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.dlDate, Functions.None, ""),
                Shape = new EntityPropertyInfo<EntityShape?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_Shape, DataType.LongInteger, typeof(EntityShape?), false, 0, "Shape", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_Shape, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.shape, Functions.None, ""),
                Status = new EntityPropertyInfo<EntityStatus?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_Status, DataType.LongInteger, typeof(EntityStatus?), false, 0, "Status", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_Status, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.status, Functions.None, ""),
                ReflectedDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_ReflectedDate, DataType.String, typeof(string), false, 0, "ReflectedDate", () => EntityPropertyNames.SponsoredSearch_SharedPageFeed_ReflectedDate, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.reflectedDate, Functions.None, ""),
                ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_ErrorBit, DataType.LongInteger, typeof(ErrorBit?), false, 0, "ErrorBit", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.errorBit, Functions.None, ""),
                ErrorColumnInfo = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_SharedPageFeed_ErrorColumnInfo, DataType.LongInteger, typeof(int?), false, 0, "ErrorColumnInfo", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.PageFeedEntities.errorColumnInfo, Functions.None, "")
            };
            // Set only after every descriptor exists. The two Single lookups below search this
            // list, so it has to be assigned before them.
            this.Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>((IEnumerable<EntityPropertyInfo>)properties);
            // Single throws InvalidOperationException when no descriptor, or more than one,
            // reports IsPrimaryKey. Adding or changing a descriptor must keep exactly one so
            // flagged, or construction fails.
            this.Pk = this.Properties.Single((Func<EntityPropertyInfo, bool>)(p => p.IsPrimaryKey));
            // Same exactly-one rule as for Pk, applied to IsEntityId. The two lookups are
            // independent, so Pk and EntityId may turn out to be the same descriptor.
            this.EntityId = this.Properties.Single((Func<EntityPropertyInfo, bool>)(p => p.IsEntityId));
        }

        /// <summary>
        /// Get-only auto-properties are assignable only inside the constructor, so each one is set
        /// once in the array initializer. Each stays null until its element is evaluated, which
        /// includes the whole time the base constructor runs.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }
        public EntityPropertyInfo<long> AccountId { get; }
        /// <summary>
        /// PageFeedId is the only descriptor whose fifth constructor argument is true. The other
        /// nineteen pass false there.
        /// </summary>
        public EntityPropertyInfo<long> PageFeedId { get; }
        public EntityPropertyInfo<string> PageFeedName { get; }
        public EntityPropertyInfo<string> RepresentativeUrl { get; }
        /// <summary>
        /// EntityCount, ApprovedCount, PendingCount and DisapprovedCount end their arguments with
        /// true, true, true, false. PageFeedName and RepresentativeUrl end with false, true, true,
        /// false. Those are the only six entries that pass the trailing arguments.
        /// </summary>
        public EntityPropertyInfo<int?> EntityCount { get; }
        public EntityPropertyInfo<int?> ApprovedCount { get; }
        public EntityPropertyInfo<int?> PendingCount { get; }
        /// <summary>
        /// Like the other count descriptors, this one pairs DataType.LongInteger with a CLR type of
        /// int?, so the declared data type and the value type differ in width.
        /// </summary>
        public EntityPropertyInfo<int?> ApprovedWithReviewCount { get; }
        public EntityPropertyInfo<int?> ReviewCount { get; }
        public EntityPropertyInfo<int?> DisapprovedCount { get; }
        public EntityPropertyInfo<int?> PreDisapprovedCount { get; }
        public EntityPropertyInfo<int?> PostDisapprovedCount { get; }
        public EntityPropertyInfo<long> PageFeedTrackId { get; }
        public EntityPropertyInfo<string> DlDate { get; }
        /// <summary>
        /// Shape and Status also use DataType.LongInteger, with a nullable enum as the value type
        /// and null as the default.
        /// </summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }
        public EntityPropertyInfo<EntityStatus?> Status { get; }
        public EntityPropertyInfo<string> ReflectedDate { get; }
        /// <summary>
        /// The property has the same name as its enum type. In the type argument ErrorBit?, the
        /// name resolves to the type, while in member access it resolves to this property.
        /// </summary>
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }
        public EntityPropertyInfo<int?> ErrorColumnInfo { get; }

        /// <summary>
        /// The new modifier hides the base Table rather than overriding it, so callers holding an
        /// EntityType reference get the untyped base property. The cast throws InvalidCastException
        /// if the constructor received a table that is not a PageFeedEntitiesTableInfo.
        /// </summary>
        public new PageFeedEntitiesTableInfo Table => (PageFeedEntitiesTableInfo)base.Table;
    }
}
