/*
 * Gives the two device-preference display names from the category
 * FeedItemService.DevicePreference, reading code "0" for NON and "1" for SMARTPHONE.
 * ComboCollectiveEditDevicePreference reads the same category and codes, so both classes give the
 * same text.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// デバイス優先（SS07_3 の項目のコード）。表示名はコードマスタ FeedItemService.DevicePreference の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboDevicePreference
    {
        public class Const
        {
            public class NAME
            {
                public static string NON { get { return CodeMasterDisplayValue.core.GetDisplayValue("FeedItemService.DevicePreference", "0"); } }
                public static string SMARTPHONE { get { return CodeMasterDisplayValue.core.GetDisplayValue("FeedItemService.DevicePreference", "1"); } }
            }
        }
    }
}
