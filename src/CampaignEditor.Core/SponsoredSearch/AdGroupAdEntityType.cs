/*
 * Builds the column metadata for the sponsored-search ad entity. The constructor creates one
 * EntityPropertyInfo per column and binds it to a column of a TableInfos table. It stores each
 * entry in a get-only typed property and also collects it into an array. That array becomes the
 * read-only Properties list, from which the primary-key and entity-id entries are then picked, so
 * Properties must be filled before Pk and EntityId are looked up. Most entries point at
 * AdGroupAdEntities columns, but a few read the campaign, ad-group or label tables. Callers reach
 * an entry either through its typed property or by walking Properties in array order.
 */
using System;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Metadata for the search-ad entity: one EntityPropertyInfo per column, exposed both as typed
    /// properties and as the ordered Properties list.
    /// </summary>
    public class AdGroupAdEntityType : EntityType
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the type; all arguments go straight
        /// to the base EntityType before any property metadata is built.
        /// </summary>
        internal AdGroupAdEntityType(
            int id,
            EntityTypeCode code,
            string text,
            string displayText,
            int sortValue,
            TableInfo table,
            bool isEditable,
            Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each element assigns a get-only auto-property and yields the same instance into the
            // array. The property and the list entry are therefore one object, and the array order
            // becomes the order of Properties.
            var properties = new EntityPropertyInfo[]
            {
                Id = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Id, DataType.LongInteger, typeof(long), false,
                    0, "Id", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Id, false, false, true, false, default(long), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.id),
                AccountId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_AccountId, DataType.LongInteger, typeof(long), false,
                    0, "AccountId", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_AccountId, true, false, false, false, default(long), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.accountId),
                CampaignId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_CampaignId, DataType.LongInteger, typeof(long), false,
                    0, "CampaignId", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_CampaignId, false, false, false, false, default(long), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.campaignId),
                CampaignName = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_CampaignName, DataType.LongInteger, typeof(string), false,
                    0, "CampaignName", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_CampaignName, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.CampaignEntities.campaignName, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, true, true, true, false),
                AdGroupId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_AdGroupId, DataType.LongInteger, typeof(long), false,
                    0, "AdGroupId", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_AdGroupId, false, false, false, false, default(long), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.adGroupId),
                AdGroupName = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_AdGroupName, DataType.LongInteger, typeof(string), false,
                    0, "AdGroupName", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_AdGroupName, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupEntities.adGroupName, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, true, true, true, false),
                AdId = new EntityPropertyInfo<long>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_AdId, DataType.LongInteger, typeof(long), true,
                    0, "AdId", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_AdId, true, false, false, false, default(long), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.adId),
                AdTrackId = new EntityPropertyInfo<long?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_AdTrackId, DataType.LongInteger, typeof(long?), false,
                    0, "AdTrackId", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_AdTrackId, false, false, false, false, default(long?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.adTrackId),
                AdName = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_AdName, DataType.String, typeof(string), false,
                    0, "AdName", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_AdName, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.adName, Functions.None, "", default(PropertyUnit?), NormalizationRules.Symbol, false, false, true, false),
                UserStatus = new EntityPropertyInfo<UserStatus?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_UserStatus, DataType.LongInteger, typeof(UserStatus?), false,
                    0, "UserStatus", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_UserStatus, false, false, false, false, CampaignEditor.Code.SponsoredSearch.UserStatus.Active, true, true, 
                    TableInfos.Instance.AdGroupAdEntities.userStatus, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, false, false, true, false),
                ApprovalStatus = new EntityPropertyInfo<ApprovalStatus?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_ApprovalStatus, DataType.LongInteger, typeof(ApprovalStatus?), false,
                    0, "ApprovalStatus", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_ApprovalStatus, false, false, false, false, default(ApprovalStatus?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.approvalStatus),
                Type = new EntityPropertyInfo<AdType?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Type, DataType.LongInteger, typeof(AdType?), false,
                    0, "Type", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Type, false, false, false, false, default(AdType?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.type, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, true, true, true, false),
                Url = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Url, DataType.String, typeof(string), false,
                    0, "Url", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Url, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.url, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, false, true, true, false),
                DisplayUrl = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_DisplayUrl, DataType.String, typeof(string), false,
                    0, "DisplayUrl", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_DisplayUrl, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.displayUrl, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, false, true, true, false),
                Headline = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Headline, DataType.String, typeof(string), false,
                    0, "Headline", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Headline, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.headline, Functions.None, "", default(PropertyUnit?), NormalizationRules.Space, false, true, true, false),
                Description1 = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Description1, DataType.String, typeof(string), false,
                    0, "Description1", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Description1, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.description1, Functions.None, "", default(PropertyUnit?), NormalizationRules.Space, false, true, true, false),
                Description2 = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Description2, DataType.String, typeof(string), false,
                    0, "Description2", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Description2, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.description2, Functions.None, "", default(PropertyUnit?), NormalizationRules.Space, false, true, true, false),
                MarkupLanguages = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_MarkupLanguages, DataType.LongInteger, typeof(int?), false,
                    0, "MarkupLanguages", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_MarkupLanguages, false, false, false, false, default(int?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.markupLanguages),
                MobileCarriers = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_MobileCarriers, DataType.LongInteger, typeof(int?), false,
                    0, "MobileCarriers", () => string.Empty, false, false, false, false, default(int?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.mobileCarriers),
                DevicePreference = new EntityPropertyInfo<InputDevicePreference?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_DevicePreference, DataType.LongInteger, typeof(InputDevicePreference?), false,
                    0, "DevicePreference", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_DevicePreference, false, false, false, false, default(InputDevicePreference?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.devicePreference, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, false, true, true, false),
                DisapprovalReasonCodes = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_DisapprovalReasonCodes, DataType.String, typeof(string), false,
                    0, "DisapprovalReasonCodes", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_DisapprovalReasonCodes, true, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.disapprovalReasonCodes),
                DlDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_DlDate, DataType.String, typeof(string), false,
                    0, "DlDate", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_DlDate, false, false, true, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.dlDate),
                Shape = new EntityPropertyInfo<EntityShape?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Shape, DataType.LongInteger, typeof(EntityShape?), false,
                    0, "Shape", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Shape, false, false, true, false, default(EntityShape?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.shape),
                Status = new EntityPropertyInfo<EntityStatus?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Status, DataType.LongInteger, typeof(EntityStatus?), false,
                    0, "Status", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Status, false, false, true, false, default(EntityStatus?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.status),
                ReflectedDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_ReflectedDate, DataType.String, typeof(string), false,
                    0, "ReflectedDate", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_ReflectedDate, false, false, true, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.reflectedDate),
                AppStore = new EntityPropertyInfo<AppStore?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_AppStore, DataType.LongInteger, typeof(AppStore?), false,
                    0, "AppStore", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_AppStore, false, false, false, false, default(AppStore?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.appStore, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, true, true, true, false),
                AppId = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_AppId, DataType.String, typeof(string), false,
                    0, "AppId", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_AppId, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.appId, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, true, true, true, false),
                DeleteFlag = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_DeleteFlag, DataType.LongInteger, typeof(int?), false,
                    0, "DeleteFlag", () => string.Empty, false, false, true, false, default(int?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.deleteFlag),
                ErrorColumnInfo = new EntityPropertyInfo<int?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_ErrorColumnInfo, DataType.LongInteger, typeof(int?), false,
                    0, "ErrorColumnInfo", () => string.Empty, false, false, true, false, default(int?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.errorColumnInfo),
                ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_ErrorBit, DataType.LongInteger, typeof(ErrorBit?), false,
                    0, "ErrorBit", () => string.Empty, false, false, true, false, default(ErrorBit?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.errorBit),
                
                AdvancedUrl = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_AdvancedUrl, DataType.String, typeof(string), false,
                    0, "AdvancedUrl", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_AdvancedUrl, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.advancedUrl, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, false, true, true, false),
                AdvancedMobileUrl = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_AdvancedMobileUrl, DataType.String, typeof(string), false,
                    0, "AdvancedMobileUrl", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_AdvancedMobileUrl, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.advancedMobileUrl, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, false, true, true, false),
                TrackingUrl = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_TrackingUrl, DataType.String, typeof(string), false,
                    0, "TrackingUrl", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_TrackingUrl, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.trackingUrl, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, false, true, true, false),
                CustomParameters = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_CustomParameters, DataType.String, typeof(string), false,
                    0, "CustomParameters", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_CustomParameters, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.customParameters, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, false, true, true, false),
                Advanced = new EntityPropertyInfo<AdGroupAd_Advanced?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Advanced, DataType.LongInteger, typeof(AdGroupAd_Advanced?), false,
                    0, "Advanced", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Advanced, false, false, false, false, default(AdGroupAd_Advanced?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.advanced),
                
                CampaignTrackId = new EntityPropertyInfo<long?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_CampaignTrackId, DataType.LongInteger, typeof(long?), false,
                    0, "CampaignTrackId", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_CampaignTrackId, false, false, false, false, default(long?), true, true, 
                    TableInfos.Instance.CampaignEntities.campaignTrackId),

                AdGroupTrackId = new EntityPropertyInfo<long?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_AdGroupTrackId, DataType.LongInteger, typeof(long?), false,
                    0, "AdGroupTrackId", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_AdGroupTrackId, false, false, false, false, default(long?), true, true, 
                    TableInfos.Instance.AdGroupEntities.adGroupTrackId),


                Headline1 = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Headline1, DataType.String, typeof(string), false,
                    0, "Headline1", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Headline1, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.headline1, Functions.None, "", default(PropertyUnit?), NormalizationRules.Space, false, true, true, false),
                Headline2 = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Headline2, DataType.String, typeof(string), false,
                    0, "Headline2", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Headline2, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.headline2, Functions.None, "", default(PropertyUnit?), NormalizationRules.Space, false, true, true, false),
                Description = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Description, DataType.String, typeof(string), false,
                    0, "Description", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Description, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.description, Functions.None, "", default(PropertyUnit?), NormalizationRules.Space, false, true, true, false),
                Path1 = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Path1, DataType.String, typeof(string), false,
                    0, "Path1", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Path1, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.path1, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, false, true, true, false),
                Path2 = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_Path2, DataType.String, typeof(string), false,
                    0, "Path2", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_Path2, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.path2, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, false, true, true, false),
                LabelName = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_LabelName, DataType.LongInteger, typeof(string), false,
                    0, "LabelName", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_LabelName, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.LabelEntities.labelName, Functions.None, "", default(PropertyUnit?), NormalizationRules.None, false, false, true, false),

                TrademarkStatus = new EntityPropertyInfo<LocalTrademarkStatus?>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_TrademarkStatus, DataType.LongInteger, typeof(LocalTrademarkStatus?), false,
                    0, "TrademarkStatus", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_TrademarkStatus, false, false, false, false, default(LocalTrademarkStatus?), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.trademarkStatus),
                InvalidedTrademarks = new EntityPropertyInfo<string>(this, EntityPropertyCode.SponsoredSearch_AdGroupAd_InvalidedTrademarks, DataType.String, typeof(string), false,
                    0, "InvalidedTrademarks", () => Resources.EntityPropertyNames.SponsoredSearch_AdGroupAd_InvalidedTrademarks, false, false, false, false, default(string), true, true, 
                    TableInfos.Instance.AdGroupAdEntities.invalidedTrademarks),
            };
            // Wraps the array once the constructor has finished. Every typed property above is set
            // by this point, so the list and the typed properties hold the same instances.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(properties);

            // Single throws InvalidOperationException unless exactly one property reports
            // IsPrimaryKey. Adding a second key entry, or clearing the current one, makes
            // construction of this type fail.
            Pk = Properties.Single(p => p.IsPrimaryKey);

            // Same rule as for the key: exactly one property may report IsEntityId, otherwise
            // Single throws while the type is being constructed.
            EntityId = Properties.Single(p => p.IsEntityId);
        }

        /// <summary>
        /// Hides the base Table with the concrete table type. The cast throws InvalidCastException
        /// if the table passed to the constructor is any other TableInfo.
        /// </summary>
        public new AdGroupAdEntitiesTableInfo Table => (AdGroupAdEntitiesTableInfo) base.Table;

        /// <summary>
        /// All typed properties are get-only and assigned only inside the constructor's array
        /// initializer, so they never change after construction.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }
        /// <summary>
        /// AccountId is a non-nullable long whose default is 0. It is one of three entries, with
        /// AdId and DisapprovalReasonCodes, that pass true as the first boolean after the
        /// display-name lambda. Every other entry passes false there.
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; }
        /// <summary>
        /// CampaignId reads the ad table's own campaignId column, whereas CampaignName and
        /// CampaignTrackId, the other campaign-related entries, read CampaignEntities columns.
        /// Because it is EntityPropertyInfo&lt;long&gt; rather than long?, its default is 0, not
        /// null.
        /// </summary>
        public EntityPropertyInfo<long> CampaignId { get; }
        /// <summary>
        /// CampaignName reads a column of the campaign table, not of the ad table, so its value
        /// depends on that table being joined or loaded for the ad.
        /// </summary>
        public EntityPropertyInfo<string> CampaignName { get; }
        /// <summary>
        /// AdGroupId reads the ad table's adGroupId column, while AdGroupName and AdGroupTrackId
        /// read AdGroupEntities. Like CampaignId it is a non-nullable long, so its default is 0.
        /// </summary>
        public EntityPropertyInfo<long> AdGroupId { get; }
        /// <summary>
        /// Like CampaignName, this reads the ad-group table's name column rather than a column of
        /// the ad itself.
        /// </summary>
        public EntityPropertyInfo<string> AdGroupName { get; }
        /// <summary>
        /// AdId is the only entry that passes true as the boolean right after its typeof argument;
        /// all others pass false. It also shares the true flag after the display-name lambda with
        /// AccountId and DisapprovalReasonCodes. The constructor demands exactly one IsPrimaryKey
        /// entry and exactly one IsEntityId entry, so check EntityPropertyInfo before copying
        /// AdId's or Id's flag pattern to a new entry.
        /// </summary>
        public EntityPropertyInfo<long> AdId { get; }
        /// <summary>
        /// AdTrackId is typed long?, so its default is null. In contrast, Id, AccountId,
        /// CampaignId, AdGroupId and AdId use default(long), which is 0. It passes nothing after
        /// its column argument, so the later settings take whatever EntityPropertyInfo supplies
        /// when they are omitted.
        /// </summary>
        public EntityPropertyInfo<long?> AdTrackId { get; }
        /// <summary>
        /// AdName is the only entry normalized with NormalizationRules.Symbol. The headline and
        /// description texts use Space, and the remaining entries use None or pass no rule at all.
        /// Its last four booleans are false, false, true, false, the same tail as UserStatus and
        /// LabelName.
        /// </summary>
        public EntityPropertyInfo<string> AdName { get; }
        /// <summary>
        /// UserStatus is the only entry whose default is a concrete value, UserStatus.Active,
        /// rather than default(T), so its default is Active instead of null. The constructor spells
        /// the enum out as CampaignEditor.Code.SponsoredSearch.UserStatus.Active because, inside
        /// this class, the simple name UserStatus in an expression binds to this property. That
        /// property is an EntityPropertyInfo&lt;UserStatus?&gt; and has no Active member.
        /// </summary>
        public EntityPropertyInfo<UserStatus?> UserStatus { get; }
        /// <summary>
        /// ApprovalStatus shares its name with its enum type. In typeof and in generic arguments
        /// the name still resolves to the type, but in expressions within this class it means this
        /// property, as with UserStatus. It defaults to null and takes the short argument list with
        /// no normalization rule.
        /// </summary>
        public EntityPropertyInfo<ApprovalStatus?> ApprovalStatus { get; }
        /// <summary>
        /// Type passes true, true, true, false as its trailing booleans, the same tail as
        /// CampaignName, AdGroupName, AppStore and AppId. Inside this class, the simple name Type
        /// used in an expression refers to this property, not to System.Type.
        /// </summary>
        public EntityPropertyInfo<AdType?> Type { get; }
        /// <summary>
        /// Url shares the trailing booleans false, true, true, false with several other entries:
        /// DisplayUrl, DevicePreference, every headline and description entry, the advanced and
        /// tracking URL entries, CustomParameters, Path1 and Path2. It is a plain string with
        /// NormalizationRules.None and a null default.
        /// </summary>
        public EntityPropertyInfo<string> Url { get; }
        /// <summary>
        /// DisplayUrl's arguments match Url's in every position except its code, name, display-name
        /// resource and column.
        /// </summary>
        public EntityPropertyInfo<string> DisplayUrl { get; }
        /// <summary>
        /// Headline, Description1 and Description2 all pass NormalizationRules.Space. What that
        /// rule does to the text is decided by the code that applies NormalizationRules, not by
        /// this entry.
        /// </summary>
        public EntityPropertyInfo<string> Headline { get; }
        /// <summary>
        /// Description1 and Description2 differ only in code, name, resource and column. Both are
        /// nullable strings that default to null.
        /// </summary>
        public EntityPropertyInfo<string> Description1 { get; }
        /// <summary>
        /// Description2 closes the first group of ad-text entries. Headline1, Headline2 and
        /// Description, further down, are separate entries with their own columns rather than
        /// aliases of Headline, Description1 and Description2.
        /// </summary>
        public EntityPropertyInfo<string> Description2 { get; }
        /// <summary>
        /// MarkupLanguages is an int? that defaults to null and passes nothing after its column.
        /// Unlike MobileCarriers just below, it reads its display name from a resource.
        /// </summary>
        public EntityPropertyInfo<int?> MarkupLanguages { get; }
        /// <summary>
        /// MobileCarriers is one of four entries, with DeleteFlag, ErrorColumnInfo and ErrorBit,
        /// whose display-name lambda returns string.Empty instead of reading
        /// Resources.EntityPropertyNames. As a result it has no localized label.
        /// </summary>
        public EntityPropertyInfo<int?> MobileCarriers { get; }
        /// <summary>
        /// DevicePreference is typed InputDevicePreference?. Unlike the other nullable enum entries
        /// ApprovalStatus, Shape and Status, it passes the full argument list, ending in false,
        /// true, true, false.
        /// </summary>
        public EntityPropertyInfo<InputDevicePreference?> DevicePreference { get; }
        /// <summary>
        /// DisapprovalReasonCodes is held as a single string value rather than as a collection. It
        /// shares the true flag after the display-name lambda with AccountId and AdId.
        /// </summary>
        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }
        /// <summary>
        /// DlDate and ReflectedDate are strings, not DateTime, so any date parsing or comparison
        /// happens outside this metadata. DlDate passes true as the third boolean after the
        /// display-name lambda. Only Id, Shape, Status, ReflectedDate, DeleteFlag, ErrorColumnInfo
        /// and ErrorBit do the same, which makes eight entries in all.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; }
        /// <summary>
        /// Shape is typed EntityShape? and defaults to null. Like Status, it takes the short
        /// argument list that ends at its column.
        /// </summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }
        /// <summary>
        /// Status, UserStatus and ApprovalStatus are three separate entries, each with its own
        /// enum, code and column. Of the three, only UserStatus has a non-null default.
        /// </summary>
        public EntityPropertyInfo<EntityStatus?> Status { get; }
        /// <summary>
        /// ReflectedDate is configured the same as DlDate apart from its code, name, resource and
        /// column, including the true third boolean after the display-name lambda.
        /// </summary>
        public EntityPropertyInfo<string> ReflectedDate { get; }
        /// <summary>
        /// AppStore shares the trailing booleans true, true, true, false with Type, CampaignName,
        /// AdGroupName and AppId. As with UserStatus, inside this class the name AppStore in an
        /// expression means this property, not the enum.
        /// </summary>
        public EntityPropertyInfo<AppStore?> AppStore { get; }
        /// <summary>
        /// AppId is a string, unlike the numeric Id, AccountId and AdId entries. It passes
        /// NormalizationRules.None and defaults to null.
        /// </summary>
        public EntityPropertyInfo<string> AppId { get; }
        /// <summary>
        /// DeleteFlag, ErrorColumnInfo and ErrorBit sit together just before the advanced URL
        /// entries. They share two traits: a display-name lambda that returns string.Empty, and
        /// true as the third boolean after that lambda.
        /// </summary>
        public EntityPropertyInfo<int?> DeleteFlag { get; }
        /// <summary>
        /// ErrorColumnInfo is an int? that defaults to null. Like ErrorBit and DeleteFlag, it has
        /// an empty display name and takes the short argument list.
        /// </summary>
        public EntityPropertyInfo<int?> ErrorColumnInfo { get; }
        /// <summary>
        /// ErrorBit is typed ErrorBit?, so it shares its name with its enum. In typeof and generic
        /// arguments the name is the type, while in expressions within this class it is the
        /// property. Its default is null, not the enum's zero value.
        /// </summary>
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }

        /// <summary>
        /// AdvancedUrl through Advanced are placed after ErrorBit in the array, so they also follow
        /// ErrorBit in Properties.
        /// </summary>
        public EntityPropertyInfo<string> AdvancedUrl { get; }
        /// <summary>
        /// AdvancedMobileUrl's arguments match AdvancedUrl's apart from code, name, resource and
        /// column. Both are plain strings with NormalizationRules.None and the false, true, true,
        /// false tail.
        /// </summary>
        public EntityPropertyInfo<string> AdvancedMobileUrl { get; }
        /// <summary>
        /// TrackingUrl follows the same argument pattern as Url and the advanced URL entries, with
        /// NormalizationRules.None and a null default.
        /// </summary>
        public EntityPropertyInfo<string> TrackingUrl { get; }
        /// <summary>
        /// CustomParameters is held as a single string, so any structure inside the value is
        /// invisible to this metadata. It takes the same full argument list as the URL entries.
        /// </summary>
        public EntityPropertyInfo<string> CustomParameters { get; }
        /// <summary>
        /// Advanced is typed AdGroupAd_Advanced? and takes the short argument list. Its default is
        /// null rather than the enum's zero value.
        /// </summary>
        public EntityPropertyInfo<AdGroupAd_Advanced?> Advanced { get; }
        /// <summary>
        /// CampaignTrackId and AdGroupTrackId read the campaign and ad-group tables, not
        /// AdGroupAdEntities.
        /// </summary>
        public EntityPropertyInfo<long?> CampaignTrackId { get; }
        /// <summary>
        /// AdGroupTrackId, like AdTrackId and CampaignTrackId, is a long? that defaults to null. In
        /// contrast, AdGroupId is a non-nullable long defaulting to 0.
        /// </summary>
        public EntityPropertyInfo<long?> AdGroupTrackId { get; }
        /// <summary>
        /// Headline1, Headline2 and Description share NormalizationRules.Space with Headline,
        /// Description1 and Description2. Path1 and Path2 use no normalization.
        /// </summary>
        public EntityPropertyInfo<string> Headline1 { get; }
        /// <summary>
        /// Headline2 mirrors Headline1 in every argument except code, name, resource and column.
        /// </summary>
        public EntityPropertyInfo<string> Headline2 { get; }
        /// <summary>
        /// Description is a separate entry from Description1 and Description2 and reads its own
        /// description column of the ad table.
        /// </summary>
        public EntityPropertyInfo<string> Description { get; }
        /// <summary>
        /// Path1 shares the trailing false, true, true, false with the headline and description
        /// entries. Only the normalization rule sets the two groups apart.
        /// </summary>
        public EntityPropertyInfo<string> Path1 { get; }
        /// <summary>
        /// Path2 matches Path1 apart from code, name, resource and column. The LabelName entry
        /// below it reads LabelEntities.labelName, so, like CampaignName, its value comes from a
        /// table other than the ad table.
        /// </summary>
        public EntityPropertyInfo<string> Path2{ get; }

        //Label Management
        public EntityPropertyInfo<string> LabelName { get; }

        // Compliance Information.
        public EntityPropertyInfo<LocalTrademarkStatus?> TrademarkStatus { get; }
        /// <summary>
        /// InvalidedTrademarks is a plain string read from the ad table, placed next to
        /// TrademarkStatus, which is a LocalTrademarkStatus?. Both take the short argument list and
        /// default to null. As the last array element, InvalidedTrademarks is also the last item of
        /// Properties.
        /// </summary>
        public EntityPropertyInfo<string> InvalidedTrademarks { get; }
    }
}
