/*
 * Checks label colors written as "#RRGGBB" and converts them to and from System.Drawing.Color,
 * always with full opacity and dropping any alpha.
 */
using System.Text.RegularExpressions;

namespace CampaignEditor.UI.Common
{
    /// <summary>
    /// ラベルの色の入力チェック
    /// </summary>
    public static class ColorCommon
    {
        /// <summary>
        /// Exactly six hex digits after '#', in either case; three-digit and alpha forms fail.
        /// </summary>
        private static readonly Regex MediaColor = new Regex("^#[0-9A-Fa-f]{6}$");

        /// <summary>
        /// 媒体で使える色("#RRGGBB" の形)か
        /// </summary>
        public static bool IsAvailMediaColor(string color) => color != null && MediaColor.IsMatch(color);

        /// <summary>
        /// 媒体の色("#RRGGBB")を System.Drawing の色に変換する。形が違えば false
        /// </summary>
        public static bool TryGetDrawingColor(string color, out System.Drawing.Color drawingColor)
        {
            drawingColor = System.Drawing.Color.Empty;
            if (!IsAvailMediaColor(color)) return false;
            // The hex part parses to 0xRRGGBB, and OR-ing in the alpha byte makes the color
            // opaque; e.g. "#1A2B3C" gives 0xFF1A2B3C.
            drawingColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(color.Substring(1), 16) | unchecked((int)0xFF000000));
            return true;
        }

        /// <summary>
        /// System.Drawing の色を媒体の色("#RRGGBB")にする
        /// </summary>
        public static string ConvertDrawingToMediaColorString(System.Drawing.Color color) => $"#{color.R:X2}{color.G:X2}{color.B:X2}";
    }
}
