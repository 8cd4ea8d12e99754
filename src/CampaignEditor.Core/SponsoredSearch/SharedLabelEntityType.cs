/*
 * Describes the shared-label entity as metadata. The constructor hands its identity and table to
 * the EntityType base, then builds one EntityPropertyInfo for each of the fifteen LabelEntities
 * columns it uses and publishes them as a read-only Properties list. Each descriptor is also kept
 * in its own typed get-only property, so callers can reach a column directly instead of searching
 * the list. Only once the list exists are the primary-key and entity-id descriptors picked out of
 * it, so those two lookups depend on the list being complete first.
 */
using System;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Adds nothing to EntityType beyond fixing this entity's column descriptors and narrowing
    /// Table to its concrete type; every other piece of state comes through the base constructor
    /// arguments.
    /// </summary>
    public class SharedLabelEntityType :
        EntityType
    {
        /// <summary>
        /// Hides the base Table with a typed view, so callers get a LabelEntitiesTableInfo without
        /// casting. Because it uses new rather than override, code that holds the object as
        /// EntityType still sees the base property and its base type.
        /// </summary>
        public new LabelEntitiesTableInfo Table
        {
            // The explicit cast throws InvalidCastException if the constructor was given some
            // other kind of TableInfo. The constructor never checks this, so a wrong table only
            // shows up on the first read of this property.
            get { return (LabelEntitiesTableInfo) base.Table; }
        }


        /// <summary>
        /// Bound to LabelEntities.id. Its typed value argument is 0L where the nullable and string
        /// descriptors pass null, since a long cannot hold null.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }
        /// <summary>
        /// Follows the same argument pattern as Id, apart from its code, name and column.
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; }
        /// <summary>
        /// Unlike the other fourteen descriptors, which pass false as their fifth constructor
        /// argument, this one passes true. Keep that difference in mind when copying an entry to
        /// add a new column.
        /// </summary>
        public EntityPropertyInfo<long> LabelId { get; }
        /// <summary>
        /// The name, colour and description descriptors use a longer constructor form with five
        /// trailing arguments (null, 0, false, false, true). The other string columns,
        /// ReflectedDate and DlDate, leave those arguments out.
        /// </summary>
        public EntityPropertyInfo<string> LabelName { get; }
        /// <summary>
        /// The colour is held as a plain string, and nothing in this class checks its format.
        /// </summary>
        public EntityPropertyInfo<string> LabelColor { get; }
        public EntityPropertyInfo<string> LabelDescription { get; }
        /// <summary>
        /// The four Labeled* properties are nullable.
        /// Each can hold a reference to the labelled campaign, ad group, ad or criterion, and can
        /// be left empty when the label is not attached at that level.
        /// </summary>
        public EntityPropertyInfo<int?> LabeledCampaign { get; }
        /// <summary>
        /// Like LabeledCampaign, this is typed int?, while Id and AccountId are long. A referenced
        /// value therefore has to fit in the 32-bit range to be held by this descriptor.
        /// </summary>
        public EntityPropertyInfo<int?> LabeledAdGroup { get; }
        public EntityPropertyInfo<int?> LabeledAdGroupAd { get; }
        public EntityPropertyInfo<int?> LabeledAdGroupCriterion { get; }
        /// <summary>
        /// Shape and Status are nullable enums declared with DataType.Number. The enum type is
        /// known only from the typeof argument, and null stands for a missing value.
        /// </summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }
        public EntityPropertyInfo<EntityStatus?> Status { get; }
        /// <summary>
        /// ReflectedDate and DlDate carry their values as strings with DataType.String, so nothing
        /// in this class parses or validates them as dates.
        /// </summary>
        public EntityPropertyInfo<string> ReflectedDate { get; }
        public EntityPropertyInfo<string> DlDate { get; }
        /// <summary>
        /// This is the only descriptor whose display-name function returns an empty string instead
        /// of an EntityPropertyNames entry. Anything that reads its display name gets empty text.
        /// </summary>
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }

        /// <summary>
        /// Internal, so only code in this assembly can create the type. All eight arguments go
        /// unchanged to EntityType, and the base constructor runs before this body. That ordering
        /// means base.Table is already set by the time the descriptors, or the typed Table
        /// property, need it.
        /// </summary>
        internal SharedLabelEntityType(
            int id,
            EntityTypeCode code,
            string text,
            string displayText,
            int sortValue,
            TableInfo table,
            bool isEditable,
            Func<string> getDisplayName
        )
            : base(
                id,
                code,
                text,
                displayText,
                sortValue,
                table,
                isEditable,
                getDisplayName
            )
        {
            // Each array element both builds a descriptor and assigns it to the matching get-only
            // property, which C# allows inside a constructor. The array order becomes the order of
            // Properties. Every descriptor receives this as its owner and a column from the shared
            // TableInfos.Instance.LabelEntities. The display names are lambdas, so
            // EntityPropertyNames is read when a name is asked for, not when this constructor
            // runs.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[]
            {
                Id = new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_Id,
                    DataType.Number,
                    typeof (long),
                    false,
                    0,
                    "Id",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_Id,
                    false,
                    false,
                    false,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.id,
                    Functions.None,
                    ""
                ),
                AccountId = new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_AccountId,
                    DataType.Number,
                    typeof (long),
                    false,
                    0,
                    "AccountId",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_AccountId,
                    false,
                    false,
                    false,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.accountId,
                    Functions.None,
                    ""
                ),
                LabelId = new EntityPropertyInfo<long>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_LabelId,
                    DataType.Number,
                    typeof (long),
                    true,
                    0,
                    "LabelId",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_LabelId,
                    false,
                    false,
                    false,
                    false,
                    0L,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.labelId,
                    Functions.None,
                    ""
                ),
                LabelName = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_LabelName,
                    DataType.String,
                    typeof (string),
                    false,
                    0,
                    "LabelName",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_LabelName,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.labelName,
                    Functions.None,
                    "",
                    null,
                    0,
                    false,
                    false,
                    true
                    ),
                LabelColor = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_LabelColor,
                    DataType.String,
                    typeof (string),
                    false,
                    0,
                    "LabelColor",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_LabelColor,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.labelColor,
                    Functions.None,
                    "",
                    null,
                    0,
                    false,
                    false,
                    true
                ),
                LabelDescription = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_LabelDescription,
                    DataType.String,
                    typeof (string),
                    false,
                    0,
                    "LabelDescription",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_LabelDescription,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.labelDescription,
                    Functions.None,
                    "",
                    null,
                    0,
                    false,
                    false,
                    true
                    ),
                LabeledCampaign = new EntityPropertyInfo<int?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_LabeledCampaign,
                    DataType.Number,
                    typeof (int?),
                    false,
                    0,
                    "LabeledCampaign",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_LabeledCampaign,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.labeledCampaign,
                    Functions.None,
                    ""
                ),
                LabeledAdGroup = new EntityPropertyInfo<int?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_LabeledAdGroup,
                    DataType.Number,
                    typeof (int?),
                    false,
                    0,
                    "LabeledAdGroup",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_LabeledAdGroup,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.labeledAdGroup,
                    Functions.None,
                    ""
                ),
                LabeledAdGroupAd = new EntityPropertyInfo<int?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_LabeledAdGroupAd,
                    DataType.Number,
                    typeof (int?),
                    false,
                    0,
                    "LabeledAdGroupAd",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_LabeledAdGroupAd,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.labeledAdGroupAd,
                    Functions.None,
                    ""
                ),
                LabeledAdGroupCriterion = new EntityPropertyInfo<int?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_LabeledAdGroupCriterion,
                    DataType.Number,
                    typeof (int?),
                    false,
                    0,
                    "LabeledAdGroupCriterion",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_LabeledAdGroupCriterion,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.labeledAdGroupCriterion,
                    Functions.None,
                    ""
                ),
                Shape = new EntityPropertyInfo<EntityShape?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_Shape,
                    DataType.Number,
                    typeof (EntityShape?),
                    false,
                    0,
                    "Shape",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_Shape,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.shape,
                    Functions.None,
                    ""
                ),
                Status = new EntityPropertyInfo<EntityStatus?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_Status,
                    DataType.Number,
                    typeof (EntityStatus?),
                    false,
                    0,
                    "Status",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_Status,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.status,
                    Functions.None,
                    ""
                ),
                ReflectedDate = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_ReflectedDate,
                    DataType.String,
                    typeof (string),
                    false,
                    0,
                    "ReflectedDate",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_ReflectedDate,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.reflectedDate,
                    Functions.None,
                    ""
                ),
                DlDate = new EntityPropertyInfo<string>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_DlDate,
                    DataType.String,
                    typeof (string),
                    false,
                    0,
                    "DlDate",
                    () => EntityPropertyNames.SponsoredSearch_SharedLabel_DlDate,
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.dlDate,
                    Functions.None,
                    ""
                ),
                ErrorBit = new EntityPropertyInfo<ErrorBit?>(
                    this,
                    EntityPropertyCode.SponsoredSearch_SharedLabel_ErrorBit,
                    DataType.Number,
                    typeof (ErrorBit?),
                    false,
                    0,
                    "ErrorBit",
                    () => { return ""; },
                    false,
                    false,
                    false,
                    false,
                    null,
                    true,
                    true,
                    TableInfos.Instance.LabelEntities.errorBit,
                    Functions.None,
                    ""
                ),
            });

            // Single throws InvalidOperationException unless exactly one descriptor reports
            // IsPrimaryKey. Adding a second key column, or removing the flag from every entry,
            // makes construction fail. This line reads Properties, so it must stay after the list
            // is assigned.
            Pk =
                Properties.Single(p => p.IsPrimaryKey);
            // The same rule applies to IsEntityId: exactly one descriptor must report it, or
            // construction throws. It may be the same descriptor that was chosen as Pk, because
            // nothing here requires the two to differ.
            EntityId =
                Properties.Single(p => p.IsEntityId);
        }
    }
}
