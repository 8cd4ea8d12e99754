/*
 * Exposes display text for the sponsored-search editing screens as read-only static properties,
 * each forwarding to one member of Resources.Message whose name is the property name prefixed with
 * SponsoredSearch_. No state is kept here. Every read goes straight through to the resource
 * member, so a caller gets whatever that member yields at the moment of the call, and no call
 * order is required. The prefix of each name sorts the entries into window titles, operation
 * captions, labels, and exclamation or error messages.
 */
namespace CampaignEditor.Models.Messages.SponsoredSearch
{
    /// <summary>
    /// Holds only static getters and no fields, so readers share nothing, and an instance made with
    /// the implicit constructor carries no data. The name Resources is resolved by searching the
    /// enclosing namespaces outward from CampaignEditor.Models.Messages.SponsoredSearch. A type or
    /// namespace called Resources added at a nearer level would therefore change what every getter
    /// below binds to. The Message after Resources is qualified by it, so it never resolves to this
    /// class.
    /// </summary>
    public class Message
    {
        /// <summary>
        /// Window-title entries start with Content_WindowTitle_ and map one to one onto resource
        /// members, e.g. Content_WindowTitle_AdGroupEntry reads
        /// SponsoredSearch_Content_WindowTitle_AdGroupEntry. The key is a compiled member access
        /// rather than a string lookup. Renaming either side without the other stops the build
        /// instead of failing at run time.
        /// </summary>
        public static string Content_WindowTitle_StandardCampaignEntry
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_StandardCampaignEntry;
            }
        }

        public static string Content_WindowTitle_AppCampaignEntry
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_AppCampaignEntry;
            }
        }

        /// <summary>
        /// The Standard, App and Das campaign titles are three independent entries. This class
        /// never chooses among them; the reader of the property decides which title a window shows.
        /// </summary>
        public static string Content_WindowTitle_DasCampaignEntry
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_DasCampaignEntry;
            }
        }

        public static string Content_WindowTitle_AdGroupEntry
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_AdGroupEntry;
            }
        }

        /// <summary>
        /// ExtendedTextAd, AppAd and DasAd appear three times as parallel sets: here as window
        /// titles, as create operations further down, and as plain labels near the end. Adding a
        /// new ad kind consistently means adding an entry to each set.
        /// </summary>
        public static string Content_WindowTitle_ExtendedTextAdEntry
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_ExtendedTextAdEntry;
            }
        }

        public static string Content_WindowTitle_AppAdEntry
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_AppAdEntry;
            }
        }

        public static string Content_WindowTitle_DasAdEntry
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_DasAdEntry;
            }
        }

        public static string Content_WindowTitle_AdGroupCriterionEntry
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_AdGroupCriterionEntry;
            }
        }

        /// <summary>
        /// CampaignCriterionEntryToCampaign and CampaignCriterionEntryToAdGroup are distinct keys.
        /// Each target keeps its own title, and editing one resource leaves the other unchanged.
        /// </summary>
        public static string Content_WindowTitle_CampaignCriterionEntryToCampaign
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_CampaignCriterionEntryToCampaign;
            }
        }

        public static string Content_WindowTitle_CampaignCriterionEntryToAdGroup
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_CampaignCriterionEntryToAdGroup;
            }
        }

        /// <summary>
        /// The custom-parameter window title is read on each access like every other entry. A
        /// window that caches it once will not see later changes to what the resource member
        /// returns.
        /// </summary>
        public static string Content_WindowTitle_CustomParameter
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_CustomParameter;
            }
        }

        /// <summary>
        /// Operation entries start with Content_Operation_. This first run holds creation captions
        /// per entity kind, while the short generic captions such as Create and Add further down
        /// are separate keys. Changing one form does not change the other.
        /// </summary>
        public static string Content_Operation_CreateStandardCampaign
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_CreateStandardCampaign;
            }
        }

        public static string Content_Operation_CreateMobileAppDownloadCampaign
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_CreateMobileAppDownloadCampaign;
            }
        }

        public static string Content_Operation_CreateDynamicAdsForSearchCampaign
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_CreateDynamicAdsForSearchCampaign;
            }
        }

        public static string Content_Operation_CreateExtendedTextAd
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_CreateExtendedTextAd;
            }
        }

        public static string Content_Operation_CreateAppAdEntry
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_CreateAppAdEntry;
            }
        }

        public static string Content_Operation_CreateDasAdEntry
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_CreateDasAdEntry;
            }
        }

        /// <summary>
        /// CreateToCampaign and CreateToAdGroup pair with the two campaign-criterion window titles
        /// above. Each target again has its own caption key.
        /// </summary>
        public static string Content_Operation_CreateToCampaign
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_CreateToCampaign;
            }
        }

        public static string Content_Operation_CreateToAdGroup
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_CreateToAdGroup;
            }
        }

        /// <summary>
        /// EntityCreated and EntityAdded are two separate messages. Nothing here picks between them
        /// or inserts any entity name or count.
        /// </summary>
        public static string Content_Operation_EntityCreated
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_EntityCreated;
            }
        }

        public static string Content_Operation_EntityAdded
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_EntityAdded;
            }
        }

        /// <summary>
        /// Label entries start with Content_Label_ and make up most of the class. As with every
        /// other group, the getter adds no formatting of its own.
        /// </summary>
        public static string Content_Label_SelectCampaign
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SelectCampaign;
            }
        }

        public static string Content_Label_SelectAdGroup
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SelectAdGroup;
            }
        }

        /// <summary>
        /// SelectedCountTitle and SelectedCountUnit are read independently. Nothing here joins them
        /// or places a number between them, so any combining of title, count and unit is done by
        /// the caller.
        /// </summary>
        public static string Content_Label_SelectedCountTitle
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SelectedCountTitle;
            }
        }

        public static string Content_Label_SelectedCountUnit
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SelectedCountUnit;
            }
        }

        /// <summary>
        /// These short captions (Create, Add, Continue, ContinuousAddition, Close) are one-word
        /// button texts kept under their own keys. They are separate from the per-entity creation
        /// captions earlier in the group.
        /// </summary>
        public static string Content_Operation_Create
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_Create;
            }
        }

        public static string Content_Operation_Add
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_Add;
            }
        }

        public static string Content_Operation_Continue
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_Continue;
            }
        }

        public static string Content_Operation_ContinuousAddition
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_ContinuousAddition;
            }
        }

        public static string Content_Operation_Close
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_Close;
            }
        }

        /// <summary>
        /// The start-date and end-date descriptions are separate keys. Neither getter validates a
        /// date; the related message is Message_Exclamation_InvalidDateMessage further down.
        /// </summary>
        public static string Content_Label_StartDateDescription
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_StartDateDescription;
            }
        }

        public static string Content_Label_EndDateDescription
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EndDateDescription;
            }
        }

        public static string Content_Label_InputKeywordCount
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_InputKeywordCount;
            }
        }

        /// <summary>
        /// The bid-multiplier label pairs with Message_Exclamation_BidMultiplierOutOfRange below.
        /// This class holds only the text and checks no value against any range.
        /// </summary>
        public static string Content_Label_BidMultiplier
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_BidMultiplier;
            }
        }

        public static string Content_Label_Directory
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_Directory;
            }
        }


        /// <summary>
        /// DevicePreference and IsDevicePreference are two distinct keys. One cannot stand in for
        /// the other.
        /// </summary>
        public static string Content_Label_DevicePreference
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DevicePreference;
            }
        }

        public static string Content_Label_IsDevicePreference
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_IsDevicePreference;
            }
        }

        public static string Content_Operation_Search
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_Search;
            }
        }

        /// <summary>
        /// The selected-custom-parameter texts come as a single label here plus a Begin/End pair
        /// further down. All three are read separately and never concatenated in this class.
        /// </summary>
        public static string Content_Label_SelectedCustomParameter
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SelectedCustomParameter;
            }
        }

        /// <summary>
        /// Set, Cancel, Reset and RemoveSelectedRow are plain operation captions under the same
        /// Content_Operation_ naming rule.
        /// </summary>
        public static string Content_Operation_Set
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_Set;
            }
        }

        public static string Content_Operation_Cancel
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_Cancel;
            }
        }

        public static string Content_Operation_Reset
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_Reset;
            }
        }

        public static string Content_Operation_RemoveSelectedRow
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_RemoveSelectedRow;
            }
        }

        /// <summary>
        /// Begin and End are two separate resource reads. Whatever appears between them on screen
        /// is supplied by the caller.
        /// </summary>
        public static string Content_Label_SelectedCustomParameterBegin
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SelectedCustomParameterBegin;
            }
        }

        public static string Content_Label_SelectedCustomParameterEnd
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SelectedCustomParameterEnd;
            }
        }

        /// <summary>
        /// Entries starting Message_Exclamation_ keep that prefix in the key, giving
        /// SponsoredSearch_Message_Exclamation_... rather than a Content_ form. The naming rule is
        /// always SponsoredSearch_ plus the full property name, whatever the group.
        /// </summary>
        public static string Message_Exclamation_BidMultiplierOutOfRange
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Exclamation_BidMultiplierOutOfRange;
            }
        }

        public static string Message_Exclamation_AppIdNotEnter
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Exclamation_AppIdNotEnter;
            }
        }

        /// <summary>
        /// Message_Error_ entries (OverText, RequireParam, DuplicatedParam) follow the same
        /// mapping. Nothing here detects the conditions they describe; it only supplies the
        /// wording.
        /// </summary>
        public static string Message_Error_OverText
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Error_OverText;
            }
        }

        public static string Message_Error_RequireParam
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Error_RequireParam;
            }
        }

        public static string Message_Error_DuplicatedParam
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Error_DuplicatedParam;
            }
        }

        /// <summary>
        /// From here to SearchPresetSearchText, most entries share the Content_Label_Search prefix
        /// and belong to the search and filter UI. SearchPresetRestricted at the end of the class
        /// belongs to the same preset family despite its position.
        /// </summary>
        public static string Content_Label_TreeOverSearchCount
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_TreeOverSearchCount;
            }
        }

        public static string Content_Label_SearchConditionConfirm
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionConfirm;
            }
        }

        /// <summary>
        /// The search tooltip texts are a help entry plus four item variants: plain, error,
        /// out-of-target and partially-error. Each is an independent key, so adding a variant needs
        /// a new resource member and a matching property.
        /// </summary>
        public static string Content_Label_SearchToolTipHelp
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchToolTipHelp;
            }
        }

        public static string Content_Label_SearchToolTipItem
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchToolTipItem;
            }
        }

        public static string Content_Label_SearchToolTipErrorItem
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchToolTipErrorItem;
            }
        }

        public static string Content_Label_SearchToolTipOutOfTargetItem
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchToolTipOutOfTargetItem;
            }
        }

        public static string Content_Label_SearchToolTipPartiallyErrorItem
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchToolTipPartiallyErrorItem;
            }
        }

        /// <summary>
        /// SearchAllFieldSearch, SearchAllFieldNodeCustomName and SearchAllFieldSearchText are
        /// three different keys. Keep them apart when editing, even though their names are close.
        /// </summary>
        public static string Content_Label_SearchAllFieldSearch
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchAllFieldSearch;
            }
        }

        public static string Content_Label_SearchPresetGroupName
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchPresetGroupName;
            }
        }

        public static string Content_Label_SearchOtherSaveGroupName
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchOtherSaveGroupName;
            }
        }

        public static string Content_Label_SearchRemoveSaveDataMessage
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchRemoveSaveDataMessage;
            }
        }

        /// <summary>
        /// The filter context-menu captions (CopyFilter, CopyAllFilter, EditFilter, RemoveFilter,
        /// ClearFilter, AllSaveFilter) each map to their own key. Their order here has no effect on
        /// any menu order.
        /// </summary>
        public static string Content_Label_SearchContextMenuCopyFilter
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchContextMenuCopyFilter;
            }
        }

        public static string Content_Label_SearchContextMenuCopyAllFilter
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchContextMenuCopyAllFilter;
            }
        }

        public static string Content_Label_SearchContextMenuEditFilter
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchContextMenuEditFilter;
            }
        }

        public static string Content_Label_SearchContextMenuRemoveFilter
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchContextMenuRemoveFilter;
            }
        }

        public static string Content_Label_SearchContextMenuClearFilter
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchContextMenuClearFilter;
            }
        }

        public static string Content_Label_SearchContextMenuAllSaveFilter
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchContextMenuAllSaveFilter;
            }
        }

        public static string Content_Label_SearchValueHeader
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchValueHeader;
            }
        }

        /// <summary>
        /// The save and cancel captions for the search-condition window are separate from the
        /// generic Content_Operation_Cancel entry. Changing one leaves the other as it was.
        /// </summary>
        public static string Content_Label_SearchConditionSaveButton
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionSaveButton;
            }
        }

        public static string Content_Label_SearchConditionCancelButton
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionCancelButton;
            }
        }

        /// <summary>
        /// The search-preset names (PreUpload, DuplicationKeyword, ErrorStatus, Disapproved, and
        /// Restricted near the end) are plain labels. Nothing here applies any of those presets.
        /// </summary>
        public static string Content_Label_SearchPresetPreUpload
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchPresetPreUpload;
            }
        }

        public static string Content_Label_SearchPresetDuplicationKeyword
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchPresetDuplicationKeyword;
            }
        }

        public static string Content_Label_SearchPresetErrorStatus
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchPresetErrorStatus;
            }
        }

        public static string Content_Label_SearchPresetDisapproved
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchPresetDisapproved;
            }
        }

        public static string Content_Label_SearchAllFieldNodeCustomName
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchAllFieldNodeCustomName;
            }
        }

        public static string Content_Label_SearchBlankNodeCustomName
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchBlankNodeCustomName;
            }
        }

        /// <summary>
        /// This is the only entry with the Content_Exclamation_ prefix. Its key still follows the
        /// rule exactly: SponsoredSearch_Content_Exclamation_SearchSelectInvalidSaveNodeMessage.
        /// </summary>
        public static string Content_Exclamation_SearchSelectInvalidSaveNodeMessage
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Exclamation_SearchSelectInvalidSaveNodeMessage;
            }
        }

        /// <summary>
        /// The overwrite and can-not-create messages for saved search nodes are separate keys.
        /// Nothing here performs or checks the save.
        /// </summary>
        public static string Content_Label_SearchSaveNodeOverWriteMessage
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchSaveNodeOverWriteMessage;
            }
        }

        public static string Content_Label_SearchSaveNodeCanNotCreateMessage
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchSaveNodeCanNotCreateMessage;
            }
        }

        public static string Content_Label_SearchSaveName
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchSaveName;
            }
        }

        /// <summary>
        /// SearchFlagTextTrue and SearchFlagTextFalse give one text per boolean state. Any mapping
        /// from a bool to one of them is done by the caller.
        /// </summary>
        public static string Content_Label_SearchFlagTextTrue
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchFlagTextTrue;
            }
        }

        public static string Content_Label_SearchFlagTextFalse
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchFlagTextFalse;
            }
        }

        public static string Content_Label_SearchAllFieldSearchText
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchAllFieldSearchText;
            }
        }

        public static string Content_Operation_Delete
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Operation_Delete;
            }
        }

        public static string Content_WindowTitle_SearchConditionSaveWindow
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_WindowTitle_SearchConditionSaveWindow;
            }
        }

        public static string Content_Label_SearchPresetSearchText
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchPresetSearchText;
            }
        }

        /// <summary>
        /// Each comparison kind of a search condition has its own label, from Equal through the
        /// InTheBottomByPercent entry. This class evaluates no condition and ties no label to any
        /// enum value.
        /// </summary>
        public static string Content_Label_SearchConditionTypeEqual
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeEqual;
            }
        }

        public static string Content_Label_SearchConditionTypeNotEqual
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeNotEqual;
            }
        }

        public static string Content_Label_SearchConditionTypeContainsPart
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeContainsPart;
            }
        }

        public static string Content_Label_SearchConditionTypeNotContains
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeNotContains;
            }
        }

        public static string Content_Label_SearchConditionTypeEmpty
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeEmpty;
            }
        }

        public static string Content_Label_SearchConditionTypeNotEmpty
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeNotEmpty;
            }
        }

        public static string Content_Label_SearchConditionTypeLessThan
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeLessThan;
            }
        }

        public static string Content_Label_SearchConditionTypeLessThanEqual
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeLessThanEqual;
            }
        }

        public static string Content_Label_SearchConditionTypeGreaterThan
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeGreaterThan;
            }
        }

        public static string Content_Label_SearchConditionTypeGreaterThanEqual
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeGreaterThanEqual;
            }
        }

        /// <summary>
        /// The Custom variants of Equal and NotEqual are distinct keys from the plain Equal and
        /// NotEqual above. Editing one pair does not touch the other.
        /// </summary>
        public static string Content_Label_SearchConditionTypeEqualCustom
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeEqualCustom;
            }
        }

        public static string Content_Label_SearchConditionTypeNotEqualCustom
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeNotEqualCustom;
            }
        }

        public static string Content_Label_SearchConditionTypeContainsAll
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeContainsAll;
            }
        }

        /// <summary>
        /// Rank and percent forms of the top and bottom conditions are four separate keys. There
        /// are two per direction.
        /// </summary>
        public static string Content_Label_SearchConditionTypeInTheTopByRank
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeInTheTopByRank;
            }
        }

        public static string Content_Label_SearchConditionTypeInTheTopByPercent
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeInTheTopByPercent;
            }
        }

        public static string Content_Label_SearchConditionTypeInTheBottomByRank
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeInTheBottomByRank;
            }
        }

        public static string Content_Label_SearchConditionTypeInTheBottomByPercent
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchConditionTypeInTheBottomByPercent;
            }
        }

        /// <summary>
        /// Keyword, Countdown, AdModel and If each have a Title entry here and a Description entry
        /// just below, in the same order. The two halves of a pair are looked up independently.
        /// </summary>
        public static string Content_Label_KeywordTitle
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_KeywordTitle;
            }
        }

        public static string Content_Label_CountdownTitle
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_CountdownTitle;
            }
        }

        public static string Content_Label_AdModelTitle
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_AdModelTitle;
            }
        }

        public static string Content_Label_IfTitle
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_IfTitle;
            }
        }

        public static string Content_Label_KeywordDescription
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_KeywordDescription;
            }
        }

        public static string Content_Label_CountdownDescription
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_CountdownDescription;
            }
        }

        public static string Content_Label_AdModelDescription
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_AdModelDescription;
            }
        }

        public static string Content_Label_IfDescription
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_IfDescription;
            }
        }

        /// <summary>
        /// Headline 1 and headline 2 labels for Das are numbered, separate keys. A further headline
        /// needs both a new resource member and a new property.
        /// </summary>
        public static string Content_Label_DasHeadline1Label
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DasHeadline1Label;
            }
        }

        public static string Content_Label_DasHeadline2Label
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DasHeadline2Label;
            }
        }

        public static string Message_Exclamation_InvalidDateMessage
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Exclamation_InvalidDateMessage;
            }
        }

        /// <summary>
        /// The EditStatusTitle entries name the editable sections: negative keywords, targeting,
        /// and ad display options. They pair with the Set and NotSet value texts that follow, which
        /// are shared by all sections.
        /// </summary>
        public static string Content_Label_EditStatusTitleNegativeKeywords
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusTitleNegativeKeywords;
            }
        }

        public static string Content_Label_EditStatusTitleNegativeKeywordList
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusTitleNegativeKeywordList;
            }
        }

        public static string Content_Label_EditStatusTitleTargetingLocation
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusTitleTargetingLocation;
            }
        }

        public static string Content_Label_EditStatusTitleTargetingDayOfWeekHours
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusTitleTargetingDayOfWeekHours;
            }
        }

        public static string Content_Label_EditStatusTitleTargetingTargetList
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusTitleTargetingTargetList;
            }
        }

        public static string Content_Label_EditStatusTitleTargetingPageFeed
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusTitleTargetingPageFeed;
            }
        }

        public static string Content_Label_EditStatusTitleAdDisplayOptionQuickLinks
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusTitleAdDisplayOptionQuickLinks;
            }
        }

        public static string Content_Label_EditStatusTitleAdDisplayOptionCallExtensions
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusTitleAdDisplayOptionCallExtensions;
            }
        }

        public static string Content_Label_EditStatusTitleAdDisplayOptionCallout
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusTitleAdDisplayOptionCallout;
            }
        }

        public static string Content_Label_EditStatusTitleAdDisplayOptionCategoryTexts
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusTitleAdDisplayOptionCategoryTexts;
            }
        }

        /// <summary>
        /// EditStatusValueTextSet and EditStatusValueTextNotSet are the two status values. Choosing
        /// between them is up to the reader, as with the flag texts.
        /// </summary>
        public static string Content_Label_EditStatusValueTextSet
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusValueTextSet;
            }
        }

        public static string Content_Label_EditStatusValueTextNotSet
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditStatusValueTextNotSet;
            }
        }

        public static string Content_Label_CaseDepends
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_CaseDepends;
            }
        }

        public static string Content_Label_ConfirmCommonLibrary
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_ConfirmCommonLibrary;
            }
        }

        /// <summary>
        /// The campaign, ad-group and keyword count labels hold only text. No count is computed or
        /// formatted in this class.
        /// </summary>
        public static string Content_Label_NumberOfCampaigns
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_NumberOfCampaigns;
            }
        }

        public static string Content_Label_NumberOfAdGroups
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_NumberOfAdGroups;
            }
        }

        public static string Content_Label_NumberOfKeywords
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_NumberOfKeywords;
            }
        }

        /// <summary>
        /// The day-of-the-week window texts cover the weekday and holiday headers, the title, the
        /// times group header and the grid headers (week, start, end). Its validation messages
        /// follow as Message_Exclamation_DayOfTheWeekWindow... entries.
        /// </summary>
        public static string Content_Label_DayOfTheWeekWindowContentWeekdayHeaderText
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DayOfTheWeekWindowContentWeekdayHeaderText;
            }
        }

        public static string Content_Label_DayOfTheWeekWindowContentHolidayHeaderText
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DayOfTheWeekWindowContentHolidayHeaderText;
            }
        }

        public static string Content_Label_DayOfTheWeekWindowTitle
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DayOfTheWeekWindowTitle;
            }
        }

        public static string Content_Label_DayOfTheWeekWindowContentTimesGroupHeader
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DayOfTheWeekWindowContentTimesGroupHeader;
            }
        }

        public static string Content_Label_DayOfTheWeekWindowContentGridHeaderWeek
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DayOfTheWeekWindowContentGridHeaderWeek;
            }
        }

        public static string Content_Label_DayOfTheWeekWindowContentGridHeaderStart
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DayOfTheWeekWindowContentGridHeaderStart;
            }
        }

        public static string Content_Label_DayOfTheWeekWindowContentGridHeaderEnd
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DayOfTheWeekWindowContentGridHeaderEnd;
            }
        }

        /// <summary>
        /// These four day-of-the-week messages cover not-selected, invalid time, too many entries
        /// for a single day, and hours already set. Each is text only; the limits they refer to are
        /// not defined here.
        /// </summary>
        public static string Message_Exclamation_DayOfTheWeekWindowMessageNotSelect
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Exclamation_DayOfTheWeekWindowMessageNotSelect;
            }
        }

        public static string Message_Exclamation_DayOfTheWeekWindowMessageInvalidTime
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Exclamation_DayOfTheWeekWindowMessageInvalidTime;
            }
        }

        public static string Message_Exclamation_DayOfTheWeekWindowMessageExceedsMaxNumberForSingleday
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Exclamation_DayOfTheWeekWindowMessageExceedsMaxNumberForSingleday;
            }
        }

        public static string Message_Exclamation_DayOfTheWeekWindowMessageDayOfTheWeekHoursAlreadySet
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Exclamation_DayOfTheWeekWindowMessageDayOfTheWeekHoursAlreadySet;
            }
        }

        /// <summary>
        /// TimesSeparator is read as its own entry. Code that joins start and end times can take
        /// the separator from resources instead of hard-coding it.
        /// </summary>
        public static string Content_Label_TimesSeparator
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_TimesSeparator;
            }
        }

		/// <summary>
		/// Plain ad-kind labels matching the ExtendedTextAd, App and Das window titles and create
		/// operations above.
		/// </summary>
		public static string Content_Label_ExtendedTextAd
		{
			get
			{
				return Resources.Message.SponsoredSearch_Content_Label_ExtendedTextAd;
			}
		}

		public static string Content_Label_AppAd
		{
			get
			{
				return Resources.Message.SponsoredSearch_Content_Label_AppAd;
			}
		}

		public static string Content_Label_DasAd
		{
			get
			{
				return Resources.Message.SponsoredSearch_Content_Label_DasAd;
			}
		}


		public static string Content_Label_NoInputRequired
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_NoInputRequired;
            }
        }

        public static string Content_Label_DisplayNameAdvancedMobileUrl
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DisplayNameAdvancedMobileUrl;
            }
        }

        public static string Content_Label_DisplayNameNetworkCoverageType
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_DisplayNameNetworkCoverageType;
            }
        }

        /// <summary>
        /// One deleting notice and six upload notices: campaign, ad, ad-group criterion, campaign
        /// criterion, page-feed associations and shared page feed. Each is a separate key, selected
        /// by the caller.
        /// </summary>
        public static string Content_Label_EditViewNotifyMessageDeleting
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditViewNotifyMessageDeleting;
            }
        }

        public static string Content_Label_EditViewNotifyMessageUploadedCampaign
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditViewNotifyMessageUploadedCampaign;
            }
        }

        public static string Content_Label_EditViewNotifyMessageUploadedAd
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditViewNotifyMessageUploadedAd;
            }
        }

        public static string Content_Label_EditViewNotifyMessageUploadedAdGroupCriterion
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditViewNotifyMessageUploadedAdGroupCriterion;
            }
        }

        public static string Content_Label_EditViewNotifyMessageUploadedCampaignCriterion
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditViewNotifyMessageUploadedCampaignCriterion;
            }
        }

        public static string Content_Label_EditViewNotifyMessageUploadedPageFeedAssociations
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditViewNotifyMessageUploadedPageFeedAssociations;
            }
        }

        public static string Content_Label_EditViewNotifyMessageUploadedSharedPageFeed
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_EditViewNotifyMessageUploadedSharedPageFeed;
            }
        }

        public static string Content_Label_MultipleSelection
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_MultipleSelection;
            }
        }

        /// <summary>
        /// Page-feed target labels 1 to 3 are numbered, independent keys. Supporting another target
        /// requires both a resource member and a property here.
        /// </summary>
        public static string Content_Label_PageFeedTargetTarget1Label
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_PageFeedTargetTarget1Label;
            }
        }

        public static string Content_Label_PageFeedTargetTarget2Label
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_PageFeedTargetTarget2Label;
            }
        }

        public static string Content_Label_PageFeedTargetTarget3Label
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_PageFeedTargetTarget3Label;
            }
        }

		public static string Content_Label_StandardBiddingTitle
		{
			get
			{
				return Resources.Message.SponsoredSearch_Content_Label_StandardBiddingTitle;
			}
		}

		/// <summary>
		/// ValueOutOfRange and ExceptValue are general input messages under the
		/// Message_Exclamation_ rule. Neither getter carries a bound or an excluded value.
		/// </summary>
		public static string Message_Exclamation_ValueOutOfRange
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Exclamation_ValueOutOfRange;
            }
        }

        public static string Message_Exclamation_ExceptValue
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Exclamation_ExceptValue;
            }
        }

        /// <summary>
        /// This pair of messages covers auto and standard bidding: one for when neither is set, one
        /// for when both are entered at once. This class enforces neither condition.
        /// </summary>
        public static string Message_Exclamation_PleaseSetAutoBiddingOrStandardBidding
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Exclamation_PleaseSetAutoBiddingOrStandardBidding;
            }
        }

        public static string Message_Exclamation_AutoBiddingOrStandardBiddingCanNotEnteredAtTheSameTime
        {
            get
            {
                return Resources.Message.SponsoredSearch_Message_Exclamation_AutoBiddingOrStandardBiddingCanNotEnteredAtTheSameTime;
            }
        }

        /// <summary>
        /// Restricted belongs with the SearchPreset labels earlier in the class. It follows the
        /// same key rule despite sitting at the end.
        /// </summary>
        public static string Content_Label_SearchPresetRestricted
        {
            get
            {
                return Resources.Message.SponsoredSearch_Content_Label_SearchPresetRestricted;
            }
        }
    }
}
