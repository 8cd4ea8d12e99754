/*
 * Reads the window's current style, changes only the requested button bits and writes the whole
 * style back, leaving every other bit as it was.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace CampaignEditor.UI
{
    /// <summary>
    /// WPF では変えられないウィンドウの最小化、最大化ボタンの有無を user32 で切り替える
    /// </summary>
    public static class User32Helper
    {
        private const int GWL_STYLE = -16;
        private const int WS_MAXIMIZEBOX = 0x10000;
        private const int WS_MINIMIZEBOX = 0x20000;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// 最小化、最大化ボタンの有無を設定する。null の項目は変えない
        /// </summary>
        public static void SetUser32(Window window, bool? canMinimize, bool? canMaximize)
        {
            var handle = new WindowInteropHelper(window).Handle;
            // The handle stays zero until the native window exists, so a call made before then
            // changes nothing.
            if (handle == IntPtr.Zero)
            {
                return;
            }

            var style = GetWindowLong(handle, GWL_STYLE);
            style = Apply(style, WS_MINIMIZEBOX, canMinimize);
            style = Apply(style, WS_MAXIMIZEBOX, canMaximize);
            SetWindowLong(handle, GWL_STYLE, style);
        }

        private static int Apply(int style, int flag, bool? enabled)
        {
            if (enabled == null)
            {
                return style;
            }

            // Example: false clears only this bit with style & ~flag, true sets it with style |
            // flag, and null returns the style untouched.
            return enabled.Value ? style | flag : style & ~flag;
        }
    }
}
