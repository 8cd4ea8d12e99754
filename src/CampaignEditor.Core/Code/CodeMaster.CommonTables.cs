/*
 * Keeps one shared instance of each of fourteen types under a nested static path, created when
 * Common is first initialized. Every property has a private setter, so outside code can read the
 * instances but only Reset can swap them for new ones. Code that reads a property after Reset gets
 * the new instance, while references taken earlier still point to the previous one.
 */
namespace CampaignEditor.Code
{
  using CampaignEditor.Code.SponsoredSearch.Common;

  public static partial class CodeMaster
  {
    public static partial class SponsoredSearch
    {
      public static class Common
      {
        /// <summary>
        /// These initializers run once, before Common is first used. The list of types here must
        /// match the one in Reset, or that object would keep its old instance after a reset.
        /// </summary>
        public static ComponentTypeInfo ComponentTypeInfo { get; private set; } = new ComponentTypeInfo();
        public static EntityShapeInfo EntityShapeInfo { get; private set; } = new EntityShapeInfo();
        public static EntityStatusInfo EntityStatusInfo { get; private set; } = new EntityStatusInfo();
        public static BidMultiplierRateInfo BidMultiplierRateInfo { get; private set; } = new BidMultiplierRateInfo();
        public static ErrorBitInfo ErrorBitInfo { get; private set; } = new ErrorBitInfo();
        public static AdvancedFlagInfo AdvancedFlagInfo { get; private set; } = new AdvancedFlagInfo();
        public static PropertyUnitInfo PropertyUnitInfo { get; private set; } = new PropertyUnitInfo();
        public static InputDevicePreferenceInfo InputDevicePreferenceInfo { get; private set; } = new InputDevicePreferenceInfo();
        public static LengthCountTypeInfo LengthCountTypeInfo { get; private set; } = new LengthCountTypeInfo();
        public static StructuredSnippetHeaderInfo StructuredSnippetHeaderInfo { get; private set; } = new StructuredSnippetHeaderInfo();
        public static KeywordSelectionInfo KeywordSelectionInfo { get; private set; } = new KeywordSelectionInfo();
        public static HelpUrlInfo HelpUrlInfo { get; private set; } = new HelpUrlInfo();
        public static EditPageInfo EditPageInfo { get; private set; } = new EditPageInfo();
        public static LocalTrademarkStatusInfo LocalTrademarkStatusInfo { get; private set; } = new LocalTrademarkStatusInfo();
        /// <summary>
        /// Rebuilds all fourteen instances by calling each parameterless constructor again,
        /// dropping any state the previous instances held. Each new object replaces the old one
        /// property by property, in declaration order.
        /// </summary>
        public static void Reset()
        {
          ComponentTypeInfo = new ComponentTypeInfo();
          EntityShapeInfo = new EntityShapeInfo();
          EntityStatusInfo = new EntityStatusInfo();
          BidMultiplierRateInfo = new BidMultiplierRateInfo();
          ErrorBitInfo = new ErrorBitInfo();
          AdvancedFlagInfo = new AdvancedFlagInfo();
          PropertyUnitInfo = new PropertyUnitInfo();
          InputDevicePreferenceInfo = new InputDevicePreferenceInfo();
          LengthCountTypeInfo = new LengthCountTypeInfo();
          StructuredSnippetHeaderInfo = new StructuredSnippetHeaderInfo();
          KeywordSelectionInfo = new KeywordSelectionInfo();
          HelpUrlInfo = new HelpUrlInfo();
          EditPageInfo = new EditPageInfo();
          LocalTrademarkStatusInfo = new LocalTrademarkStatusInfo();
        }
      }
    }
  }
}
