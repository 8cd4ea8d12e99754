using CampaignEditor.UI.Controls;

namespace CampaignEditor.Common
{
    /// <summary>
    /// ラベル情報定数定義クラス
    /// </summary>
    public class LabelConst
    {
        /// <summary>
        /// 色コードの正規表現
        /// </summary>
        public const string ColorCodeRegularExpression = "^[#＃]([a-fａ-ｆA-FＡ-Ｆ0-9０-９]{6}|[a-fａ-ｆA-FＡ-Ｆ0-9０-９]{3})$";
        /// <summary>
        /// ラベル名区切り文字
        /// </summary>
        public const string SeparatorLabel = "; ";
        /// <summary>
        /// デフォルトの色コードは白
        /// </summary>
        public const string DefaultColorCode = "#ffffff";
    }
}
