/*
 * Used to choose the Encoding for imported file bytes; when no charset is detected, Detected is
 * null and Encoding.Unicode is used.
 */
using System.Text;
using UtfUnknown;

namespace CampaignEditor.UserControl.CSV
{
    /// <summary>
    /// 取込ファイルの文字コード判定。バイト列から推定した Encoding を返す(判定できないときは UTF-16LE)。
    /// </summary>
    internal static class TextEncoding
    {
        internal static Encoding GetCode(byte[] bytes)
        {
            return CharsetDetector.DetectFromBytes(bytes).Detected?.Encoding ?? Encoding.Unicode;
        }
    }
}
