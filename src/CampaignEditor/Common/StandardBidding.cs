/*
 * Supplies bidding-related display texts, each fetched once from the code master and cached in a
 * static field. EnhancedCpc reads CsvImportColHead, while ExtendedCpc reads BiddingStrategyType.
 */
using CampaignEditor.UI.Controls;

namespace CampaignEditor.Common
{
    public class StandardBidding
    {
        /// <summary>
        /// [拡大クリック単価]なのか[拡張クリック単価]なのか表記ゆれの問題
        /// そこを吸収するために用意したもの
        /// </summary>
        private static string _EnhancedCpc;
        public static string EnhancedCpc
    {
        get
        {
            return _EnhancedCpc ?? (_EnhancedCpc = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportColHead", "EnhancedCpc"));
        }
    }

    private static string _ExtendedCpc;
    public static string ExtendedCpc
        {
            get
                {
                // ExtendedCpc and ManualCpc pass the integer keys 7 and 0 to BiddingStrategyType
                // instead of string keys.
                return _ExtendedCpc ?? (_ExtendedCpc = CodeMasterDisplayValue.core.GetDisplayValue("BiddingStrategyType", 7));
                }
        }

    private static string _ManualCpc;
    public static string ManualCpc
    {
        get
        {
            return _ManualCpc ?? (_ManualCpc = CodeMasterDisplayValue.core.GetDisplayValue("BiddingStrategyType", 0));
        }
    }

    private static string _Enabled;
    public static string Enabled
    {
        get
        {
            // Enabled and AdwManualCpc both read the StandardBiddingConst category.
            return _Enabled ?? (_Enabled = CodeMasterDisplayValue.core.GetDisplayValue("StandardBiddingConst", "enabled"));
        }
    }

    private static string _AdwManualCpc;
    public static string AdwManualCpc
    {
        get
        {
            return _AdwManualCpc ?? (_AdwManualCpc = CodeMasterDisplayValue.core.GetDisplayValue("StandardBiddingConst", "adwManualCpc"));
        }
    }
    }
}
