/*
 * Holds three string keys, each starting with VALID_, that identify feature settings by name.
 */
namespace CampaignEditor.Common
{
    public class SettingInformation
    {
        //ダイナミック広告
        public const string ValidDynamicAds = "VALID_DYNAMIC_ADS";

        //大容量入稿
        public const string ValidLargeAct = "VALID_LARGEACT";

        //業種ツール
        public const string ValidBizTool = "VALID_BIZTOOL";

    }
}
