/*
 * Supplies display text for sponsored-search codes. Each static property passes its own name as
 * the key, together with resourceCulture, to one shared ResourceManager and returns whatever
 * GetString finds. The ResourceManager property builds that manager on first use from the
 * CodeDisplayText resources embedded in this class's assembly, and returns the same instance
 * afterwards. Culture reads and replaces resourceCulture. Every getter looks its string up again
 * on each call, so the text follows whatever Culture holds at that moment. The keys shown here
 * come in pairs: a plain entry and a twin whose name ends in _Custom.
 */
namespace CampaignEditor.Code {
    /// <summary>
    ///   強く型指定されたリソース クラスです。文字列の検索などを行います。
    /// </summary>
    internal partial class CodeDisplayTextResourceManager {
        
        /// <summary>
        /// The static initializer sets this once, when the type is first used, from the thread's
        /// formatting culture (CurrentCulture, not CurrentUICulture). Later changes to the thread's
        /// culture are not picked up; only an assignment through Culture changes which language
        /// every getter below asks for.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture = global::System.Globalization.CultureInfo.CurrentCulture;
        
        /// <summary>
        /// The string literal in the getter is the resource key and must match the .resx entry
        /// exactly. Renaming the property alone leaves the key unchanged. Changing the literal
        /// alone makes GetString return null when no entry carries that name.
        /// </summary>
        internal static string SponsoredSearch_Report_ReportType_DeviceTarget_Custom {
            get {
                // The first read of any of these properties goes through ResourceManager, which
                // creates the manager. For a culture such as ja-JP, the lookup tries ja-JP
                // resources, then ja, then the neutral resources, and returns the first match.
                return ResourceManager.GetString("SponsoredSearch_Report_ReportType_DeviceTarget_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here on, each plain key is followed by its _Custom twin. The Info classes pass the
        /// plain text as the fourth CodeItem argument and the _Custom text as the fifth, so both
        /// entries of a pair are needed for every code.
        /// </summary>
        internal static string SponsoredSearch_Report_ReportType_BidStrategy {
            get {
                return ResourceManager.GetString("SponsoredSearch_Report_ReportType_BidStrategy", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property read calls GetString anew; the string is not cached here. Reading the same
        /// property before and after a Culture change can therefore return two different texts.
        /// </summary>
        internal static string SponsoredSearch_Report_ReportType_BidStrategy_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_Report_ReportType_BidStrategy_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_Report_ReportType_AdCustomizers {
            get {
                return ResourceManager.GetString("SponsoredSearch_Report_ReportType_AdCustomizers", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_Report_ReportType_AdCustomizers_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_Report_ReportType_AdCustomizers_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TargetList and LandingPageUrl pairs follow the same key-equals-name pattern as the
        /// report types above them.
        /// </summary>
        internal static string SponsoredSearch_Report_ReportType_TargetList {
            get {
                return ResourceManager.GetString("SponsoredSearch_Report_ReportType_TargetList", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_Report_ReportType_TargetList_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_Report_ReportType_TargetList_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_Report_ReportType_LandingPageUrl {
            get {
                return ResourceManager.GetString("SponsoredSearch_Report_ReportType_LandingPageUrl", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_Report_ReportType_LandingPageUrl_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_Report_ReportType_LandingPageUrl_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The retargeting-list operator texts cover only Add and Set here; each is still paired
        /// with a _Custom key.
        /// </summary>
        internal static string SponsoredSearch_RetargetingList_Operator_Add {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_Operator_Add", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RetargetingList_Operator_Add_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_Operator_Add_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RetargetingList_Operator_Set {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_Operator_Set", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RetargetingList_Operator_Set_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RetargetingList_Operator_Set_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The shared-criterion operator pair uses Add and Remove. Their keys differ from the
        /// AccountShared operator keys that AccountShared_OperatorInfo reads, so each code group
        /// gets its own text.
        /// </summary>
        internal static string SponsoredSearch_SharedCriterion_Operator_Add {
            get {
                return ResourceManager.GetString("SponsoredSearch_SharedCriterion_Operator_Add", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_SharedCriterion_Operator_Add_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_SharedCriterion_Operator_Add_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_SharedCriterion_Operator_Remove {
            get {
                return ResourceManager.GetString("SponsoredSearch_SharedCriterion_Operator_Remove", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_SharedCriterion_Operator_Remove_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_SharedCriterion_Operator_Remove_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The targeting-idea criterion text for Keyword is looked up like the others, with the
        /// same culture and the same shared manager.
        /// </summary>
        internal static string SponsoredSearch_TargetingIdea_CriterionType_Keyword {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetingIdea_CriterionType_Keyword", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetingIdea_CriterionType_Keyword_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetingIdea_CriterionType_Keyword_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// ClosingReason None and UnusedList are separate keys, so an empty or missing translation
        /// for one does not affect the other.
        /// </summary>
        internal static string SponsoredSearch_ClosingReason_None {
            get {
                return ResourceManager.GetString("SponsoredSearch_ClosingReason_None", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ClosingReason_None_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ClosingReason_None_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ClosingReason_UnusedList {
            get {
                return ResourceManager.GetString("SponsoredSearch_ClosingReason_UnusedList", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ClosingReason_UnusedList_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ClosingReason_UnusedList_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five webpage condition types (Url, PageTitle, PageContent, CustomLabel, AllPages)
        /// each have a plain and a _Custom entry. The pattern ends in ten properties for this
        /// group.
        /// </summary>
        internal static string SponsoredSearch_WebpageConditionType_Url {
            get {
                return ResourceManager.GetString("SponsoredSearch_WebpageConditionType_Url", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_WebpageConditionType_Url_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_WebpageConditionType_Url_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_WebpageConditionType_PageTitle {
            get {
                return ResourceManager.GetString("SponsoredSearch_WebpageConditionType_PageTitle", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_WebpageConditionType_PageTitle_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_WebpageConditionType_PageTitle_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_WebpageConditionType_PageContent {
            get {
                return ResourceManager.GetString("SponsoredSearch_WebpageConditionType_PageContent", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_WebpageConditionType_PageContent_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_WebpageConditionType_PageContent_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_WebpageConditionType_CustomLabel {
            get {
                return ResourceManager.GetString("SponsoredSearch_WebpageConditionType_CustomLabel", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_WebpageConditionType_CustomLabel_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_WebpageConditionType_CustomLabel_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_WebpageConditionType_AllPages {
            get {
                return ResourceManager.GetString("SponsoredSearch_WebpageConditionType_AllPages", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_WebpageConditionType_AllPages_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_WebpageConditionType_AllPages_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trademark status texts run from NoRestriction to DisapprovedReviewer. As everywhere
        /// in this class, a key absent from every culture's resources yields null, not an
        /// exception.
        /// </summary>
        internal static string SponsoredSearch_TrademarkStatus_NoRestriction {
            get {
                return ResourceManager.GetString("SponsoredSearch_TrademarkStatus_NoRestriction", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TrademarkStatus_NoRestriction_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TrademarkStatus_NoRestriction_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TrademarkStatus_ConflictWithTrademark {
            get {
                return ResourceManager.GetString("SponsoredSearch_TrademarkStatus_ConflictWithTrademark", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TrademarkStatus_ConflictWithTrademark_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TrademarkStatus_ConflictWithTrademark_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TrademarkStatus_ClaimInProgress {
            get {
                return ResourceManager.GetString("SponsoredSearch_TrademarkStatus_ClaimInProgress", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TrademarkStatus_ClaimInProgress_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TrademarkStatus_ClaimInProgress_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TrademarkStatus_DisapprovedClaim {
            get {
                return ResourceManager.GetString("SponsoredSearch_TrademarkStatus_DisapprovedClaim", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TrademarkStatus_DisapprovedClaim_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TrademarkStatus_DisapprovedClaim_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TrademarkStatus_DisapprovedReviewer {
            get {
                return ResourceManager.GetString("SponsoredSearch_TrademarkStatus_DisapprovedReviewer", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TrademarkStatus_DisapprovedReviewer_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TrademarkStatus_DisapprovedReviewer_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リソース ルックアップなどに、 この強く型付けされたリソース クラスが使用するキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals tests for null without depending on any == overload. The branch
                // runs only while resourceMan is still unset, which means on first use.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name plus the assembly tell the manager where to look: the main
                    // assembly's manifest for neutral text, and satellite assemblies for each
                    // culture.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CampaignEditor.Code.CodeDisplayText", typeof(CodeDisplayTextResourceManager).Assembly);
                    // The field is written only after the constructor has returned, so it never
                    // holds a partly built manager.
                    resourceMan = temp;
                }
                // Every later call returns this same instance. All property getters therefore
                // share one resource cache.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。現在のスレッドの 
        ///   CurrentUICulture プロパティをすべてのリソース参照に対してオーバーライドします。
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns the value the getters pass to GetString. Before any assignment, this is the
            // CurrentCulture captured at type initialization.
            get {
                return resourceCulture;
            }
            set {
                // The change is static and applies to every later getter call in the process.
                // Objects that already copied a string, such as the Info lists built earlier, keep
                // their old text. Assigning null makes GetString fall back to the thread's
                // CurrentUICulture.
                resourceCulture = value;
            }
        }
    }
}
