/*
 * Supplies the form icon and the button, header and splash images. The icon is read from an
 * embedded resource on first use and cached for later reads. Every image property creates a new
 * blank bitmap of the stated size on each access, so each caller gets its own Bitmap to dispose.
 */
using System.Drawing;

namespace CampaignEditor.Properties
{
    /// <summary>
    /// 画面のリソース (アイコン、画像)。frmIcon はプログラムのウィンドウアイコン (埋め込みリソース)、
    /// 画像の原本は無いので、画像は指定の大きさの空白画像。
    /// </summary>
    internal static class Resources
    {
        private static Icon frmIconValue;

        /// <summary>画面のアイコン</summary>
        internal static Icon frmIcon
        {
            get
            {
                if (frmIconValue == null)
                {
                    // The resource stream is disposed as soon as the Icon has been built from it.
                    using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("CampaignEditor.Properties.frmIcon.ico"))
                    {
                        frmIconValue = new Icon(stream);
                    }
                }
                return frmIconValue;
            }
        }

        /// <summary>削除(クリア)ボタンの画像</summary>
        internal static Bitmap delete => Blank(16, 16);

        /// <summary>フィルタ中を示す列見出しの画像</summary>
        internal static Bitmap filter_small => Blank(12, 12);

        /// <summary>メイン画面の見出し画像</summary>
        internal static Bitmap h1_ss => Blank(200, 30);

        /// <summary>フォルダを開くボタンの画像</summary>
        internal static Bitmap folder1 => Blank(16, 16);

        /// <summary>起動画面の画像</summary>
        internal static Bitmap SS_splash_en => Blank(400, 250);

        /// <summary>起動画面の画像(日本語)</summary>
        internal static Bitmap キャンペーンエディター起動画面3 => Blank(400, 250);

        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }
    }
}
