/*
 * Builds the SQLite commands and SQL text that stage rows of a multiple-entity edit or CSV import
 * into a working database, check them and turn the surviving rows into entities and label
 * associations. The static factory picks a concrete builder by component type and sets the account
 * id that every builder later reads. Rows go into the subclass's text table ManmaTextTable, and
 * label names go into ManmaTextLabel. The check commands then write rejected rows into
 * ManmaTextNG, and a cleanup delete removes those rows from the text table. The Work* and cross
 * map tables are filled next, and the entity and label association tables are written from them
 * last. Each instance caches its code master dictionaries and default names on first read.
 */
using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Common = CampaignEditor.Common;
using DBAccess = CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using System.Data.SQLite;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Abstract base of the builders. Subclasses name the text table and its key columns, and write
    /// the insert and step 3 to 5 commands. The shared checks, the work table SQL and the label SQL
    /// here are built from those names.
    /// </summary>
    public abstract class MLESqlBuilderBase
    {
        /// <summary>
        /// When true, the duplicate check joins rows on campaignName and adGroupName as well as the
        /// subclass keys; otherwise it joins on the keys alone.
        /// </summary>
        protected readonly bool UseTextUpperEntity;
        /// <summary>
        /// When true, GetCrossMapCreateFlgSQL emits the constant NEW and ignores whether a matching
        /// entity already exists.
        /// </summary>
        protected readonly bool CreateOnly;
        /// <summary>
        /// Chooses how each default name is obtained: CSV_IMPORT uses the fixed import constants,
        /// MULTIPLE reads the code master display values, and any other value gives an empty
        /// string.
        /// </summary>
        protected readonly FUNCTION_KBN FunctionKbn;

        /// <summary>
        /// Static, so it is shared by every builder instance. The most recent
        /// CreateSqlBuilderByComponentType call sets it, and SetParameterByPageFeedValue reads it
        /// when converting page feed ids.
        /// </summary>
        private static long SelectingAccountId;
        /// <summary>
        /// Marker meaning that no account id was passed in, so the factory falls back to
        /// Editor.CurrentAccountId.
        /// </summary>
        public const long DefaultSelectingAccountId = 0;

        /// <summary>
        /// CodeMasterから値を取得したDictionaryのキャッシュ
        /// </summary>
        private Dictionary<string, int> _cacheDevicePreference;
        /// <summary>
        /// These fields stay null until their Cache... property is first read. After that they hold
        /// the dictionary for the life of the instance and are never cleared.
        /// </summary>
        private Dictionary<string, int> _cacheReachStorageStatus;
        private Dictionary<string, int> _cacheIsAllVisitorRule;
        private Dictionary<string, int> _cacheIsDateSpecificRule;
        private Dictionary<string, int> _cacheUrlRuleKey;
        private Dictionary<string, int> _cacheRuleOperator;
        private Dictionary<string, int> _cacheLogicalCondition;
        private Dictionary<string, int> _cacheGroupSeparator;
        private Dictionary<string, int> _cacheExcludedType;
        private Dictionary<string, int> _cacheTargetAll;
        private Dictionary<string, int> _cacheCampaignTargetAll;
        private Dictionary<string, int> _cacheCampaignType;
        private Dictionary<string, int> _cacheAppStore;
        private Dictionary<string, int> _dayOfWeek;
        private Dictionary<string, int> _cacheNetworkCoverageType;
        private Dictionary<string, int> _cacheOwnerType;
        private Dictionary<string, int> _cacheAdServingOptimizationStatus;
        private Dictionary<string, int> _cacheUserStatus;
        private Dictionary<string, int> _cacheWebpageCondition;

        /// <summary>
        /// Lazily filled by the Default... properties below. Once a field is non-null, later reads
        /// return the same string.
        /// </summary>
        private string _DefaultCampaignName;
        private string _DefaultAdGroupName;
        private string _DefaultQuickLinkText;
        private string _DefaultPhoneNumber;
        private string _DefaultCalloutText;
        private string _DefaultStructuredSnippet;
        private string _DefaultSharedListName;

        /// <summary>
        /// Name of the text table the subclass stages rows into. It is put straight into the SQL
        /// text of every check, cleanup and work table statement here.
        /// </summary>
        protected abstract string ManmaTextTable { get; }
        /// <summary>
        /// Columns that identify a duplicate text row. ManmaTextKeyCsv joins them with commas for
        /// GROUP BY and USING clauses, and the non-upper-entity duplicate check builds its ON
        /// clause from them.
        /// </summary>
        protected abstract string[] ManmaTextKeys { get; }
        /// <summary>
        /// Code passed to the MULTIPLE display value lookup to get the default campaign name.
        /// </summary>
        protected abstract string DefaultCampaignNameCode { get; }
        protected abstract string DefaultAdGroupNameCode { get; }
        /// <summary>
        /// Code passed to the MULTIPLE display value lookup to get the default shared list name.
        /// </summary>
        protected abstract string DefaultSharedListCode { get; }

        /// <summary>
        /// Returns the insert command for one text row. SetParametersForInsertManmaText then fills
        /// it for each row before it is run.
        /// </summary>
        internal abstract SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn);
        /// <summary>
        /// Fills the insert command from one input row. Column positions are found from
        /// fixedColumnHeaderList, and txtRowIdx is the row's position, which later links NG records
        /// and label rows back to it.
        /// </summary>
        internal abstract void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx);
        /// <summary>
        /// Step 3 command for the account. It takes the default ad group name, the header list
        /// without ignored columns, and the columns the user chose that cannot be edited.
        /// </summary>
        internal abstract SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList);
        /// <summary>
        /// Step 4 and step 5 commands work on the same account and header list. Their SQL comes
        /// from each subclass.
        /// </summary>
        internal abstract SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList);
        internal abstract SQLiteCommand CreateVariousCommandForStep5(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList);

        /// <summary>
        /// Maps a component type to its builder. Some builders also get the list type and group
        /// count, the feed folder id and name, campLvMode, or the type itself. Any type not listed
        /// throws. The optional arguments matter only to the builders named in their trailing
        /// notes.
        /// </summary>
        public static MLESqlBuilderBase CreateSqlBuilderByComponentType(
            ComponentType componentType,
            bool useTextUpperEntity,
            bool createOnly,
            FUNCTION_KBN functionKbn,
            bool campLvMode = true,             // ※ 下位エンティティ(AdGroup以下)のみ使用
            TargetListType targetListType = TargetListType.DEFAULT,    // ※ リターゲリスト(RetargetingList)のみ使用
            int targetListGroupMax = 0,         // ※ リターゲリスト(RetargetingList)のみ使用 
            long feedFolderId = 0L,             // ※ フィードアイテム(AdCustomizerData)のみ使用 
            string feedFolderName = "",          // ※ フィードアイテム(AdCustomizerData)のみ使用 
            CsvFileType AdCustemizerType = CsvFileType.NormalURL,    // ※ フィードアイテム(AdCustomizerData)のみ使用 
            long selectingAccountId = DefaultSelectingAccountId    // 複数エディタ実装にて、カレントアカウントIDに対するセッターが機能しないため、やむなく引数で伝えてもらいます。 
        )
        {
            // Sets the shared account id before any builder exists, because the page feed
            // conversion in SetParameterByPageFeedValue reads this static value and not an
            // instance field.
            SelectingAccountId = selectingAccountId != DefaultSelectingAccountId ? selectingAccountId : Editor.CurrentAccountId;

            // The types are checked in order and the first match returns, so a type is listed only
            // once. Builders that serve several types receive the type, the placeholder type or
            // campLvMode that tells them apart.
            if (componentType == ComponentType.Campaign)
            {
                return new MLESqlBuilderForCampaign(useTextUpperEntity, createOnly, functionKbn);
            }
            else if (componentType == ComponentType.AdGroup)
            {
                return new MLESqlBuilderForAdGroup(useTextUpperEntity, createOnly, functionKbn);
            }
            else if (componentType == ComponentType.KEYWORD)
            {
                return new MLESqlBuilderForKeyword(useTextUpperEntity, createOnly, functionKbn);
            }
            else if (componentType == ComponentType.AD)
            {
                return new MLESqlBuilderForAd(useTextUpperEntity, createOnly, functionKbn);
            }
            else if (componentType == ComponentType.NEGATIVE_CAMPAIGN_KEYWORD || componentType == ComponentType.NEGATIVE_AD_GROUP_KEYWORD)
            {
                // The campaign and ad group negative keyword types share one builder, which gets
                // componentType so it can tell them apart.
                return new MLESqlBuilderForNegativeKeyword(useTextUpperEntity, createOnly, componentType, functionKbn);
            }
            else if (componentType == ComponentType.FEEDITEM_RELATION_QUICKLINK)
            {
                // The relation types of quick links, phone numbers, callouts, structured snippets
                // and campaign apps share one builder class. The placeholder type and campLvMode
                // vary per type.
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.SITELINK, campLvMode);
            }
            else if (componentType == ComponentType.FEEDITEM_RELATION_PHONE)
            {
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.CALLEXTENSION, campLvMode);
            }
            else if (componentType == ComponentType.FEEDITEM_RELATION_CALLOUTTEXT)
            {
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn,PlaceholderType.CALLOUTS, campLvMode);
            }
            else if (componentType == ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET)
            {
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.STRUCTURED_SNIPPET, campLvMode);
            }
            else if (componentType == ComponentType.CampaignAppRelation)
            {
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.App, campLvMode);
            }
            else if (componentType == ComponentType.FEEDITEM_QUICKLINK)
            {
                // The quick link, phone, callout, structured snippet and app types all use the
                // feed item builder with their placeholder type. This builder takes no campLvMode.
                return new MLESqlBuilderForFeedItem(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.SITELINK);
            }
            else if (componentType == ComponentType.FEEDITEM_PHONE)
            {
                return new MLESqlBuilderForFeedItem(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.CALLEXTENSION);
            }
            else if (componentType == ComponentType.FEEDITEM_CALLOUTTEXT)
            {
                return new MLESqlBuilderForFeedItem(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.CALLOUTS);
            }
            else if (componentType == ComponentType.FEEDITEM_STRUCTURED_SNIPPET)
            {
                return new MLESqlBuilderForFeedItem(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.STRUCTURED_SNIPPET);
            }
            else if (componentType == ComponentType.App)
            {
                return new MLESqlBuilderForFeedItem(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.App);
            }
            else if (componentType == ComponentType.RETARGETING_LIST)
            {
                // Builds the cache for targetListGroupMax groups before the builder is created, so
                // the retargeting list header data is ready when the builder uses it.
                Common.MultipleLowerRetargetingListHead.CreateCacheForMultiple(targetListGroupMax);
                return new MLESqlBuilderForRetargetingList(useTextUpperEntity, createOnly, functionKbn, targetListType, targetListGroupMax);
            }
            else if (componentType == ComponentType.AD_GROUP_RETARGETING_RELATION || componentType == ComponentType.RETARGETING_RELATION)
            {
                // The ad group and campaign retargeting relation types share one builder, and
                // campLvMode selects the level.
                return new MLESqlBuilderForRetargetingListRelation(useTextUpperEntity, createOnly, functionKbn, campLvMode);
            }
            else if (componentType == ComponentType.FEED_FOLDER || componentType == ComponentType.FEEDITEM_AD_CUSTOMIZER)
            {
                // Feed folders (TempDBMakerCSV names them FEEDITEM_AD_CUSTOMIZER) have two builders. The normal URL file type uses the feed folder
                // builder, and every other CSV file type uses the ad customizer builder.
                if (AdCustemizerType == CsvFileType.NormalURL)
                {
                    return new MLESqlBuilderForFeedFolder(useTextUpperEntity, createOnly, functionKbn, feedFolderId, feedFolderName);
                }
                else
                {
                    return new MLESqlBuilderForAdCustomizer(useTextUpperEntity, createOnly, functionKbn, feedFolderId, feedFolderName);
                }
            }
            else if (componentType == ComponentType.CAMPAIGN_TARGET || componentType == ComponentType.CAMPAIGN_TARGET_LOCATION || componentType == ComponentType.CAMPAIGN_TARGET_SCHDULE)
            {
                // The campaign target, location and schedule types share one builder, which
                // receives componentType to know which target it handles.
                return new MLESqlBuilderForCampaignTarget(useTextUpperEntity, createOnly, functionKbn, componentType);
            }
            else if (componentType == ComponentType.SHARED_CRITERION)
            {
                return new MLESqlBuilderForSharedCriterion(useTextUpperEntity, createOnly, functionKbn);
            }
            else if (componentType == ComponentType.CAMPAIGN_SHARED_SET)
            {
                return new MLESqlBuilderForCampaignSharedSet(useTextUpperEntity, createOnly, functionKbn);
            }
            else if (componentType == ComponentType.PAGE_FEED_RELATION)
            {
                return new MLESqlBuilderForPageFeedRelation(useTextUpperEntity, createOnly, functionKbn, campLvMode);
            }
            else if (componentType == ComponentType.LABEL)
            {
                return new MLESqlBuilderForLabel(useTextUpperEntity, createOnly, functionKbn);
            }
            else if (componentType == ComponentType.SiteLinkInsert)
            {
                // Each Insert/Remove pair below uses the same builder and placeholder type. Insert
                // passes campLvMode true and Remove passes false.
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.SITELINK, campLvMode: true);
            }
            else if (componentType == ComponentType.SiteLinkRemove)
            {
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.SITELINK, campLvMode: false);
            }
            else if (componentType == ComponentType.CallOutInsert)
            {
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.CALLOUTS, campLvMode: true);
            }
            else if (componentType == ComponentType.CallOutRemove)
            {
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.CALLOUTS, campLvMode: false);
            }
            else if (componentType == ComponentType.CampnAdgroupRetargetingListInsert)
            {
                return new MLESqlBuilderForRetargetingListRelation(useTextUpperEntity, createOnly, functionKbn, campLvMode: true);
            }
            else if (componentType == ComponentType.CampnAdgroupRetargetingListRemove)
            {
                return new MLESqlBuilderForRetargetingListRelation(useTextUpperEntity, createOnly, functionKbn, campLvMode: false);
            }
            else if (componentType == ComponentType.StructuredSnippetInsert)
            {
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.STRUCTURED_SNIPPET, campLvMode: true);
            }
            else if (componentType == ComponentType.StructuredSnippetRemove)
            {
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.STRUCTURED_SNIPPET, campLvMode: false);
            }
            else if (componentType == ComponentType.AppInsert)
            {
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.App, campLvMode: true);
            }
            else if (componentType == ComponentType.AppRemove)
            {
                return new MLESqlBuilderForFeedItemRelation(useTextUpperEntity, createOnly, functionKbn, PlaceholderType.App, campLvMode: false);
            }
            else if (componentType == ComponentType.PageFeedInsert)
            {
                return new MLESqlBuilderForPageFeedRelation(useTextUpperEntity, createOnly, functionKbn,campLvMode: true);
            }
            else if (componentType == ComponentType.PageFeedRemove)
            {
                return new MLESqlBuilderForPageFeedRelation(useTextUpperEntity, createOnly, functionKbn,campLvMode: false);
            }
            else
            {
                // Unlisted component types end here with a plain Exception, so callers must only
                // pass the types above.
                throw new Exception("対応していないComponentType");
            }
        }

        /// <summary>
        /// Returns the cached dictionary or loads it for groupCd when the cache is null. The cache
        /// argument is passed by value, so the caller must store the result back into its field, as
        /// every Cache... property does.
        /// </summary>
        internal Dictionary<string, int> GetCodeMasterDictionary(Dictionary<string, int> _cache, string groupCd)
        {
            if (_cache == null)
            {
                _cache = DBConnectForCodeMasterDataAccess.CodeMaster.GetDictionaryGroupCodeMasterValueIntoKey(groupCd);
            }

            return _cache;
        }

        /// <summary>
        /// Every Cache... property follows this pattern. The first read loads the code master group
        /// and stores it in the field, and later reads return the same dictionary without another
        /// lookup.
        /// </summary>
        public Dictionary<string, int> CacheDevicePreference
        {
            get
            {
                _cacheDevicePreference = GetCodeMasterDictionary(
                    _cacheDevicePreference,
                    "FeedItemService.DevicePreference"
                );
                return _cacheDevicePreference;
            }
        }

        public Dictionary<string, int> CacheReachStorageStatus
        {
            get
            {
                _cacheReachStorageStatus = GetCodeMasterDictionary(
                     _cacheReachStorageStatus,
                     "RetargetingListService.ReachStorageStatus"
                );
                return _cacheReachStorageStatus;
            }
        }

        public Dictionary<string, int> CacheIsAllVisitorRule
        {
            get
            {
                _cacheIsAllVisitorRule = GetCodeMasterDictionary(
                    _cacheIsAllVisitorRule,
                    "RetargetingListService.IsAllVisitorRule"
                );
                return _cacheIsAllVisitorRule;
            }
        }

        public Dictionary<string, int> CacheIsDateSpecificRule
        {
            get
            {
                _cacheIsDateSpecificRule = GetCodeMasterDictionary(
                    _cacheIsDateSpecificRule,
                    "RetargetingListService.IsDateSpecificRule"
                );
                return _cacheIsDateSpecificRule;
            }
        }

        public Dictionary<string, int> CacheUrlRuleKey
        {
            get
            {
                _cacheUrlRuleKey = GetCodeMasterDictionary(
                    _cacheUrlRuleKey,
                    "RetargetingListService.UrlRuleKey"
                );
                return _cacheUrlRuleKey;
            }
        }

        public Dictionary<string, int> CacheRuleOperator
        {
            get
            {
                _cacheRuleOperator = GetCodeMasterDictionary(
                    _cacheRuleOperator,
                    "RetargetingListService.RuleOperator"
                );
                return _cacheRuleOperator;
            }
        }

        public Dictionary<string, int> CacheLogicalCondition
        {
            get
            {
                _cacheLogicalCondition = GetCodeMasterDictionary(
                    _cacheLogicalCondition,
                    "RetargetingListService.LogicalCondition"
                );
                return _cacheLogicalCondition;
            }
        }

        public Dictionary<string, int> CacheGroupSeparator
        {
            get
            {
                // Unlike the other groups, this group code has no service prefix. It is passed to
                // the lookup unchanged.
                _cacheGroupSeparator = GetCodeMasterDictionary(
                    _cacheGroupSeparator,
                    "MultipleLowerRetargetingListGroupSeparator"
                );
                return _cacheGroupSeparator;
            }
        }


        public Dictionary<string, int> CacheExcludedType
        {
            get
            {
                _cacheExcludedType = GetCodeMasterDictionary(
                    _cacheExcludedType,
                    "AdGroupRetargetingListService.ExcludedType"
                );
                return _cacheExcludedType;
            }
        }

        public Dictionary<string, int> CacheTargetAll
        {
            get
            {
                _cacheTargetAll = GetCodeMasterDictionary(
                    _cacheTargetAll,
                    "AdGroupService.TargetAll"
                );
                return _cacheTargetAll;
            }
        }

        public Dictionary<string, int> CacheCampaignTargetAll
        {
            get
            {
                _cacheCampaignTargetAll = GetCodeMasterDictionary(
                    _cacheCampaignTargetAll,
                    "CampaignService.TargetAll"
                );
                return _cacheCampaignTargetAll;
            }
        }

        public Dictionary<string, int> CacheCampaignType
        {
            get
            {
                _cacheCampaignType = GetCodeMasterDictionary(
                    _cacheCampaignType,
                    "CampaignService.CampaignType"
                );
                return _cacheCampaignType;
            }
        }

        public Dictionary<string, int> CacheAppStore
        {
            get
            {
                _cacheAppStore = GetCodeMasterDictionary(
                    _cacheAppStore,
                    "CampaignService.AppStore"
                );
                return _cacheAppStore;
            }
        }

        /// <summary>
        /// The field is named _dayOfWeek and not _cache..., but it is cached the same way.
        /// </summary>
        public Dictionary<string, int> CacheDayOfWeek
        {
            get
            {
                _dayOfWeek = GetCodeMasterDictionary(
                    _dayOfWeek,
                    "CampaignTargetService.DayOfWeek"
                );
                return _dayOfWeek;
            }
        }

        public Dictionary<string, int> CacheNetworkCoverageType
        {
            get
            {
                _cacheNetworkCoverageType = GetCodeMasterDictionary(
                    _cacheNetworkCoverageType,
                    "CampaignTargetService.NetworkCoverageType"
                );
                return _cacheNetworkCoverageType;
            }
        }

        public Dictionary<string, int> CacheOwnerType
        {
            get
            {
                _cacheOwnerType = GetCodeMasterDictionary(
                    _cacheOwnerType,
                    "RetargetingListService.TargetListOwner"
                );
                return _cacheOwnerType;
            }
        }

        public Dictionary<string, int> CacheAdServingOptimizationStatus
        {
            get
            {
                _cacheAdServingOptimizationStatus = GetCodeMasterDictionary(
                    _cacheAdServingOptimizationStatus,
                    "AdGroupService.AdServingOptimizationStatus"
                );
                return _cacheAdServingOptimizationStatus;
            }
        }

        public Dictionary<string, int> CacheUserStatus
        {
            get
            {
                _cacheUserStatus = GetCodeMasterDictionary(
                    _cacheUserStatus,
                    "UserStatus"
                );
                return _cacheUserStatus;
            }
        }

        public Dictionary<string, int> CacheWebpageCondition
        {
            get
            {
                _cacheWebpageCondition = GetCodeMasterDictionary(
                    _cacheWebpageCondition,
                    "WebpageService.WebpageConditionOperand"
                );
                return _cacheWebpageCondition;
            }
        }

        /// <summary>
        /// Only stores the three flags. Caches and default names are filled lazily, and the account
        /// id comes from the static field set by the factory.
        /// </summary>
        protected MLESqlBuilderBase(bool useTextUpperEntity,
                                    bool createOnly,
                                    FUNCTION_KBN functionKbn)
        {
            this.UseTextUpperEntity = useTextUpperEntity;
            this.CreateOnly = createOnly;
            this.FunctionKbn = functionKbn;
        }

        /// <summary>
        /// Example: keys {"k1","k2"} give "k1,k2", which is placed directly into GROUP BY and USING
        /// lists.
        /// </summary>
        private string ManmaTextKeyCsv
        {
            get
            {
                return string.Join(",", this.ManmaTextKeys);
            }
        }

        /// <summary>
        /// Label names of the current row, read by InsertIntoManmaTextLabel. It stays null unless a
        /// subclass sets it; when null or empty, no label rows are inserted.
        /// </summary>
        protected virtual string LabelNamesValue { get; set; } = null;

        /// <summary>
        /// Returns the cached name, or obtains it by mode and caches it. Because FunctionKbn is
        /// readonly, the cached value always comes from the same branch.
        /// </summary>
        public string DefaultCampaignName
        {
            get
            {
                switch (FunctionKbn)
                {
                    case FUNCTION_KBN.CSV_IMPORT:
                        return _DefaultCampaignName ?? (_DefaultCampaignName = Common.CsvImport.Const.NAME.DefaultCampaignName);
                    case FUNCTION_KBN.MULTIPLE:
                        return _DefaultCampaignName ?? (_DefaultCampaignName = Common.CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", DefaultCampaignNameCode));
                    default:
                        // Modes other than CSV_IMPORT and MULTIPLE return an empty string on every
                        // read and do not cache it.
                        return string.Empty;
                }
            }
        }

        public string DefaultAdGroupName
        {
            get
            {
                switch (FunctionKbn)
                {
                    case FUNCTION_KBN.CSV_IMPORT:
                        return _DefaultAdGroupName ?? (_DefaultAdGroupName = Common.CsvImport.Const.NAME.DefaultAdGroupName);
                    case FUNCTION_KBN.MULTIPLE:
                        return _DefaultAdGroupName ?? (_DefaultAdGroupName = Common.CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", DefaultAdGroupNameCode));
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Defaults to an empty code. Subclasses that use the quick link default override it with
        /// their own code.
        /// </summary>
        protected virtual string DefaultQuickLinkTextCode
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Unlike the campaign and ad group names, this ignores FunctionKbn and always reads the
        /// MULTIPLE display value for DefaultQuickLinkTextCode. The result is then cached.
        /// </summary>
        public string DefaultQuickLinkText
        {
            get
            {
                return _DefaultQuickLinkText ?? (_DefaultQuickLinkText = Common.CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", DefaultQuickLinkTextCode));
            }
        }

        protected virtual string DefaultPhoneNumberCode
        {
            get
            {
                return string.Empty;
            }
        }

        public string DefaultPhoneNumber
        {
            get
            {
                // Same lazy lookup as the quick link text, keyed by DefaultPhoneNumberCode, with
                // no FunctionKbn switch.
                return _DefaultPhoneNumber ?? (_DefaultPhoneNumber = Common.CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", DefaultPhoneNumberCode));
            }
        }

        protected virtual string DefaultCalloutTextCode
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// CSV_IMPORT takes the fixed callout constant and MULTIPLE reads the display value for
        /// DefaultCalloutTextCode. Either result is cached.
        /// </summary>
        public string DefaultCalloutText
        {
            get
            {
                switch (FunctionKbn)
                {
                    case FUNCTION_KBN.CSV_IMPORT:
                        return _DefaultCalloutText ?? (_DefaultCalloutText = Common.CsvImport.Const.NAME.DefaultCalloutTextName);
                    case FUNCTION_KBN.MULTIPLE:
                        return _DefaultCalloutText ?? (_DefaultCalloutText = Common.CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", DefaultCalloutTextCode));
                    default:
                        return string.Empty;
                }
            }
        }

        protected virtual string DefaultStructuredSnippetCode
        {
            get
            {
                return string.Empty;
            }
        }

        public string DefaultStructuredSnippet
        {
            get
            {
                // CSV_IMPORT and MULTIPLE both read the same display value by
                // DefaultStructuredSnippetCode; there is no CSV import constant here.
                switch (FunctionKbn)
                {
                    case FUNCTION_KBN.CSV_IMPORT:
                    case FUNCTION_KBN.MULTIPLE:
                        return _DefaultStructuredSnippet ?? (_DefaultStructuredSnippet = Common.CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", DefaultStructuredSnippetCode));
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Same lookup scheme as DefaultCampaignName: CSV_IMPORT uses the import constant and
        /// MULTIPLE reads the display value for DefaultSharedListCode.
        /// </summary>
        public string DefaultSharedListName
        {
            get
            {
                switch (FunctionKbn)
                {
                    case FUNCTION_KBN.CSV_IMPORT:
                        return _DefaultSharedListName ?? (_DefaultSharedListName = Common.CsvImport.Const.NAME.DefaultSharedListName);
                    case FUNCTION_KBN.MULTIPLE:
                        return _DefaultSharedListName ?? (_DefaultSharedListName = Common.CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit" ,DefaultSharedListCode));
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns a boxed long or DBNull.Value, so the result can go straight into a parameter
        /// value. Null, empty and unparseable strings all become DBNull.
        /// </summary>
        protected object ParseLong(string val)
        {
            if (string.IsNullOrEmpty(val)) return DBNull.Value;
            long result = 0;
            // Allows surrounding spaces, a leading sign and thousands separators of the current
            // culture (null provider). Example with a comma separator: " -1,234 " gives -1234.
            // There is no decimal point style, so "1.5" gives DBNull.
            if (long.TryParse(val,
                      NumberStyles.AllowLeadingWhite |
                      NumberStyles.AllowTrailingWhite |
                      NumberStyles.AllowLeadingSign |
                      NumberStyles.AllowThousands,
                      null,
                      out result))
            {
                return result;
            }
            else
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Same rules as ParseLong but for int. A value outside the int range, such as
        /// "3000000000", fails TryParse and gives DBNull.
        /// </summary>
        protected object ParseInt(string val)
        {
            if (string.IsNullOrEmpty(val)) return DBNull.Value;
            int result = 0;
            if (int.TryParse(val,
                      NumberStyles.AllowLeadingWhite |
                      NumberStyles.AllowTrailingWhite |
                      NumberStyles.AllowLeadingSign |
                      NumberStyles.AllowThousands,
                      null,
                      out result))
            {
                return result;
            }
            else
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Uses the same styles as ParseLong. AllowDecimalPoint is not among them, so only strings
        /// without a decimal point parse; "1.5" returns DBNull.
        /// </summary>
        protected object ParseDecimal(string val)
        {
            if (string.IsNullOrEmpty(val)) return DBNull.Value;
            decimal result = new decimal();
            if (decimal.TryParse(val,
                      NumberStyles.AllowLeadingWhite |
                      NumberStyles.AllowTrailingWhite |
                      NumberStyles.AllowLeadingSign |
                      NumberStyles.AllowThousands,
                      null,
                      out result))
            {
                return result;
            }
            else
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Uses the cell text when the column exists and the cell is non-empty; otherwise it uses
        /// defaultValue. Example: targetIDX -1 or an empty cell with default "X" sets "X". The
        /// parameter must already exist on cmd, and the value is always stored as a string.
        /// </summary>
        protected SQLiteParameter SetParameterWithDefaultValue(SQLiteCommand cmd, string colName, int targetIDX, string[] row, string defaultValue, string columnParameterPrefix = "@")
        {
            string parameterName = columnParameterPrefix + colName;
            // The indexer looks up a parameter created by the subclass's insert command, so
            // colName must match that name after the prefix is added.
            var param = cmd.Parameters[parameterName];
            string value = defaultValue;
            if (targetIDX != -1 && !string.IsNullOrEmpty(row[targetIDX]))
            {
                value = row[targetIDX];
            }
            param.Value = value;
            return param;
        }

        /// <summary>
        /// Sets DBNull.Value for an absent column (-1). Otherwise it converts the cell by the
        /// parameter's DbType: strings get their line breaks normalized, and Int32, Int64 and
        /// Decimal go through the Parse helpers, so empty or bad numbers become DBNull.
        /// </summary>
        protected SQLiteParameter SetParameterByInputValue(SQLiteCommand cmd, string colName, int targetIDX, string[] row, string columnParameterPrefix = "@")
        {
            string parameterName = columnParameterPrefix + colName;
            var param = cmd.Parameters[parameterName];
            if (targetIDX == -1)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                string value = row[targetIDX];
                // DbTypes not listed here leave the parameter's value unchanged. A null string
                // cell also leaves it unchanged.
                switch (param.DbType)
                {
                    case DbType.String:
                        if (value != null)
                        {
                            // Turns both "\r\n" and a lone "\n" into Environment.NewLine. On
                            // Windows, "a\nb" becomes "a\r\nb" and "a\r\nb" stays as it is.
                            param.Value = Regex.Replace(value, "\\r\\n|\\n", Environment.NewLine, RegexOptions.Singleline);
                        }
                        break;
                    case DbType.Int32:
                        param.Value = ParseInt(value);
                        break;
                    case DbType.Int64:
                        param.Value = ParseLong(value);
                        break;
                    case DbType.Decimal:
                        param.Value = ParseDecimal(value);
                        break;
                }
            }
            return param;
        }

        /// <summary>
        /// Same as SetParameterByInputValue except for strings, which get a second pass that strips
        /// carriage returns not followed by a line feed.
        /// </summary>
        protected SQLiteParameter SetParameterByInputValueForStructuredSnippet(SQLiteCommand cmd, string colName, int targetIDX, string[] row, string columnParameterPrefix = "@")
        {
            string parameterName = columnParameterPrefix + colName;
            var param = cmd.Parameters[parameterName];
            if (targetIDX == -1)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                string value = row[targetIDX];
                switch (param.DbType)
                {
                    case DbType.String:
                        if (value != null)
                        {
                            // Example on Windows: "a\rb\nc" first becomes "a\rb\r\nc", and the
                            // next replace drops the lone "\r" to give "ab\r\nc".
                            string nlConvedValue = Regex.Replace(value, "\\r\\n|\\n", Environment.NewLine, RegexOptions.Singleline);

                            // スマートステージ連携時に余計なCRが変換された文字列になる不具合への対応
                            param.Value = Regex.Replace(nlConvedValue, "\\r(?!\\n)", "", RegexOptions.Singleline);
                        }
                        break;
                    case DbType.Int32:
                        param.Value = ParseInt(value);
                        break;
                    case DbType.Int64:
                        param.Value = ParseLong(value);
                        break;
                    case DbType.Decimal:
                        param.Value = ParseDecimal(value);
                        break;
                }
            }
            return param;
        }

        /// <summary>
        /// Absent columns and empty cells become DBNull.Value. Any other text is parsed with the
        /// invariant culture and stored as an eight-digit yyyyMMdd string.
        /// </summary>
        protected SQLiteParameter SetParameterByDateValue(SQLiteCommand cmd, string colName, int targetIDX, string[] row, string columnParameterPrefix = "@")
        {
            string parameterName = columnParameterPrefix + colName;
            var param = cmd.Parameters[parameterName];
            if (targetIDX == -1)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                string value = row[targetIDX];
                if (string.IsNullOrEmpty(value))
                {
                    param.Value = DBNull.Value;
                }
                else
                {
                    // Convert.ToDateTime throws FormatException for text it cannot parse, so a bad
                    // date stops the caller instead of becoming DBNull. Any time of day is dropped
                    // by the format.
                    var converted = Convert.ToDateTime(value, DateTimeFormatInfo.InvariantInfo).ToString("yyyyMMdd");
                    param.Value = converted;
                }
            }
            return param;
        }

        /// <summary>
        /// Maps the cell text to its code master integer through dicEnumCache. An absent column
        /// uses defaultValue's mapping, or DBNull when defaultValue is null. A present but empty
        /// cell is always DBNull.
        /// </summary>
        protected SQLiteParameter SetParameterByEnumValue(SQLiteCommand cmd,
                                                        string colName,
                                                        int targetIDX,
                                                        string[] row,
                                                        Dictionary<string, int> dicEnumCache,
                                                        string defaultValue = null,
                                                        string columnParameterPrefix = "@")
        {
            string parameterName = columnParameterPrefix + colName;
            var param = cmd.Parameters[parameterName];
            if (targetIDX == -1)
            {
                if (defaultValue == null)
                {
                    param.Value = DBNull.Value;
                }
                else
                {
                    // The dictionary indexer throws KeyNotFoundException when defaultValue is not
                    // a key, so callers must pass a key of this group.
                    var val = dicEnumCache[defaultValue];
                    param.Value = val;
                }
            }
            else
            {
                string value = row[targetIDX];
                if (string.IsNullOrEmpty(value))
                {
                    param.Value = DBNull.Value;
                }
                else
                {
                    // A cell text that is not in the dictionary also throws KeyNotFoundException
                    // here; nothing turns it into DBNull.
                    var val = dicEnumCache[value];
                    param.Value = val;
                }
            }
            return param;
        }

        /// <summary>
        /// 列が無ければNullを、値が空ならデフォルト値またはNullを設定する
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="colName"></param>
        /// <param name="targetIdx"></param>
        /// <param name="row"></param>
        /// <param name="dicEnumCache"></param>
        /// <param name="defaultValue"></param>
        /// <param name="columnParameterPrefix"></param>
        /// <returns></returns>
        protected SQLiteParameter SetParameterByEnumValueSetNullIfNoColumn(SQLiteCommand cmd,
                                                        string colName,
                                                        int targetIdx,
                                                        string[] row,
                                                        Dictionary<string, int> dicEnumCache,
                                                        string defaultValue = null,
                                                        string columnParameterPrefix = "@")
        {
            string parameterName = columnParameterPrefix + colName;
            var param = cmd.Parameters[parameterName];
            // Differs from SetParameterByEnumValue in where the default applies. Here an absent
            // column is always DBNull, and defaultValue is used only when the column exists but
            // the cell is empty.
            if (targetIdx == -1)
            {
                // カラムがなければNullをセットする
                param.Value = DBNull.Value;
            }
            else
            {
                string value = row[targetIdx];
                if (String.IsNullOrEmpty(value))
                {
                    // カラムはあるが値が入っていなければデフォルト値またはNullをセットする
                    param.Value = defaultValue == null ? DBNull.Value : (object)dicEnumCache[defaultValue];
                }
                else
                {
                    // 何かしら値が入っていたら変換する
                    param.Value = dicEnumCache[value];
                }
            }
            return param;
        }

        /// <summary>
        /// テキスト一時テーブル登録用
        /// ページフィードIDを変換して設定する
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="colName"></param>
        /// <param name="targetIDX"></param>
        /// <param name="row"></param>
        /// <param name="columnParameterPrefix"></param>
        /// <returns></returns>
        protected SQLiteParameter SetParameterByPageFeedValue(SQLiteCommand cmd,string colName, int targetIDX, string[] row, string columnParameterPrefix = "@")
        {
            string parameterName = columnParameterPrefix + colName;
            var param = cmd.Parameters[parameterName];
            // 初期値
            param.Value = DBNull.Value;

            if (targetIDX == -1)
            {
                return param;
            }

            string value = row[targetIDX];

            if (string.IsNullOrEmpty(value))
            {
                return param;
            }

            // Converts the page feed id text for the account the factory stored in the static
            // SelectingAccountId, not an instance value. The converted result is stored as it is.
            var converted = (new DBAccess.Data.DBAccess()).ConvertPageFeedIds(SelectingAccountId, value);

            param.Value = converted;

            return param;
        }

        /// <summary>
        /// ラベル一時テーブル登録用
        /// </summary>
        protected SQLiteParameter SetParameterByLabelNames(SQLiteCommand cmd, string colName, int targetIDX, string[] row, out string labelNames, string columnParameterPrefix = "@")
        {
            // labelNames is set first so the out value is an empty string on every early return.
            // It carries the cell text only when the cell is non-empty.
            labelNames = string.Empty;

            string parameterName = columnParameterPrefix + colName;
            var param = cmd.Parameters[parameterName];
            // 初期値
            param.Value = DBNull.Value;

            if (targetIDX == -1)
            {
                return param;
            }

            string value = row[targetIDX];

            if (string.IsNullOrEmpty(value))
            {
                return param;
            }

            param.Value = value;
            labelNames = value;
            return param;
        }


        /// <summary>
        /// Inserts one ManmaTextLabel row per non-empty name split from LabelNamesValue, all tagged
        /// with txtRowIdx. cmd must come from CreateInsertCommandForManmaTextLabel, because the
        /// parameters are looked up by name.
        /// </summary>
        internal void InsertIntoManmaTextLabel(SQLiteCommand cmd, int txtRowIdx)
        {
            var target = LabelNamesValue;

            if (string.IsNullOrEmpty(target))
            {
                return;
            }

            // Tools.SplitLabelName does the splitting. Empty pieces are skipped, so a name list
            // with empty parts adds no blank label rows.
            var splits = Tools.SplitLabelName(target);
            foreach (var split in splits)
            {
                if (!string.IsNullOrEmpty(split))
                {
                    // The same command is reused for each name. Both parameters are reset before
                    // each run, so nothing carries over from the previous label.
                    cmd.Parameters["@labelName"].Value = split;
                    cmd.Parameters["@txtRowIdx"].Value = txtRowIdx;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Insert command for ManmaTextLabel. id is NULL so SQLite assigns it. The label name
        /// passes through the SQL function ConvertLabelEntity before it is stored.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaTextLabel(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = @"
INSERT INTO ManmaTextLabel(
  id 
, labelName
, txtRowIdx                  
)VALUES(
  NULL
, ConvertLabelEntity(@labelName)
, @txtRowIdx
);
";
            cmd.Parameters.Add("@labelName", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@txtRowIdx", DbType.Int32).Value = DBNull.Value;

            return cmd;
        }

        /// <summary>
        /// Virtual, so a builder can return a different schema. All of these tables must exist
        /// before any insert or check command here runs: checks write to ManmaTextNG, parent
        /// lookups use ManmaCheck and KakouCheck, and new parents and labels use the Work tables
        /// and cross maps.
        /// </summary>
        public virtual string GetCreateTableSQL()
        {
            return @"
CREATE TABLE ManmaCheck(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  accountId LONG, 
  campaignId LONG, 
  adGroupId LONG) ; 

CREATE TABLE KakouCheck(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  accountId LONG, 
  campaignId LONG, 
  adGroupId LONG,
  createFlg INT) ;

CREATE TABLE ManmaTextNG(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  ngReason INT,
  columnName TEXT,
  manTxtId INTEGER,
  txtRowIdx INT
) ; 

CREATE TABLE ManmaCrossMap(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  accountId LONG, 
  campaignId LONG, 
  manTxtId INTEGER, 
  adGroupId LONG, 
  entityId LONG,
  createFlg INT) ;

CREATE TABLE WorkCampaign(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  campaignName TEXT, 
  campaignId LONG) ;

CREATE TABLE WorkAdGroup(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  campaignId LONG,
  adGroupName TEXT,
  adGroupId LONG
) ;

CREATE TABLE WorkAccountShared(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  sharedListId LONG,
  sharedListName TEXT
) ;

CREATE TABLE DeleteCrossMap(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  accountId LONG, 
  campaignId LONG, 
  manTxtId INTEGER, 
  adGroupId LONG, 
  sharedListId LONG,
  entityId LONG,
  createFlg INT);
CREATE TABLE WorkFeedItem(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  placeholderType INT,
  feedAttributeTextValue TEXT,
  feedAttributeUrlValue TEXT,
  feedAttributePhoneValue TEXT,
  devicePreference INT,
  startDate TEXT,
  endDate TEXT,  
  scheduling TEXT,  
  feedItemId LONG,
  advancedUrl TEXT,
  advancedMobileUrl TEXT,
  trackingUrl TEXT,
  customParameters TEXT,
  createFlg INT,
  feedAttributeStructuredSnippetHeader TEXT,
  feedAttributeStructuredSnippetValues TEXT
);
CREATE TABLE WorkLabel(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null,
  labelName TEXT,
  labelId LONG
);
CREATE TABLE ManmaTextLabel(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null,
  labelName TEXT,
  txtRowIdx INT
);
CREATE TABLE LabelCrossMap(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
  , componentType INT
  , entityId LONG
  , labelId LONG
  , associationsId  LONG
  , createFlg INT) ;

CREATE INDEX ManmaTextNG_IX1
  on ManmaTextNG(manTxtId);

CREATE INDEX ManmaCrossMap_IX1
  on ManmaCrossMap(manTxtId);

CREATE INDEX DeleteCrossMap_IX1
  on DeleteCrossMap(manTxtId);
";
        }

        /// <summary>
        /// Parameters are added in the order accountId, campaignId, adGroupId.
        /// SetParametersForInsertManmaCheck fills them by position, so this order must not change.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaCheck(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            cmd.CommandText = @"
INSERT INTO ManmaCheck (
  id 
, accountId 
, campaignId
, adGroupId 
)VALUES(
  NULL
, @accountId 
, @campaignId
, @adGroupId 
);";
            cmd.Parameters.Add(new SQLiteParameter("@accountId", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@campaignId", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@adGroupId", DBNull.Value));
            return cmd;
        }
        /// <summary>
        /// Fills the ManmaCheck insert by index: 0 account, 1 campaign, 2 ad group, taken from the
        /// tree node.
        /// </summary>
        internal void SetParametersForInsertManmaCheck(SQLiteCommand cmd, UpperTreeNode node)
        {
            cmd.Parameters[0].Value = node.AccountId;
            cmd.Parameters[1].Value = node.CampaignId;
            cmd.Parameters[2].Value = node.AdGroupId;
        }

        //　テキスト一時テーブルの入力値チェック

        internal SQLiteCommand CreateInsertCommandForManmaTextNG(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            cmd.CommandText = @"
INSERT INTO ManmaTextNG (
  id
, ngReason
, columnName
, manTxtId
, txtRowIdx
)VALUES(
  NULL
, @ngReason
, @columnName
, @manTxtId
, @txtRowIdx
);
";
            cmd.Parameters.Add(new SQLiteParameter("@ngReason", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@columnName", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@manTxtId", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@txtRowIdx", DBNull.Value));
            return cmd;
        }
        /// <summary>
        /// Fills the NG insert by position, matching the order of the four parameters added above.
        /// manTxtId is always DBNull here, and rows are tied to their text row only by txtRowIdx.
        /// </summary>
        internal void SetParametersForInsertManmaTextNG(SQLiteCommand cmd, int txtRowIdx, TextNgReason textNgReason, List<string> errColumnList)
        {
            cmd.Parameters[0].Value = (int)textNgReason;
            // Column names are joined with "|": ["A","B"] gives "A|B". A null or empty list stores
            // DBNull rather than an empty string.
            cmd.Parameters[1].Value = errColumnList != null && errColumnList.Count > 0 ? (object)string.Join("|", errColumnList) : DBNull.Value;
            cmd.Parameters[2].Value = DBNull.Value;
            cmd.Parameters[3].Value = txtRowIdx;
        }

        /// <summary>
        /// Groups text rows by campaignName, adGroupName and the keys, keeping groups of more than
        /// one. Rows are then joined to those groups on campaignName alone, so each row whose
        /// campaign holds any duplicated group is recorded as DUPLICATE.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaTextCampaignDuplicateError(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            // The NG reason is written into the SQL as an integer literal, and the text table name
            // and key list are interpolated, so the command has no parameters.
            cmd.CommandText = $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)TextNgReason.DUPLICATE} as ngReason,
    NULL as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    {ManmaTextTable} mt
    INNER JOIN (SELECT campaignName, adGroupName, {this.ManmaTextKeyCsv} FROM {ManmaTextTable} GROUP BY campaignName, adGroupName, {this.ManmaTextKeyCsv} HAVING COUNT(*) > 1) mt2 
    	USING (campaignName);
";
            return cmd;
        }

        /// <summary>
        /// Records rows that share their keys with another row. With UseTextUpperEntity the parent
        /// names take part, and UseAdGroupName chooses whether adGroupName is in the match; without
        /// it only ManmaTextKeys are compared.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaTextDuplicateError(SQLiteConnection conn, bool UseAdGroupName = true)
        {
            var cmd = conn.CreateCommand();

            // The inner query always groups by campaignName, adGroupName and the keys. Only the
            // USING list that follows changes with UseAdGroupName.
            if (this.UseTextUpperEntity)
            {

                cmd.CommandText = $@"
INSERT INTO
    ManmaTextNG
SELECT 
    null AS id
,   {(int)TextNgReason.DUPLICATE} AS ngReason
,   NULL AS columnName
,   mt.id AS manTxtId
,   mt.txtRowIdx AS txtRowIdx
FROM
    {ManmaTextTable} mt
INNER JOIN (
    SELECT campaignName, adGroupName,
        {this.ManmaTextKeyCsv}
    FROM
        {ManmaTextTable}
    GROUP BY campaignName, adGroupName,
        {this.ManmaTextKeyCsv}
    HAVING
        COUNT(*) > 1
    ) mt2
";

                // When false, rows are matched on campaignName and the keys, so rows under
                // different ad groups can still be recorded if their campaign and keys match a
                // duplicated group.
                if (UseAdGroupName)
                {
                    cmd.CommandText += "USING (campaignName, adGroupName," + this.ManmaTextKeyCsv + ")";
                }
                else
                {
                    cmd.CommandText += "USING (campaignName," + this.ManmaTextKeyCsv + ")";
                }
                cmd.CommandText += ";";
            }
            else
            {
                // Builds the ON clause from the keys. With keys {"k1","k2"} it gives "mt.k1 =
                // mt2.k1 AND mt.k2 = mt2.k2". Plain equality does not match NULL keys, so rows
                // with a NULL key are not recorded by this join.
                string where = "";
                foreach (var key in this.ManmaTextKeys)
                {
                    where += where == "" ? "" : " AND ";
                    where += string.Format("mt.{0} = mt2.{0}", key);
                }

                cmd.CommandText = $@"
INSERT INTO
    ManmaTextNG
SELECT 
    null AS id
,   {(int)TextNgReason.DUPLICATE} AS ngReason
,   NULL AS columnName
,   mt.id AS manTxtId
,   mt.txtRowIdx AS txtRowIdx
FROM
    {ManmaTextTable} mt
INNER JOIN (
    SELECT
        {this.ManmaTextKeyCsv}
    FROM
        {ManmaTextTable}
    GROUP BY
        {this.ManmaTextKeyCsv}
    HAVING
        COUNT(*) > 1
    ) mt2
ON
    {where}
;";
            }
            return cmd;
        }

        /// <summary>
        /// Duplicate check for ads. Only rows with a non-empty adName are counted when finding
        /// groups of more than one, and rows are matched to them on campaignName, adGroupName and
        /// the keys.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaTextAdDuplicateError(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            cmd.CommandText = $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)TextNgReason.DUPLICATE} as ngReason,
    NULL as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    {ManmaTextTable} mt
    INNER JOIN (SELECT campaignName, adGroupName, {this.ManmaTextKeyCsv} FROM {ManmaTextTable} WHERE ifnull(adName,'') <> '' GROUP BY campaignName, adGroupName, {this.ManmaTextKeyCsv} HAVING COUNT(*) > 1) mt2 USING (campaignName, adGroupName, {this.ManmaTextKeyCsv});
";
            return cmd;
        }

        /// <summary>
        /// Duplicate check for feed item relations. Its keys come from the headers actually present
        /// in the input. Matching uses IFNULL so NULL and empty values count as equal.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaTextFeedItemRelationDuplicateError(SQLiteConnection conn, List<string> fixedColumnHeaderList)
        {
            var cmd = conn.CreateCommand();

            // Both lists are built from the same headers in the same order. The GROUP BY columns
            // and the ON conditions therefore name the same fields.
            var usingColumn = GetUsingColumn(fixedColumnHeaderList);
            var usingColumnNotNull = GetUsingColumnNotNull(fixedColumnHeaderList);

            cmd.CommandText = $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)TextNgReason.DUPLICATE} as ngReason,
    NULL as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    {ManmaTextTable} mt
    INNER JOIN (SELECT {usingColumn} FROM {ManmaTextTable} GROUP BY {usingColumn} HAVING COUNT(*) > 1) mt2
    ON {usingColumnNotNull};";

            return cmd;
        }
        /// <summary>
        /// 重複キー群
        /// </summary>
        /// <param name="fixedColumnHeaderList"></param>
        /// <returns></returns>
        private string GetUsingColumn(List<string> fixedColumnHeaderList)
        {
            // Maps each known header to its text table column, in header order. Headers not listed
            // are skipped. Example: campaign name and phone number headers give
            // "campaignName,feedAttributePhoneValue".
            List<string> columns = new List<string>();

            foreach (string header in fixedColumnHeaderList)
            {
                if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.CampaignName)
                {
                    columns.Add("campaignName");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.AdGroupName)
                {
                    columns.Add("adGroupName");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.FeedItemId)
                {
                    columns.Add("feedItemId");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkText)
                {
                    // The quick link text and callout text headers both map to
                    // feedAttributeTextValue.
                    columns.Add("feedAttributeTextValue");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkUrl)
                {
                    columns.Add("feedAttributeUrlValue");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.PhoneNumber)
                {
                    columns.Add("feedAttributePhoneValue");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.CalloutText)
                {
                    columns.Add("feedAttributeTextValue");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.StructuredSnippetHeader)
                {
                    columns.Add("feedAttributeStructuredSnippetHeader");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.StructuredSnippetValues)
                {
                    columns.Add("feedAttributeStructuredSnippetValues");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.DevicePreference)
                {
                    columns.Add("devicePreference");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.StartDate)
                {
                    columns.Add("startDate");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.EndDate)
                {
                    columns.Add("endDate");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.DayofWeek_Hours)
                {
                    columns.Add("scheduling");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedUrl)
                {
                    columns.Add("advancedUrl");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedMobileUrl)
                {
                    columns.Add("advancedMobileUrl");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.TrackingUrl)
                {
                    columns.Add("trackingUrl");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.CustomParameters)
                {
                    columns.Add("customParameters");
                }
            }

            return string.Join(",", columns.ToArray());
        }
        /// <summary>
        /// 重複キー群（IsNull対応済）
        /// </summary>
        /// <param name="fixedColumnHeaderList"></param>
        /// <returns></returns>
        private string GetUsingColumnNotNull(List<string> fixedColumnHeaderList)
        {
            // Same header mapping as GetUsingColumn, but each entry compares mt with mt2 after
            // IFNULL(...,'') so a NULL on both sides counts as equal. The entries are joined with
            // AND.
            List<string> columns = new List<string>();

            foreach (string header in fixedColumnHeaderList)
            {
                if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.CampaignName)
                {
                    // Example: the campaign name header alone gives "IFNULL(mt.campaignName,'') =
                    // IFNULL(mt2.campaignName,'')".
                    columns.Add("IFNULL(mt.campaignName,'') = IFNULL(mt2.campaignName,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.AdGroupName)
                {
                    columns.Add("IFNULL(mt.adGroupName,'') = IFNULL(mt2.adGroupName,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.FeedItemId)
                {
                    columns.Add("IFNULL(mt.feedItemId,'') = IFNULL(mt2.feedItemId,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkText)
                {
                    columns.Add("IFNULL(mt.feedAttributeTextValue,'') = IFNULL(mt2.feedAttributeTextValue,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkUrl)
                {
                    columns.Add("IFNULL(mt.feedAttributeUrlValue,'') = IFNULL(mt2.feedAttributeUrlValue,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.PhoneNumber)
                {
                    columns.Add("IFNULL(mt.feedAttributePhoneValue,'') = IFNULL(mt2.feedAttributePhoneValue,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.CalloutText)
                {
                    columns.Add("IFNULL(mt.feedAttributeTextValue,'') = IFNULL(mt2.feedAttributeTextValue,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.StructuredSnippetHeader)
                {
                    columns.Add("IFNULL(mt.feedAttributeStructuredSnippetHeader,'') = IFNULL(mt2.feedAttributeStructuredSnippetHeader,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.StructuredSnippetValues)
                {
                    columns.Add("IFNULL(mt.feedAttributeStructuredSnippetValues,'') = IFNULL(mt2.feedAttributeStructuredSnippetValues,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.DevicePreference)
                {
                    columns.Add("IFNULL(mt.devicePreference,'') = IFNULL(mt2.devicePreference,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.StartDate)
                {
                    columns.Add("IFNULL(mt.startDate,'') = IFNULL(mt2.startDate,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.EndDate)
                {
                    columns.Add("IFNULL(mt.endDate,'') = IFNULL(mt2.endDate,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.DayofWeek_Hours)
                {
                    columns.Add("IFNULL(mt.scheduling,'') = IFNULL(mt2.scheduling,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedUrl)
                {
                    columns.Add("IFNULL(mt.advancedUrl,'') = IFNULL(mt2.advancedUrl,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedMobileUrl)
                {
                    columns.Add("IFNULL(mt.advancedMobileUrl,'') = IFNULL(mt2.advancedMobileUrl,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.TrackingUrl)
                {
                    columns.Add("IFNULL(mt.trackingUrl,'') = IFNULL(mt2.trackingUrl,'')");
                }
                else if (header == Common.MultipleLowerFeeditemRelationEditHead.Const.NAME.CustomParameters)
                {
                    columns.Add("IFNULL(mt.customParameters,'') = IFNULL(mt2.customParameters,'')");
                }
            }

            return string.Join(" AND ", columns.ToArray());
        }

        /// <summary>
        /// Records ILLEGAL_CAMPAIGN_TYPE for each text row whose campaign name matches a campaign
        /// of type MOBILE_APP in CampaignEntities. Rows naming no existing campaign are not
        /// recorded.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaTextFeedItemRelationCampaignTypeError(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            cmd.CommandText = $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)TextNgReason.ILLEGAL_CAMPAIGN_TYPE} as ngReason,
    NULL as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    {ManmaTextTable} mt
INNER JOIN CampaignEntities c 
    USING(campaignName)
    WHERE c.campaignType = {(int)CampaignType.MOBILE_APP}
";
            return cmd;
        }

        /// <summary>
        /// Duplicate check on ManmaTextKeys alone, with no parent names. Rows whose keys form a
        /// group of more than one are recorded as DUPLICATE.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaTextFeedItemDuplicateError(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            cmd.CommandText = $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)TextNgReason.DUPLICATE} as ngReason,
    NULL as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    {ManmaTextTable} mt
    INNER JOIN (SELECT {this.ManmaTextKeyCsv} FROM {ManmaTextTable} GROUP BY {this.ManmaTextKeyCsv} HAVING COUNT(*) > 1) mt2 USING ({this.ManmaTextKeyCsv});";

            return cmd;
        }

        /// <summary>
        /// Records ID_NOT_EXIST for rows with a positive feedItemId when no feed item has that id,
        /// a shape other than DELETED, and the placeholder type of componentType. columnName is
        /// sent as a parameter, and null becomes an empty string.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaTextNotExistFeedItemIdError(SQLiteConnection conn, string columnName, ComponentType componentType)
        {
            var cmd = conn.CreateCommand();

            // Any component type not listed below keeps the SiteLinks placeholder type.
            PlaceholderType placeholderType = PlaceholderType.SITELINK;
            // Each quick link, callout, structured snippet and app type, in its list, insert and
            // remove forms, maps to its placeholder type.
            switch (componentType)
            {
                case ComponentType.FEEDITEM_QUICKLINK:
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                case ComponentType.SiteLinkInsert:
                case ComponentType.SiteLinkRemove:
                    placeholderType = PlaceholderType.SITELINK;
                    break;
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                case ComponentType.CallOutInsert:
                case ComponentType.CallOutRemove:
                    placeholderType = PlaceholderType.CALLOUTS;
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                case ComponentType.StructuredSnippetInsert:
                case ComponentType.StructuredSnippetRemove:
                    placeholderType = PlaceholderType.STRUCTURED_SNIPPET;
                    break;
                case ComponentType.App:
                case ComponentType.CampaignAppRelation:
                case ComponentType.AppInsert:
                case ComponentType.AppRemove:
                    placeholderType = PlaceholderType.App;
                    break;
            }

            // The subquery keeps only rows with a positive id. The LEFT JOIN carries the shape and
            // placeholder conditions, so a live feed item of a different placeholder type still
            // counts as missing.
            cmd.CommandText = $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)TextNgReason.ID_NOT_EXIST} as ngReason,
    @columnName as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    (SELECT * FROM {ManmaTextTable} WHERE feedItemId >0 AND ifnull(feedItemId, '') <> '') mt
    LEFT JOIN FeedItemEntities fi 
    ON mt.feedItemId = fi.feedItemId 
    AND fi.shape <> {(int)ComponentShape.DELETED}
    AND fi.placeholderType = {(int)placeholderType}
    WHERE fi.id IS NULL
;";
            cmd.Parameters.Add(new SQLiteParameter("@columnName", columnName ?? string.Empty));
            return cmd;
        }

        /// <summary>
        /// Records MULTIPLE_SETTING for rows that share a feedItemId with another row but differ in
        /// any listed attribute. A row is recorded once for each partner row that differs from it.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaTextMultipleSettingOnSameIdError(SQLiteConnection conn, string columnName)
        {
            var cmd = conn.CreateCommand();

            // Only text, URL, phone, device, start, end and scheduling are compared. Structured
            // snippet columns and URL options are not part of this check.
            var sql = $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)TextNgReason.MULTIPLE_SETTING} as ngReason,
    @columnName as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    {ManmaTextTable} mt
    INNER JOIN {ManmaTextTable} mt2 
    USING (feedItemId) 
    WHERE 
            mt.feedAttributeTextValue <> mt2.feedAttributeTextValue OR 
            mt.feedAttributeUrlValue <> mt2.feedAttributeUrlValue OR 
            mt.feedAttributePhoneValue <> mt2.feedAttributePhoneValue OR 
            mt.devicePreference <> mt2.devicePreference OR 
            mt.startDate <> mt2.startDate OR 
            mt.endDate <> mt2.endDate OR 
            mt.scheduling <> mt2.scheduling
        ";
            cmd.CommandText = sql;
            cmd.Parameters.Add(new SQLiteParameter("@columnName", columnName ?? string.Empty));
            return cmd;
        }

        /// <summary>
        /// Records CHANGE_LISTTYPE for rows whose targetListName matches an existing retargeting
        /// list of a type other than targetListType. Deleted lists are included, since the check
        /// has no shape condition.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForRetargetingListRelationCheckByListTypeChange(SQLiteConnection conn, string columnName, TargetListType targetListType)
        {
            var cmd = conn.CreateCommand();

            string cmdText = string.Empty;

            cmdText += $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)TextNgReason.CHANGE_LISTTYPE} as ngReason,
@columnName as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    {ManmaTextTable} mt
WHERE EXISTS(
    SELECT * FROM RetargetingListEntities rl
        WHERE mt.targetListName = rl.targetListName
        AND rl.targetListType <> {(int)targetListType}
)
";
            cmd.CommandText = cmdText;
            cmd.Parameters.Add(new SQLiteParameter("@columnName", columnName ?? string.Empty));
            return cmd;
        }

        /// <summary>
        ///  リターゲ一覧のTS0035与件チェック　リターゲ一覧　1-5
        ///  原因　共用リストON/OFFの混在
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="columnName"></param>
        /// <param name="targetListGroupMax"></param>
        /// <param name="ngReason"></param>
        /// <param name="fixedColumnHeaderList"></param>
        /// <returns></returns>
        internal SQLiteCommand CreateInsertCommandForRetargetingListRelationCheckByListTypeLogical(SQLiteConnection conn, string columnName, int targetListGroupMax, TextNgReason ngReason, List<string> fixedColumnHeaderList)
        {
            var cmd = conn.CreateCommand();
            string cmdText = string.Empty;

            // Builds the column name expression first. If no group has both of its headers, it is
            // empty and the command text stays empty.
            var caseString = GetCaseStringForRetargetingList(columnName, targetListGroupMax, ngReason, fixedColumnHeaderList);

            // An empty command text means no group columns were present. The caller gets a command
            // with no SQL in that case.
            if (!string.IsNullOrEmpty(caseString))
            {
                cmdText += $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)ngReason} as ngReason,
";
                // The CASE expression becomes the columnName, so each NG row lists the groups that
                // failed. The groups are joined by commas.
                cmdText += caseString + " as columnName,\r\n";

                cmdText += @"
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    " + this.ManmaTextTable + @" mt
";
                // The WHERE clause ORs the same per-group tests used in the CASE expression, so a
                // row is recorded when at least one group fails.
                cmdText += "WHERE " + GetWhereStringForRetargetingList(targetListGroupMax, ngReason, fixedColumnHeaderList) + "\r\n";
                cmdText += @"
;";
            }

            cmd.CommandText = cmdText;

            return cmd;
        }

        /// <summary>
        /// CSVに含まれているかのチェック
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="fixedColumnHeaderList"></param>
        /// <returns></returns>
        private bool IsCheckColumn(int groupId, List<string> fixedColumnHeaderList)
        {
            // groupId starts at 1 and the header name arrays start at 0, so group 1 reads index 0.
            // A group counts as present only when both its separator header and its list name
            // header are in the input.
            bool ret = false;
            int ix = groupId - 1;

            string spColumnName = Common.MultipleLowerRetargetingListHead.Const.NAME.GroupSeparator[ix];
            string groupColumnName = Common.MultipleLowerRetargetingListHead.Const.NAME.CombinedTargetListName[ix];

            if (fixedColumnHeaderList.Contains(spColumnName) && fixedColumnHeaderList.Contains(groupColumnName))
            {
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Existsの文字列取得
        /// </summary>
        /// <param name="targetListGroupMax"></param>
        /// <param name="ngReason"></param>
        /// <param name="fixedColumnHeaderList"></param>
        /// <returns></returns>
        private List<string> GetExistsStringForRetargetingList(int targetListGroupMax, TextNgReason ngReason, List<string> fixedColumnHeaderList)
        {
            // Returns one test per group whose headers are present, in group order from 1 to
            // targetListGroupMax. Absent groups add no entry, so the list can be shorter than the
            // group count.
            List<string> existsStringList = new List<string>();

            for (int i = 1; i <= targetListGroupMax; i++)
            {

                string existsString = string.Empty;

                if (this.IsCheckColumn(i, fixedColumnHeaderList))
                {
                    switch (ngReason)
                    {
                        case TextNgReason.ILLEGAL_LISTTYPE:
                            existsString += GetExistsStringForIllegalListtype(i);
                            break;
                        case TextNgReason.DUPLICATE_LOCAL_LIST:
                            existsString += GetExistsStringForDuplicateLocalList(i);
                            break;
                        case TextNgReason.LIST_NOT_EXIST:
                            existsString += GetExistsStringForNotExistList(i);
                            break;
                    }

                    // An ngReason other than the three listed adds an empty string for a present
                    // group. This keeps the list aligned with the present groups.
                    existsStringList.Add(existsString);
                }
            }
            

            return existsStringList;
        }
        /// <summary>
        /// columnNameに入れるCase文の文字列取得
        /// </summary>
        /// <param name="baseColumnName"></param>
        /// <param name="targetListGroupMax"></param>
        /// <param name="ngReason"></param>
        /// <param name="fixedColumnHeaderList"></param>
        /// <returns></returns>
        private string GetCaseStringForRetargetingList(string baseColumnName, int targetListGroupMax, TextNgReason ngReason, List<string> fixedColumnHeaderList)
        {
            string str = string.Empty;
            // The test list and the loop below skip the same absent groups. The k-th CASE
            // therefore takes the k-th test, indexed by caseStrings.Count.
            List<string> existsStringList = GetExistsStringForRetargetingList(targetListGroupMax, ngReason, fixedColumnHeaderList);

            List<string> caseStrings = new List<string>();

            // 存在チェック　用のエクワル文字列　この段では入力されているかは未チェック
            for (int i = 1; i <= targetListGroupMax; i++)
            {
                if (this.IsCheckColumn(i, fixedColumnHeaderList))
                {
                    // baseColumnName is a format string. "List{0}" with group 2 gives "List2"; a
                    // name without {0} is used unchanged for every group.
                    string baseColumnNameWithSetNumber = string.Format(baseColumnName, i.ToString());

                    // Single quotes in the name are doubled so it stays a valid SQL string
                    // literal. A failing group yields its name and any other group yields ''.
                    string caseString = @"
CASE WHEN " + existsStringList[caseStrings.Count] + " THEN '" + baseColumnNameWithSetNumber.Replace("'", "''") + "' ELSE '' END";

                    caseStrings.Add(caseString);
                }
            }

            if (caseStrings.Count > 0)
            {
                // The CASE results are concatenated with ',' between them. With groups 1 and 2
                // present and only group 2 failing, the stored value is ",List2".
                string joined = @"(" + string.Join(@"
|| ',' ||", caseStrings) + ")";

                str += joined;
            }

            return str;
        }
        /// <summary>
        /// whereの文字列取得
        /// </summary>
        /// <param name="targetListGroupMax"></param>
        /// <param name="ngReason"></param>
        /// <param name="fixedColumnHeaderList"></param>
        /// <returns></returns>
        private string GetWhereStringForRetargetingList(int targetListGroupMax, TextNgReason ngReason, List<string> fixedColumnHeaderList)
        {
            // The same tests as the CASE expression, joined with OR. If none are present the
            // result is an empty string.
            List<string> whereStrings = GetExistsStringForRetargetingList(targetListGroupMax, ngReason, fixedColumnHeaderList);

            string str = string.Join(@"
OR ", whereStrings);

            return str;
        }
        /// <summary>
        /// Existsの文字列を取得（リターゲリストがリスト種別変更を含んでいる場合
        /// </summary>
        /// <param name="targetListGroupIndex"></param>
        /// <returns></returns>
        private string GetExistsStringForIllegalListtype(int targetListGroupIndex)
        {
            // True when the group's list name is set and a retargeting list of that name has type
            // LOGICAL. Deleted lists are included because there is no shape condition.
            return $@"
IFNULL(mt.combinedTargetListName{targetListGroupIndex}, '') <> ''
AND
EXISTS(SELECT * FROM RetargetingListEntities rl
  WHERE mt.combinedTargetListName{targetListGroupIndex} = rl.targetListName
  AND rl.targetListType = {(int)DBAccess.DTO.TargetListType.LOGICAL})";
        }
        /// <summary>
        /// Existsの文字列の文字列取得（リターゲリストがリスト重複している場合）
        /// </summary>
        /// <param name="targetListGroupIndex"></param>
        /// <returns></returns>
        private string GetExistsStringForDuplicateLocalList(int targetListGroupIndex)
        {
            // True when the group's list name is set and more than one RetargetingListEntities row
            // has that name, whatever their shape.
            return $@"
IFNULL(mt.combinedTargetListName{targetListGroupIndex}, '') <> ''
AND
EXISTS(SELECT * FROM RetargetingListEntities rl
    WHERE mt.combinedTargetListName{targetListGroupIndex} = rl.targetListName
    GROUP BY rl.targetListName HAVING COUNT(*) > 1)";
        }
        /// <summary>
        /// Existsの文字列取得（リターゲリストがマスター未登録の場合）
        /// </summary>
        /// <param name="targetListGroupIndex"></param>
        /// <returns></returns>
        private string GetExistsStringForNotExistList(int targetListGroupIndex)
        {
            // True when the group's list name is set but no live (non-deleted) list of that
            // name exists.
            return $@"
IFNULL(mt.combinedTargetListName{targetListGroupIndex}, '') <> ''
AND 
NOT EXISTS(SELECT * FROM RetargetingListEntities rl
  WHERE mt.combinedTargetListName{targetListGroupIndex} = rl.targetListName
  AND rl.shape <> {(int)ComponentShape.DELETED}
)";
        }

        /// <summary>
        /// リターゲ一覧のTS0035与件チェック　リターゲ一覧　5-5
        /// 原因　マスター未登録
        /// DB上の存在チェックはしているが、リモートで与件Xで更新された端末での不具合対応（MLE０EPIC-4資料P72）
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        internal SQLiteCommand CreateInsertCommandForRetargetingListRelationByNotExistList(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();
            string cmdText = string.Empty;

            // A row is recorded unless a non-deleted list matches both its targetListName and its
            // owner. A row with a NULL name or owner finds no match and is recorded.
            cmdText += $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)TextNgReason.LIST_NOT_EXIST_FOR_RELATION} as ngReason,
    null as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    {ManmaTextTable} mt
WHERE NOT EXISTS(
    SELECT * FROM RetargetingListEntities rl
        WHERE mt.targetListName = rl.targetListName
        AND mt.owner = rl.owner
        AND rl.shape  <> {(int)ComponentShape.DELETED}
)
";
            cmd.CommandText = cmdText;
            return cmd;
        }

        /// <summary>
        /// テキスト一時テーブルのクリアUPを行います
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        internal SQLiteCommand CreateDeleteCommandForManmaTextCreanUp(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            // Deletes every text row that has at least one NG record. It must run after all check
            // commands, or rows flagged later stay in the text table.
            cmd.CommandText = @"
DELETE FROM " + this.ManmaTextTable + @" 
	WHERE id IN (SELECT manTxtId FROM ManmaTextNG);
";
            return cmd;
        }

        /// <summary>
        /// リターゲ一覧のTS0035与件チェック　リターゲ一覧　3-2
        /// 原因　入札戦略がマスターに存在しない
        /// 
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        internal SQLiteCommand CreateInsertCommandForNotExistBiddingStrategy(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();
            string cmdText = string.Empty;

            // Only rows with a non-empty biddingStrategyName are checked. A row is recorded when
            // no non-deleted bidding strategy has that name.
            cmdText += $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)TextNgReason.BIDDING_STRATEGY_NOT_EXIST} as ngReason,
    null as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    {ManmaTextTable} mt
WHERE NOT EXISTS(
    SELECT * FROM BiddingStrategy bs
        WHERE mt.biddingStrategyName = bs.biddingStrategyName
        AND bs.shape  <> {(int)ComponentShape.DELETED}
) AND IFNULL(mt.biddingStrategyName,'') <> ''
";
            cmd.CommandText = cmdText;
            return cmd;
        }

        /// <summary>
        /// キャンペーン共有セット名 と入力与件のキャンペーン共有セットIDの存在エラー
        /// キャンペーン　7-10
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        internal SQLiteCommand CreateInsertCommandForManmaTextCampaignSharedSetIDNotExistError(SQLiteConnection conn, string columnName)
        {
            var cmd = conn.CreateCommand();

            // Records ID_NOT_EXIST for rows whose sharedListName matches no non-deleted shared
            // list. A NULL name never matches, so such rows are also recorded.
            cmd.CommandText = @"
INSERT INTO
    ManmaTextNG
SELECT 
    null as id
,   " + (int)TextNgReason.ID_NOT_EXIST + @" as ngReason
,   @columnName AS columnName
,   mt.id AS manTxtId
,   mt.txtRowIdx AS txtRowIdx
FROM
    " + this.ManmaTextTable + @" mt
WHERE
    NOT EXISTS (
        SELECT
            *
        FROM
            AccountSharedEntities AS ase
        WHERE
            ase.shape <> " + (int)ComponentShape.DELETED + @"
        AND mt.sharedListName = ase.sharedListName
    )
;";
            cmd.Parameters.Add(new SQLiteParameter("@columnName", columnName ?? string.Empty));
            return cmd;
        }

        /// <summary>
        /// Records SETTING_PAGEFEED_NOT_DAS for each row whose campaign name matches an existing
        /// campaign of a type other than DYNAMIC_ADS_FOR_SEARCH.
        /// </summary>
        internal SQLiteCommand CreateInsertCommandForManmaTextPageFeedRelationCampaignTypeError(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            cmd.CommandText = $@"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    {(int)TextNgReason.SETTING_PAGEFEED_NOT_DAS} as ngReason,
    NULL as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx as txtRowIdx
FROM
    {ManmaTextTable} mt
INNER JOIN CampaignEntities c 
    USING(campaignName)
    WHERE c.campaignType <> {(int)CampaignType.DYNAMIC_ADS_FOR_SEARCH}
";
            return cmd;
        }

        /// <summary>
        /// ページフィード画面の使える与件エラー
        /// キャンペーン　19-4
        /// 原因　DAS以外なのに、このページフィードを設定しようとしている
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        internal SQLiteCommand CreateInsertCommandForManmaCampaignDASCampaignTypeError(SQLiteConnection conn)
        {
            // The select list is shared by both halves of the UNION. Both halves must produce the
            // same columns in the same order.
            string inserts = "\r\n" +
            "    null as id,\r\n" +
            "    " + (int)TextNgReason.ILLEGAL_CAMPAIGN_TYPE_NOT_DAS + " as ngReason,\r\n" +
            "    NULL as columnName,\r\n" +
            "    mt.id as manTxtId,\r\n" +
            "    mt.txtRowIdx as txtRowIdx\r\n";
            var cmd = conn.CreateCommand();

            // First half: an existing campaign that is not DAS but has page feed ids in the row.
            // Second half: a campaign name with no match whose row gives a non-DAS campaign type
            // and page feed ids. UNION keeps one record per row and reason.
            cmd.CommandText = $@"
INSERT INTO ManmaTextNG
SELECT 
{inserts}
FROM
    {ManmaTextTable} mt
INNER JOIN CampaignEntities c 
    USING(campaignName)
    WHERE c.campaignType <> {(int)CampaignType.DYNAMIC_ADS_FOR_SEARCH}
    AND IFNULL(mt.pageFeedIds,'') <> ''
UNION
SELECT
{inserts}
FROM
    {ManmaTextTable} mt
LEFT JOIN CampaignEntities c 
    ON mt.campaignName = c.campaignName
        WHERE c.campaignId is NULL
        AND IFNULL(mt.campaignType,'') <> '' AND mt.campaignType <> {(int)CampaignType.DYNAMIC_ADS_FOR_SEARCH}
        AND IFNULL(mt.pageFeedIds,'') <> ''
";
            return cmd;
        }

        /// <summary>
        /// ラベル名　リポジトリ内にいないエラー
        /// 広告グループ　23-5　
        /// キャンペーン　20-14
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        internal SQLiteCommand CreateInsertCommandForRelatedErrorLabel(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            // A row is rejected when any of its labels names a non-deleted label already flagged
            // notValid or anotherError. Records use the id of the text row with the same
            // txtRowIdx as manTxtId, so the cleanup delete removes that text row.
            cmd.CommandText = $@"
INSERT INTO ManmaTextNG
SELECT
    null as id,
    {(int)TextNgReason.RELATED_ERROR_LABEL} as ngReason,
    null as columnName,
    (SELECT mt.id FROM {ManmaTextTable} mt WHERE mt.txtRowIdx = mtl.txtRowIdx) as manTxtId,
    mtl.txtRowIdx as txtRowIdx
FROM ManmaTextLabel mtl 
WHERE EXISTS(
    SELECT * FROM LabelEntities le
    WHERE mtl.labelName = le.labelName
    AND le.errorBit in({(int)ErrorBit.UnitError},{(int)ErrorBit.InteractionError}) 
    AND le.shape  <> {(int)ComponentShape.DELETED}
) AND IFNULL(mtl.labelName,'') <> ''
;";
            return cmd;
        }

        /// <summary>
        /// Resolves an ad group for each ManmaCheck row. A non-zero adGroupId is kept. With 0, an
        /// existing ad group of the campaign is used if one has shape other than 2; otherwise a new
        /// id comes from SEQUENCE_FOR_MLE with createFlg 1.
        /// </summary>
        protected string GetInsertKakouCheckSQL()
        {
            // Example: campaign 10 with adGroupId 0 and no matching ad group gives a new id with
            // createFlg 1. The join condition includes adGroupId = 0, so a non-zero id never
            // joins. A campaign with several matching ad groups yields one KakouCheck row for
            // each.
            return @"
INSERT INTO KakouCheck
	SELECT
		null as id,
		mc.accountId,
		mc.campaignId,
		case when mc.adGroupId <> 0 then mc.adGroupId
		     when adg.id is not null then adg.adGroupId
		     else SEQUENCE_FOR_MLE('AdGroupEntities') end as adGroupId,
		case when mc.adGroupId = 0 and adg.id is null then 1
		     else 0 end as createFlg
	FROM
		ManmaCheck mc LEFT JOIN AdGroupEntities adg ON mc.campaignId = adg.campaignId and mc.adGroupId = 0 and adg.shape <> 2
;
";
        }

        protected string GetInsertWorkAdGroupSQL()
        {
            return @"
INSERT INTO WorkAdGroup
	SELECT
		null as id,
		kc.campaignId,
		@adGroupName as adGroupName,
		kc.adGroupId
	FROM
		KakouCheck kc
	WHERE
		kc.createFlg = 1
;
";
        }

        /// <summary>
        /// Same delete as CreateDeleteManmaTextCreanUp, returned as text so it can be put into a
        /// larger statement.
        /// </summary>
        protected string GetDeleteManmaTextSQL()
        {
            return @"
DELETE FROM " + this.ManmaTextTable + @" 
	WHERE id IN (SELECT manTxtId FROM ManmaTextNG);
";
        }

        /// <summary>
        /// Adds one WorkCampaign row, with an id from SEQUENCE_FOR_MLE, for each campaign name in
        /// the text table that has no campaign with shape other than 2.
        /// </summary>
        protected string GetInsertWorkCampaignSQLForUseTextUpperEntitiy()
        {
            return @"
INSERT INTO WorkCampaign
SELECT 
	null as id,
	mt.campaignName as campaignName,
	SEQUENCE_FOR_MLE('CampaignEntities') as campaignId
FROM
	" + this.ManmaTextTable + @" mt
LEFT JOIN CampaignEntities c ON c.campaignName = mt.campaignName AND c.shape <> 2 
WHERE c.id IS NULL 
GROUP BY mt.campaignName
;";
        }

        /// <summary>
        /// Campaigns come from live entities and from WorkCampaign, so the WorkCampaign insert must
        /// run first or ad groups under new campaigns are left out. One row is added per campaign
        /// and name pair that has no live ad group.
        /// </summary>
        protected string GetInsertWorkAdGroupSQLForUseTextUpperEntitiy()
        {
            return @"
INSERT INTO WorkAdGroup
SELECT 
	null as id,
	c.campaignId,
	mt.adGroupName as adGroupName,
	SEQUENCE_FOR_MLE('AdGroupEntities') as adGroupId
FROM
	" + this.ManmaTextTable + @" mt
	INNER JOIN	
		(SELECT
			campaignName,
			campaignId
		FROM
			CampaignEntities
		WHERE
			shape <> 2
		UNION ALL
		SELECT
			campaignName,
			campaignId
		FROM
			 WorkCampaign
		) c ON mt.campaignName = c.campaignName
    LEFT JOIN AdGroupEntities adg ON adg.campaignId = c.campaignId and adg.adGroupName = mt.adGroupName AND adg.shape <> 2
WHERE adg.id IS NULL 
GROUP BY c.campaignId,mt.adGroupName
;";
        }


        /// <summary>
        /// One new shared list id per distinct sharedListName that has no shared list with shape
        /// other than 2.
        /// </summary>
        protected string GetInsertWorkWorkAccountSharedSQLForUseTextUpperEntitiy()
        {
            return $@"
INSERT INTO
	WorkAccountShared
SELECT 
	NULL AS id
,	SEQUENCE_FOR_MLE('AccountSharedEntities') AS sharedListId
,	mt.sharedListName AS sharedListName
FROM
	{this.ManmaTextTable} AS mt
WHERE
	NOT EXISTS (
		SELECT
			*
		FROM
			AccountSharedEntities AS ase
		WHERE
			mt.sharedListName = ase.sharedListName
		AND	ase.shape <> 2 
	)
GROUP BY
	mt.sharedListName
;";
        }


        /// <summary>
        /// Adds one WorkLabel row per label name that has no non-deleted label. Only labels of text
        /// rows whose userStatus is NULL or differs from the removed value are used.
        /// </summary>
        protected string GetInsertWorkLabelSQLForUseTextUpperEntitiy()
        {
            return $@"
INSERT INTO WorkLabel
SELECT 
	null as id,
	mtl.labelName as labelName,
	SEQUENCE_FOR_MLE('LabelEntities') as labelId
FROM
ManmaTextLabel mtl
LEFT JOIN LabelEntities le ON le.labelName = mtl.labelName AND le.shape <> {(int)ComponentShape.DELETED} 
INNER JOIN {ManmaTextTable} mt ON mt.txtRowIdx = mtl.txtRowIdx
WHERE le.id IS NULL AND (mt.userStatus <> {Common.CsvImport.Const.VALUE.UserStatusRemovedValue} OR mt.userStatus IS NULL)
GROUP BY mtl.labelName
;";
        }

        /// <summary>
        /// TS0035　ラベル交差マップ作成
        /// </summary>
        /// <param name="componentType"></param>
        /// <returns></returns>
        protected string GetInsertLabelCrossMapSQL(ComponentType componentType)
        {
            // Builds LabelCrossMap rows that link each label of a text row to that row's entity.
            // The parent cross map gives the entity id, and existing labels plus WorkLabel give
            // the label id, so WorkLabel must be filled first.
            string str = string.Empty;
            // createFlg is NEW when no association exists or the existing one has shape DELETED,
            // and UN_CHANGED otherwise. Example: a label already linked and not deleted gives
            // UN_CHANGED.
            str += $@"
INSERT INTO LabelCrossMap
(
    id
    , componentType
    , entityId
    , labelId
    , associationsId
    , createFlg
)
SELECT
    NULL AS id
    , input_data.componentType
    , input_data.entityId
    , input_data.labelId
    , la.id AS associationsId
    , CASE WHEN la.id IS NULL THEN {(int)CrossMapCreateFlg.NEW}
        ELSE 
            CASE WHEN la.shape = {(int)ComponentShape.DELETED} THEN {(int)CrossMapCreateFlg.NEW}
                ELSE {(int)CrossMapCreateFlg.UN_CHANGED} END
        END AS createFlg
FROM 
(
SELECT 
mt.id
,{(int)componentType} AS componentType
, parent_map.{GetCrossMapEntityId(componentType)} AS entityId
, le.labelId AS labelId
FROM ManmaTextLabel mt
INNER JOIN {ManmaTextTable} parent_mt ON mt.txtRowIdx = parent_mt.txtRowIdx 
INNER JOIN {GetCrossMapTableName(componentType)} parent_map ON parent_mt.id = parent_map.manTxtId
INNER JOIN 
(
SELECT labelId,labelName FROM LabelEntities WHERE shape <> {(int)ComponentShape.DELETED}
UNION ALL 
SELECT labelId,labelName FROM WorkLabel
) le 
ON mt.labelName = le.labelName
) input_data
LEFT JOIN (SELECT * FROM LabelAssociations WHERE componentType = {(int)componentType}) la 
ON input_data.componentType = la.componentType
AND input_data.entityId = la.entityId
AND input_data.labelId = la.labelId
;";
            return str;
        }
        /// <summary>
        /// 置き換えの場合DBに登録されてしまったものに対する解除登録
        /// </summary>
        protected string GetDeleteLabelCrossMapSQL(ComponentType componentType)
        {
            // For entities already in LabelCrossMap, adds removal rows for associations of
            // componentType not matched by an UN_CHANGED cross map row. It must run after
            // GetInsertLabelCrossMapSQL.
            string str = string.Empty;
            // An association whose shape is ADDED gets NO_CREATE, and any other shape gets
            // NO_DELETE. DISTINCT keeps one row per association even when an entity has several
            // cross map rows.
            str += $@"
INSERT INTO LabelCrossMap
(
  id
  , componentType
  , entityId
  , labelId
  , associationsId
  , createFlg
)
SELECT DISTINCT
  NULL AS id
  , la.componentType
  , la.entityId
  , la.labelId
  , la.id
  , CASE WHEN la.shape <> {(int)ComponentShape.ADDED} THEN {(int)CrossMapCreateFlg.NO_DELETE} ELSE {(int)CrossMapCreateFlg.NO_CREATE} END AS createFlg
FROM LabelCrossMap lcmap
INNER JOIN LabelAssociations la 
    ON lcmap.componentType = la.componentType 
    AND lcmap.entityId = la.entityId
WHERE la.componentType = {(int)componentType}
AND la.id NOT IN
(
    SELECT la.id FROM 
        LabelCrossMap lcmap INNER JOIN LabelAssociations la
            ON lcmap.componentType = la.componentType 
            AND lcmap.entityId = la.entityId
            AND lcmap.labelId = la.labelId
            AND lcmap.createFlg = {(int)CrossMapCreateFlg.UN_CHANGED}
)
;";
            return str;
        }
        /// <summary>
        /// 全解除
        /// </summary>
        /// <param name="componentType"></param>
        /// <returns></returns>
        protected string GetClearLabelCrossMapSQL(ComponentType componentType)
        {
            // For rows whose map createFlg is UPDATE and whose labelNames is NULL, adds a removal
            // row for every association of the entity with shape other than DELETED. NO_CREATE is
            // used for ADDED associations and NO_DELETE for the rest.
            string str = string.Empty;
            str += $@"
INSERT INTO LabelCrossMap
(
  id
  , componentType
  , entityId
  , labelId
  , associationsId
  , createFlg
)
SELECT 
NULL AS id
  , la.componentType
  , la.entityId
  , la.labelId
  , la.id
  , CASE WHEN la.shape <> {(int)ComponentShape.ADDED} THEN {(int)CrossMapCreateFlg.NO_DELETE} ELSE {(int)CrossMapCreateFlg.NO_CREATE} END AS createFlg
FROM {ManmaTextTable} mt
INNER JOIN {GetCrossMapTableName(componentType)} map ON mt.id = map.manTxtId
INNER JOIN {GetTableName(componentType)} {GetTableAlias(componentType)} ON {GetTableAlias(componentType)}.{GetEntityId(componentType)} = map.{GetCrossMapEntityId(componentType)}
INNER JOIN LabelAssociations la ON la.entityId = map.{GetCrossMapEntityId(componentType)} AND la.componentType = {(int)componentType} AND la.shape <> {(int)ComponentShape.DELETED}
WHERE map.createFlg = {(int)CrossMapCreateFlg.UPDATE}
AND mt.labelNames IS NULL
";
            return str;
        }

        /// <summary>
        /// Removes work ad groups whose campaign and ad group pair appears in DeleteCrossMap as
        /// DELETE and has no NEW row in ManmaCrossMap.
        /// </summary>
        protected string DeleteWorkAdGroupSQLForTragetNoneParent()
        {
            return $@"
            DELETE FROM WorkAdGroup WHERE id IN(
            SELECT id FROM WorkAdGroup w 
            INNER JOIN 
            (
                SELECT delmap.campaignId, delmap.adGroupId FROM 
                (SELECT id, campaignId, adGroupId FROM DeleteCrossMap WHERE createFlg = {(int)CrossMapCreateFlg.DELETE}) AS delmap 
                LEFT JOIN 
                (SELECT id, campaignId, adGroupId FROM ManmaCrossMap WHERE createFlg = {(int)CrossMapCreateFlg.NEW}) AS inmap 
                ON delmap.campaignId = inmap.campaignId AND delmap.adGroupId = inmap.adGroupId 
                WHERE inmap.id IS NULL
            ) dt ON w.campaignId = dt.campaignId AND w.adGroupId  = dt.adGroupId
            );";
        }

        /// <summary>
        /// Removes work campaigns whose id appears in DeleteCrossMap as DELETE with no NEW
        /// ManmaCrossMap row for that campaign.
        /// </summary>
        protected string DeleteWorkCampaignSQLForTragetNoneParent()
        {
            return $@"
            DELETE FROM WorkCampaign WHERE campaignId IN
            (
            SELECT delmap.campaignId FROM 
            (SELECT id, campaignId FROM DeleteCrossMap WHERE createFlg = {(int)CrossMapCreateFlg.DELETE}) AS delmap
            LEFT JOIN 
            (SELECT id, campaignId FROM ManmaCrossMap WHERE createFlg = {(int)CrossMapCreateFlg.NEW}) AS inmap
            ON delmap.campaignId = inmap.campaignId 
            WHERE inmap.id IS NULL
            );";

        }

        /// <summary>
        /// Adds the chosen uneditable column names as one parameter. They are joined with ", " when
        /// Tools.IsEnglish is set and with "、" otherwise.
        /// </summary>
        protected void SetSQLiteCommandParameterForUnEditableColName(SQLiteCommand cmd, string paramName, List<string> selectedUnEditableColumnList)
        {
            cmd.Parameters.Add(new SQLiteParameter(paramName, string.Join(Tools.IsEnglish ? ", " : "、", selectedUnEditableColumnList)));
        }

        /// <summary>
        /// The INSERT has no column list, so the selected values must follow the column order of
        /// CampaignEntities exactly. Adding a column there means adding a value here at the same
        /// position.
        /// </summary>
        protected string GetInsertCampaignEntitiesSQL(CampaignType defaultCampaignType = CampaignType.ALL)
        {
            /*
                ※ 履歴タイプ、保存IDはインポート実行ボタンでの関数で入るため記述しません。
            */
            return $@"
INSERT INTO CampaignEntities
SELECT 
	NULL AS id
	, @accountId AS accountId
	, wc.campaignId AS campaignId
	, wc.campaignName AS campaignName
	, {(int)UserStatuses.ACTIVE} AS userStatus
	, NULL AS startDate
	, NULL AS endDate
	, NULL AS period
	, NULL AS amount
	, NULL AS deliveryMethod
	, {(int)BiddingStrategyType.MANUAL_CPC} AS biddingStrategyType
	, NULL AS bidCeiling
	, NULL AS adServingOptimizationStatus
	, NULL AS settings
	, {(int)DBAccess.Validation.Common.PositiveGeoTargetType.PRESENCE_OR_INTEREST} AS positiveGeoTargetType
	, {(int)CampaignEditor.Code.SponsoredSearch.Campaign.NegativeGeoTargetType.DontCare} AS negativeGeoTargetType
	, NULL AS optInBool
	, NULL AS dlDate
	, {(int)ComponentShape.ADDED} AS shape
	, {(int)ComponentStatus.EDITED} AS status
	, NULL AS reflectedDate
	, NULL AS dlStartDate 
	, NULL AS servingStatus 
	, NULL AS dlEndDate 
	, 0 AS deleteFlag
	, 0 AS errorColumnInfo
	, NULL AS platformTargetId
	, NULL AS bidMultiplier
	, NULL AS networkTargetId
	, NULL AS networkCoverageType
	, {(int)ErrorBit.Edited} AS errorbit
    , {(int)defaultCampaignType} AS campaignType 
    , NULL AS appStore
    , NULL AS appId
    , NULL AS campaignTrackId
    , NULL AS trackingUrl
    , NULL AS customParameters
    , {((int)ApprovalStatus.Undefined)} AS urlApprovalStatus
    , NULL AS disapprovalReasonCodes
    , NULL AS biddingStrategyId
    , NULL AS dlBiddingStrategyType
    , NULL AS reviewTrackingUrl
    , NULL AS reviewCustomParameters
	, NULL AS tabletBidMultiplier
	, NULL AS desktopBidMultiplier
    , {(int)TargetAll.DEACTIVE} AS targetAll
    , NULL AS pageFeedIds
    , NULL AS standardBidCeiling
    , NULL AS targetCpa
    , NULL AS targetRoas
FROM 
	WorkCampaign wc
;";
        }

        protected string GetInsertAdGroupEntitiesSQL()
        {
            /*
                ※ 履歴タイプ、保存IDはインポート実行ボタンでの関数で入るため記述しません。
            */
            return $@"
INSERT INTO AdGroupEntities
SELECT 
	NULL AS id
	, @accountId AS accountId
	, wa.campaignId AS campaignId
	, wa.adGroupId AS adGroupId
	, wa.adGroupName AS adGroupName
	, {(int)UserStatuses.ACTIVE} AS userStatus
	, NULL AS biddingStrategyType
	, NULL AS keywordMaxCpc 
	, NULL AS dlDate  
	, {(int)ComponentShape.ADDED} AS shape
	, {(int)ComponentStatus.EDITED} AS status
	, NULL AS reflectedDate 
	, NULL AS platformType
	, NULL AS bidMultiplier
	, NULL AS type
	, 0 AS deleteFlag
	, 0 AS errorColumnInfo
	, {(int)ErrorBit.Edited} AS errorbit
    , NULL AS adGroupTrackId
    , NULL AS trackingUrl
    , NULL AS customParameters
    , {((int)ApprovalStatus.Undefined)} AS urlApprovalStatus
    , NULL AS disapprovalReasonCodes
    , NULL AS biddingStrategyId
    , NULL AS dlBiddingStrategyType
    , NULL AS reviewTrackingUrl
    , NULL AS reviewCustomParameters
    , {((int)TargetAll.DEACTIVE)} AS targetAll
	, NULL AS tabletBidMultiplier
	, NULL AS desktopBidMultiplier
    , {(int)CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus.Rotate} AS adServingOptimizationStatus

FROM 
	WorkAdGroup wa
;
";
        }

        /// <summary>
        /// Gives the SET expression for one column. Example with colName "amount", alias "w" and
        /// entities "c": update without default gives "w.amount", default "0" gives
        /// "IFNULL(w.amount,0)", and no update gives "c.amount". defaultValue is placed in the SQL
        /// as it is.
        /// </summary>
        protected string GetUpdateColName(bool isUpdate, string colName, string workTableAlias, string entitiesAlias, string defaultValue = null)
        {
            string setValueColName = string.Empty;

            if (isUpdate)
            {
                var win = workTableAlias + "." + colName;
                if (defaultValue == null)
                {
                    setValueColName = win;
                }
                else
                {
                    setValueColName = "IFNULL(" + win + "," + defaultValue + ")";
                }
            }
            else
            {
                setValueColName = entitiesAlias + "." + colName;
            }
            return setValueColName;
        }

        /// <summary>
        /// Reads the flag for colName from dicFlag. The indexer throws KeyNotFoundException when
        /// colName is not a key.
        /// </summary>
        protected string GetUpdateColName(Dictionary<string, bool> dicFlag, string colName, string workTableAlias, string entitiesAlias, string defaultValue = null)
        {
            bool isUpdate = dicFlag[colName];

            return this.GetUpdateColName(isUpdate, colName, workTableAlias, entitiesAlias, defaultValue);
        }

        /// <summary>
        /// One condition per column flagged true, in dictionary order. The caller decides whether
        /// to join them with OR or AND.
        /// </summary>
        protected List<string> GetWhereListForValueChangedCheck(Dictionary<string, bool> dicFlag, string workTableAlias, string entitiesAlias)
        {
            List<string> whereList = new List<string>();

            foreach (var pair in dicFlag)
            {
                if (pair.Value)
                {
                    this.SetUpdateWhereList(pair.Key, whereList, workTableAlias, entitiesAlias);
                }
            }
            return whereList;
        }

        /// <summary>
        /// NULL and empty count as equal. Example: "IFNULL(c.amount,'') &lt;&gt;
        /// IFNULL(w.amount,'')".
        /// </summary>
        private void SetUpdateWhereList(string colName, List<string> whereList, string workTableAlias, string entitiesAlias)
        {
            string tagVal = entitiesAlias + "." + colName;
            string winVal = workTableAlias + "." + colName;
            string s = "IFNULL(" + tagVal + ",'') <> IFNULL(" + winVal + ",'')";
            whereList.Add(s);
        }

        /// <summary>
        /// Returns the column name when updating, so the existing value is used, and setValue
        /// otherwise.
        /// </summary>
        protected string GetInsertColValue(bool isUpdate, string colName, string setValue)
        {
            string insertColValue = string.Empty;

            if (isUpdate)
            {
                insertColValue = colName;
            }
            else
            {
                insertColValue = setValue;
            }

            return insertColValue;
        }

        /// <summary>
        /// Inserts a LabelAssociations row with shape ADDED and status EDITED for each cross map
        /// row marked NEW.
        /// </summary>
        protected string GetInsertLabelAssociationsSQL()
        {
            string str = string.Empty;

            str += $@"
INSERT INTO LabelAssociations(
id
  , componentType
  , entityId
  , labelId
  , shape
  , status
  , errorBit
  , dlDate
  , reflectedDate
)  
SELECT
NULL AS id
, lcmap.componentType
, lcmap.entityId
, lcmap.labelId
,{(int)ComponentShape.ADDED} AS shape
,{(int)ComponentStatus.EDITED} AS status
,{(int)ErrorBit.None} AS errorBit
, NULL AS dlDate
, NULL AS reflectedDate
FROM LabelCrossMap lcmap WHERE createFlg = {(int)CrossMapCreateFlg.NEW}
;";

            return str;
        }

        /// <summary>
        /// Physically deletes associations whose cross map row is NO_CREATE, which
        /// GetDeleteLabelCrossMapSQL and GetClearLabelCrossMapSQL assign to associations with shape
        /// ADDED.
        /// </summary>
        protected string GetRemoveLabelAssociationsSQL()
        {
            string str = string.Empty;
            str += $@"
DELETE FROM LabelAssociations
WHERE id IN(
    SELECT la.id FROM LabelAssociations la 
    INNER JOIN LabelCrossMap lcmap ON lcmap.associationsId = la.id 
    WHERE lcmap.createFlg = {(int)CrossMapCreateFlg.NO_CREATE}
);";
            return str;
        }

        /// <summary>
        /// Marks associations whose cross map row is NO_DELETE as DELETED with status EDITED, so
        /// they are kept as deletions rather than removed.
        /// </summary>
        protected string GetDeleteLabelAssociationsSQL()
        {
            string str = string.Empty;
            str += $@"
UPDATE LabelAssociations SET shape = {(int)ComponentShape.DELETED}
, status = {(int)ComponentStatus.EDITED}
, errorbit = {(int)ErrorBit.None}
WHERE id IN(
    SELECT la.id FROM LabelAssociations la 
    INNER JOIN LabelCrossMap lcmap ON lcmap.associationsId = la.id 
    WHERE lcmap.createFlg = {(int)CrossMapCreateFlg.NO_DELETE}
);";
            return str;
        }

        protected string GetInsertLabelEntitiesSQL()
        {
            string str = string.Empty;
            str += $@"
INSERT INTO LabelEntities (
id
, accountId
, labelId
, labelName
, labelColor
, labelDescription
, labeledCampaign
, labeledAdGroup
, labeledAdGroupAd
, labeledAdGroupCriterion
, shape
, status
, errorBit
, dlDate
, reflectedDate
)
SELECT
NULL AS id
, @accountId AS accountId
, wl.labelId
, wl.labelName
, '#ffffff' AS labelColor
, '' AS labelDescription
, 0 AS labeledCampaign
, 0 AS labeledAdGroup
, 0 AS labeledAdGroupAd
, 0 AS labeledAdGroupCriterion
, {(int)ComponentShape.ADDED} AS shape
, {(int)ComponentStatus.EDITED} AS status
, {(int)ErrorBit.Edited} AS errorbit
, NULL AS dlDate
, NULL AS reflectedDate
FROM WorkLabel wl
;
";
            return str;
        }

        /// <summary>
        /// Copies the current associations of the entities linked to text rows into
        /// LabelAssociationsUndo. saveId is the highest saveId in the entity's Undo table, whose
        /// name is the entity table name with "Undo" appended.
        /// </summary>
        protected string GetInsertLabelAssociationsUndoSQL(ComponentType componentType, string where)
        {
            string str = string.Empty;
            str += $@"
INSERT INTO LabelAssociationsUndo(
saveId
  , id
  , componentType
  , entityId
  , labelId
  , shape
  , status
  , errorBit
  , dlDate
  , reflectedDate
)
SELECT
  (SELECT MAX(saveId) FROM {GetTableName(componentType)}Undo WHERE id = {GetTableAlias(componentType)}.id) AS saveId
  , l.id
  , l.componentType
  , l.entityId
  , l.labelId
  , l.shape
  , l.status
  , l.errorBit
  , l.dlDate
  , l.reflectedDate
FROM {GetTableName(componentType)} {GetTableAlias(componentType)}
INNER JOIN LabelAssociations l ON {GetTableAlias(componentType)}.{GetEntityId(componentType)} = l.entityId AND l.componentType = {(int)componentType}
INNER JOIN {GetCrossMapTableName(componentType)} map ON {GetTableAlias(componentType)}.{GetEntityId(componentType)} = map.{GetCrossMapEntityId(componentType)}
INNER JOIN {this.ManmaTextTable} mt ON mt.id = map.manTxtId
"
;
            // where is optional and is placed into the SQL as it is. Without it, every joined
            // association is copied.
            if (!string.IsNullOrEmpty(where))
            {
                str += "WHERE " + where;
            }

            str += "\r\n;";


            return str;
        }
        /// <summary>
        /// Deletes LabelAssociationsRedo rows for the entities linked to text rows. The entity and
        /// component type conditions are added only together with a non-empty where.
        /// </summary>
        protected string GetDeleteLabelAssociationsRedoSQL(ComponentType componentType, string where)
        {
            string str = string.Empty;

            str = string.Empty;
            str += "\r\nDELETE FROM LabelAssociationsRedo\r\n";
            str += "WHERE\r\n";
            str += "EXISTS (\r\n";
            str += "        SELECT * FROM " + GetTableName(componentType) + " " + GetTableAlias(componentType) + "\r\n";
            str += "        INNER JOIN " + GetCrossMapTableName(componentType) + " map ON " + GetTableAlias(componentType) + "." + GetEntityId(componentType) + " = map." + GetCrossMapEntityId(componentType) + "\r\n";
            str += "        INNER JOIN " + this.ManmaTextTable + " mt ON mt.id = map.manTxtId\r\n";


            if (!string.IsNullOrEmpty(where))
            {
                str += string.Format("WHERE {0}.{1} = LabelAssociationsRedo.entityId AND LabelAssociationsRedo.componentType = {2} AND ({3})", GetTableAlias(componentType), GetEntityId(componentType), (int)componentType, where);
            }

            str += "\r\n);";

            return str;
        }

        /// <summary>
        /// Entity table for a component type. Only Campaign, AdGroup, AD and KEYWORD are supported,
        /// and any other type throws ArgumentException.
        /// </summary>
        private string GetTableName(ComponentType componentType)
        {
            switch (componentType)
            {
                case ComponentType.Campaign:
                    return "CampaignEntities";
                case ComponentType.AdGroup:
                    return "AdGroupEntities";
                case ComponentType.AD:
                    return "AdGroupAdEntities";
                case ComponentType.KEYWORD:
                    return "AdGroupCriterionEntities";
                default:
                    throw new ArgumentException("対象のコンポーネントが不正");
            }
        }

        /// <summary>
        /// Id column of each entity table, paired with GetTableName. Other types throw.
        /// </summary>
        private string GetEntityId(ComponentType componentType)
        {
            switch (componentType)
            {
                case ComponentType.Campaign:
                    return "campaignId";
                case ComponentType.AdGroup:
                    return "adGroupId";
                case ComponentType.AD:
                    return "adId";
                case ComponentType.KEYWORD:
                    return "criterionId";
                default:
                    throw new ArgumentException("対象のコンポーネントが不正");
            }
        }

        /// <summary>
        /// Alias used for the entity table in the generated SQL. It must match the alias used in
        /// GetEntityId joins.
        /// </summary>
        private string GetTableAlias(ComponentType componentType)
        {
            switch (componentType)
            {
                case ComponentType.Campaign:
                    return "c";
                case ComponentType.AdGroup:
                    return "adg";
                case ComponentType.AD:
                    return "ad";
                case ComponentType.KEYWORD:
                    return "cri";
                default:
                    throw new ArgumentException("対象のコンポーネントが不正");
            }
        }

        /// <summary>
        /// Campaign and AdGroup use their builders' own cross map tables, while AD and KEYWORD
        /// share ManmaCrossMap.
        /// </summary>
        private string GetCrossMapTableName(ComponentType componentType)
        {
            switch (componentType)
            {
                case ComponentType.Campaign:
                    return MLESqlBuilderForCampaign.CustomCrossMapTableName;
                case ComponentType.AdGroup:
                    return MLESqlBuilderForAdGroup.CustomCrossMapTableName;
                case ComponentType.AD:
                case ComponentType.KEYWORD:
                    return "ManmaCrossMap";
                default:
                    throw new ArgumentException("対象のコンポーネントが不正");
            }
        }

        /// <summary>
        /// Id column in the cross map: campaignId or adGroupId for the custom maps, and entityId
        /// for ManmaCrossMap.
        /// </summary>
        private string GetCrossMapEntityId(ComponentType componentType)
        {
            switch (componentType)
            {
                case ComponentType.Campaign:
                    return "campaignId";
                case ComponentType.AdGroup:
                    return "adGroupId";
                case ComponentType.AD:
                case ComponentType.KEYWORD:
                    return "entityId";
                default:
                    throw new ArgumentException("対象のコンポーネントが不正");
            }
        }

        /// <summary>
        /// EXISTS test that is true when some LabelCrossMap row with createFlg other than
        /// UN_CHANGED matches an entity of componentType by id.
        /// </summary>
        protected string GetLabelWhere(ComponentType componentType)
        {
            string str = string.Empty;
            str += $@"
                EXISTS(
                    SELECT * FROM LabelCrossMap lcm
                        INNER JOIN {GetTableName(componentType)} {GetTableAlias(componentType)}
                            ON lcm.entityId = {GetTableAlias(componentType)}.{GetEntityId(componentType)}
                        WHERE createFlg <> {(int)CrossMapCreateFlg.UN_CHANGED}
                )";

            return str;
        }

        /// <summary>
        /// Deletes rows of targetTableName for entities in DeleteCrossMap with the given createFlg.
        /// The same SQL serves the associations, redo and undo tables.
        /// </summary>
        protected string CreateSQLDeleteLabelAssociations(ComponentType componentType, string targetTableName, CrossMapCreateFlg createFlg)
        {
            string str = string.Empty;

            str += $@"
DELETE FROM {targetTableName}
WHERE id IN
(
    SELECT la.id FROM DeleteCrossMap map
    INNER JOIN {targetTableName} la ON map.{GetCrossMapEntityId(componentType)} = la.entityId AND la.componentType = {(int)componentType}
    AND map.createFlg = {(int)createFlg}
);
";

            return str;
        }


        /// <summary>
        /// Saves into LabelAssociationsUndo the associations of entities whose DeleteCrossMap row
        /// is UPDATE, under the entity's latest saveId.
        /// </summary>
        protected string CreateSQLInsertLabelAssociationsUndoForDelete(ComponentType componentType)
        {
            string str = string.Empty;

            str += $@"
INSERT INTO LabelAssociationsUndo(
saveId
  , id
  , componentType
  , entityId
  , labelId
  , shape
  , status
  , errorBit
  , dlDate
  , reflectedDate
)
SELECT
  (SELECT MAX(saveId) FROM {GetTableName(componentType)}Undo WHERE id = {GetTableAlias(componentType)}.id) AS saveId
  , l.id
  , l.componentType
  , l.entityId
  , l.labelId
  , l.shape
  , l.status
  , l.errorBit
  , l.dlDate
  , l.reflectedDate
FROM {GetTableName(componentType)} {GetTableAlias(componentType)}
INNER JOIN LabelAssociations l ON {GetTableAlias(componentType)}.{GetEntityId(componentType)} = l.entityId AND l.componentType = {(int)componentType}
INNER JOIN DeleteCrossMap map ON {GetTableAlias(componentType)}.{GetEntityId(componentType)} = map.{GetCrossMapEntityId(componentType)}
WHERE map.createFlg = {(int)CrossMapCreateFlg.UPDATE};
";
            return str;
        }

        /// <summary>
        /// Deletes associations of child entities under a parent in DeleteCrossMap. Example:
        /// Campaign to AdGroup joins c.campaignId = adg.campaignId and removes the ad groups'
        /// associations.
        /// </summary>
        protected string CreateSQLDeleteLabelAssociationsForLowerComponent(ComponentType parentComponent, ComponentType lowerComponent, string targetTableName, CrossMapCreateFlg createFlg)
        {
            string str = string.Empty;

            str += $@"
DELETE FROM {targetTableName}
WHERE id IN
(
    SELECT la.id FROM DeleteCrossMap map
        INNER JOIN {GetTableName(parentComponent)} {GetTableAlias(parentComponent)} ON map.{GetCrossMapEntityId(parentComponent)} = {GetTableAlias(parentComponent)}.{GetEntityId(parentComponent)}
        INNER JOIN {GetTableName(lowerComponent)} {GetTableAlias(lowerComponent)} ON {GetTableAlias(parentComponent)}.{GetEntityId(parentComponent)} = {GetTableAlias(lowerComponent)}.{GetEntityId(parentComponent)}
        INNER JOIN {targetTableName} la ON {GetTableAlias(lowerComponent)}.{GetEntityId(lowerComponent)} = la.entityId AND componentType = {(int)lowerComponent}
    WHERE map.createFlg = {(int)createFlg}
);
";
            return str;
        }

        /// <summary>
        /// Like the one-level version but through a middle level. Example: Campaign to AdGroup to
        /// AD removes ad associations under every ad group of the campaign.
        /// </summary>
        protected string CreateSQLDeleteLabelAssociationsForTwoLowerComponent(ComponentType topComponent, ComponentType middleComponent, ComponentType lowerComponent, string targetTableName, CrossMapCreateFlg createFlg)
        {
            string str = string.Empty;

            str += $@"
DELETE FROM {targetTableName}
WHERE id IN
(
    SELECT la.id FROM DeleteCrossMap map
        INNER JOIN {GetTableName(topComponent)} {GetTableAlias(topComponent)} ON map.{GetCrossMapEntityId(topComponent)} = {GetTableAlias(topComponent)}.{GetEntityId(topComponent)}
        INNER JOIN {GetTableName(middleComponent)} {GetTableAlias(middleComponent)} ON {GetTableAlias(topComponent)}.{GetEntityId(topComponent)} = {GetTableAlias(middleComponent)}.{GetEntityId(topComponent)}
        INNER JOIN {GetTableName(lowerComponent)} {GetTableAlias(lowerComponent)} ON {GetTableAlias(middleComponent)}.{GetEntityId(middleComponent)} = {GetTableAlias(lowerComponent)}.{GetEntityId(middleComponent)}
        INNER JOIN {targetTableName} la ON {GetTableAlias(lowerComponent)}.{GetEntityId(lowerComponent)} = la.entityId AND componentType = {(int)lowerComponent}
    WHERE map.createFlg = {(int)createFlg}
);
";
            return str;
        }

        /// <summary>
        /// Runs the one-level delete for LabelAssociations, LabelAssociationsRedo and
        /// LabelAssociationsUndo in turn, always with createFlg NEW.
        /// </summary>
        protected string CreateSQLDeleteLabelAssociationsForLowerComponent(ComponentType parentComponent, ComponentType lowerComponent)
        {
            string str = string.Empty;

            str += CreateSQLDeleteLabelAssociationsForLowerComponent(parentComponent, lowerComponent, "LabelAssociations", CrossMapCreateFlg.NEW);

            str += CreateSQLDeleteLabelAssociationsForLowerComponent(parentComponent, lowerComponent, "LabelAssociationsRedo", CrossMapCreateFlg.NEW);

            str += CreateSQLDeleteLabelAssociationsForLowerComponent(parentComponent, lowerComponent, "LabelAssociationsUndo", CrossMapCreateFlg.NEW);

            return str;
        }

        /// <summary>
        /// Runs the two-level delete for the same three tables with createFlg NEW.
        /// </summary>
        protected string CreateSQLDeleteLabelAssociationsForTwoLowerComponent(ComponentType topComponent, ComponentType middleComponent, ComponentType lowerComponent)
        {
            string str = string.Empty;

            str += CreateSQLDeleteLabelAssociationsForTwoLowerComponent(topComponent, middleComponent, lowerComponent, "LabelAssociations", CrossMapCreateFlg.NEW);

            str += CreateSQLDeleteLabelAssociationsForTwoLowerComponent(topComponent, middleComponent, lowerComponent, "LabelAssociationsRedo", CrossMapCreateFlg.NEW);

            str += CreateSQLDeleteLabelAssociationsForTwoLowerComponent(topComponent, middleComponent, lowerComponent, "LabelAssociationsUndo", CrossMapCreateFlg.NEW);

            return str;
        }

        /// <summary>
        /// A step command with the @accountId parameter (the builders added for bulk entry).
        /// </summary>
        protected static SQLiteCommand CreateStepCommand(SQLiteConnection conn, long accountId)
        {
            // The returned command has only @accountId. The caller sets CommandText and adds any
            // other parameters.
            var cmd = conn.CreateCommand();
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
            return cmd;
        }

        /// <summary>
        /// createFlg of a cross map row: always NEW when only creating, else NEW when the existing
        /// id is NULL and existingFlg otherwise.
        /// </summary>
        protected string GetCrossMapCreateFlgSQL(string existingId, CrossMapCreateFlg existingFlg)
        {
            // Example: existingId "e.id" with UPDATE gives "CASE WHEN e.id IS NULL THEN NEW ELSE
            // UPDATE END", written as integer codes. With CreateOnly it is the NEW code alone.
            return this.CreateOnly ? $"{(int)CrossMapCreateFlg.NEW}" : $"CASE WHEN {existingId} IS NULL THEN {(int)CrossMapCreateFlg.NEW} ELSE {(int)existingFlg} END";
        }

        /// <summary>
        /// Campaign and ad group names of a text row under campaigns (campLvMode) or ad groups:
        /// parameters 0 and 1, the default name where the column is absent or empty.
        /// </summary>
        protected void SetParentNameParameters(SQLiteCommand cmd, string[] row, int idxCampaignName, int idxAdGroupName, bool campLvMode)
        {
            // Parameter 0 gets the campaign name, or DefaultCampaignName when the column is absent
            // or empty. The command's first two parameters must be campaign then ad group.
            cmd.Parameters[0].Value = idxCampaignName == -1 || string.IsNullOrEmpty(row[idxCampaignName]) ? DefaultCampaignName : row[idxCampaignName];
            // In campLvMode the ad group parameter is DBNull. Otherwise it gets the cell text, or
            // DefaultAdGroupName when the column is absent or empty.
            cmd.Parameters[1].Value = campLvMode ? (object)DBNull.Value : (idxAdGroupName == -1 || string.IsNullOrEmpty(row[idxAdGroupName]) ? DefaultAdGroupName : row[idxAdGroupName]);
        }

        /// <summary>
        /// Step 3 label work of a bulk entry with a label column: work labels and the label cross
        /// maps; clear also empties the labels of updated rows (the label column was given).
        /// </summary>
        protected string GetLabelCrossMapsSQL(ComponentType componentType, bool clear)
        {
            // The order matters. Work labels come first so the cross map can find new label ids,
            // and the removal rows need the UN_CHANGED rows the cross map insert writes.
            string sql = GetInsertWorkLabelSQLForUseTextUpperEntitiy();
            sql += GetInsertLabelCrossMapSQL(componentType);
            sql += GetDeleteLabelCrossMapSQL(componentType);
            if (clear)
            {
                sql += GetClearLabelCrossMapSQL(componentType);
            }
            return sql;
        }

        /// <summary>
        /// Step 4 label work: new labels, then the associations added, deleted and removed.
        /// </summary>
        protected string GetLabelAssociationsSQL()
        {
            // Label entities are inserted before the NEW associations that point to them.
            // NO_DELETE associations are then marked deleted, and NO_CREATE ones are physically
            // removed.
            return GetInsertLabelEntitiesSQL() + GetInsertLabelAssociationsSQL() + GetDeleteLabelAssociationsSQL() + GetRemoveLabelAssociationsSQL();
        }
    }
}
