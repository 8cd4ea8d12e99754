using System.Text.RegularExpressions;

namespace CampaignEditor.UI.Common
{
    /// <summary>
    /// ラベルの色の入力チェック
    /// </summary>
    public static class ColorCommon
    {
        private static readonly Regex MediaColor = new Regex("^#[0-9A-Fa-f]{6}$");

        /// <summary>
        /// 媒体で使える色("#RRGGBB" の形)か
        /// </summary>
        public static bool IsAvailMediaColor(string color) => color != null && MediaColor.IsMatch(color);
    }
}
