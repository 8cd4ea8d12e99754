/*
 * Turns hex color strings into ARGB component holders and then into System.Drawing colors:
 * ConvertColor parses the text, and GetColor on the result builds the Color.
 */
using System;
using System.Drawing;

namespace CampaignEditor.Common
{
    #region new color factory.

    /// <summary>
    /// 下で使用しているARGBクラスから色を作成するファクトリクラス
    /// </summary>
    public class ColorFactory
    {
        /// <summary>
        /// HEX16進コード -> ----AARRGGBB の順の色コードへ変換（AAは省略も可能） [HEX => ARGB]
        /// </summary>
        /// <param name="argb">(String)16進数HEX色コード</param>
        /// <returns>色情報を持ったARGBクラス</returns>
        public static ColorFactory.ARGB ConvertColor(string argb)
        {
            // These defaults give opaque black, which is returned unchanged when the text, after
            // dropping a leading #, is neither 6 nor 8 characters long.
            int alpha = 255, Red = 0, blue = 0, green = 0;

            // #付きだったら#は外す.
            if (argb.Substring(0, 1) == "#")
                argb = argb.Substring(1, argb.Length - 1);

            // Each pair is read as base 16 by Convert.ToInt32, which throws FormatException on a
            // non-hex character.
            if (argb.Length == 6)
            {
                // アルファチャンネルを省略した6桁の時、アルファ値は強制的に255(不透明)とする.
                Red = Convert.ToInt32(argb.Substring(0, 2), 16);
                // The local named blue reads the second pair and green reads the third; they are
                // passed in that order into the green and blue slots, so "#FF8000" yields R=255,
                // G=128, B=0.
                blue = Convert.ToInt32(argb.Substring(2, 2), 16);
                green = Convert.ToInt32(argb.Substring(4, 2), 16);
            }
            else if (argb.Length == 8)
            {
                // 8桁のときはAARRGGBBなのでそのまま指定する.
                alpha = Convert.ToInt32(argb.Substring(0, 2), 16);
                // "80FF0000" gives alpha 128 with full red and no green or blue.
                Red = Convert.ToInt32(argb.Substring(2, 2), 16);
                blue = Convert.ToInt32(argb.Substring(4, 2), 16);
                green = Convert.ToInt32(argb.Substring(6, 2), 16);
            }

            return new ARGB(alpha, Red, blue, green);
        }

        /// <summary>
        /// ARGBの色と配列を保持するクラス
        /// </summary>
        public class ARGB
        {
            private int _alpha;
            private int _red;
            private int _green;
            private int _blue;

            /// <summary>
            /// コンストラクタAlpha = 255固定.
            /// </summary>
            /// <param name="red">赤色成分</param>
            /// <param name="green">緑色成分</param>
            /// <param name="blue">青色成分</param>
            public ARGB(int red, int green, int blue)
            {
                // The three-argument form always makes the color fully opaque.
                _alpha = 255;
                _red = red;
                _green = green;
                _blue = blue;
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="blue">青色成分</param>
            /// <param name="alpha">透過値</param>
            /// <param name="red">赤色成分</param>
            /// <param name="green">緑色成分</param>
            public ARGB(int alpha, int red, int green, int blue)
            {
                _alpha = alpha;
                _red = red;
                _green = green;
                _blue = blue;
            }

            public int A
            {
                get { return _alpha; }
            }

            public int R
            {
                get { return _red; }
            }

            public int G
            {
                get { return _green; }
            }

            public int B
            {
                get { return _blue; }
            }

            /// <summary>
            /// Color.FromArgb throws ArgumentException if any component lies outside 0 to 255, so
            /// out-of-range values given to either constructor surface only here.
            /// </summary>
            public Color GetColor()
            {
                return Color.FromArgb(this.A, this.R, this.G, this.B);
            }
        }
    }

    #endregion
}
