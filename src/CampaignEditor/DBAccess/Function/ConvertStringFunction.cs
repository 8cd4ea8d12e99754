/*
 * SQLite scalar function ConvertString(value, code, code, ...) that applies a caller-chosen
 * sequence of conversions to its first argument. Each further argument is read as a
 * ConvertStringFunctionType code and applied in the order given, so ConvertString(x, a, b) runs a
 * on x and then b on that result. Most codes map to one SsStringConverter call or one ConvertKana
 * call with a fixed StripType. FormatDisplayUrl strips a leading scheme and collapses repeated
 * dots.
 */
using CampaignEditor.BrameRia;
using System;
using System.Data.SQLite;
using System.Text.RegularExpressions;


using CommonLibrary;

namespace CampaignEditor.DBAccess.Function
{
    /// <summary>
    /// 指定された文字列と文字データの変換処理タイプにて変換した文字列を返却するカスタム関数
    /// </summary>
    [SQLiteFunction(Name = Name, FuncType = FunctionType.Scalar)]
    public class ConvertStringFunction : SQLiteFunction
    {
        /// <summary>
        /// SQLite用の関数名
        /// </summary>
        public const string Name = "ConvertString";

        /// <summary>
        /// 指定された引数で処理をします。
        /// </summary>
        /// <param name="args">引数</param>
        /// <returns>処理後の文字列</returns>
        public override object Invoke(object[] args)
        {
            // Unlike the single-purpose Convert functions, there is no empty-string fallback. A
            // non-string argument becomes null and, when no code follows, null is returned as is.
            var target = args[0] as string;

            for (var i = 1; i < args.Length; i++)
            {
                // Convert.ToInt32 accepts the long that SQLite passes for integers as well as
                // numeric text, and throws OverflowException for a long outside the int range. A
                // code that matches no case falls through the switch and leaves target unchanged.
                switch ((ConvertStringFunctionType)Convert.ToInt32(args[i]))
                {
                    case ConvertStringFunctionType.BadString:
                        target = SsStringConverter.BadString(target);
                        break;
                    case ConvertStringFunctionType.DedupelicateString:
                        target = SsStringConverter.DedupelicateString(target);
                        break;
                    case ConvertStringFunctionType.TrimString:
                        target = SsStringConverter.TrimString(target);
                        break;
                    case ConvertStringFunctionType.ConvertKanaAlphabetZenToHan:
                        target = MultiByteStringConverter.ConvertKana(target, StripType.KatakanaHiraganaProlongedSoundMarkVu);
                        break;
                    case ConvertStringFunctionType.ConvertKanaAlphabetHanToZen:
                        target = MultiByteStringConverter.ConvertKana(target, StripType.AsciiAlphabet);
                        break;
                    case ConvertStringFunctionType.ConvertKanaNumberZenToHan:
                        target = MultiByteStringConverter.ConvertKana(target, StripType.ZenkakuNumbers);
                        break;
                    case ConvertStringFunctionType.ConvertKanaNumberHanToZen:
                        target = MultiByteStringConverter.ConvertKana(target, StripType.AsciiNumbers);
                        break;
                    case ConvertStringFunctionType.ConvertKanaAlphabetNumberZenToHan:
                        target = MultiByteStringConverter.ConvertKana(target, StripType.ZenkakuAsciiAlphabet);
                        break;
                    case ConvertStringFunctionType.ConvertKanaAlphabetNumberHanToZen:
                        target = MultiByteStringConverter.ConvertKana(target, StripType.AlphabetNoEucjp);
                        break;
                    case ConvertStringFunctionType.ConvertKanaSpaceZenToHan:
                        target = MultiByteStringConverter.ConvertKana(target, StripType.SingleByteHarfToZenkakuNoEucjpSpace);
                        break;
                    case ConvertStringFunctionType.ConvertKanaSpaceHanToZen:
                        target = MultiByteStringConverter.ConvertKana(target, StripType.NoEucjpSpace);
                        break;
                    case ConvertStringFunctionType.ConvertKanaZenKatakanaToZenHiragana:
                        target = MultiByteStringConverter.ConvertKana(target, StripType.NoEucjpZenKatakana);
                        break;
                    case ConvertStringFunctionType.ConvertKanaZenHiraganaToZenKatakana:
                        target = MultiByteStringConverter.ConvertKana(target, StripType.NoEucjpHiragana);
                        break;
                    case ConvertStringFunctionType.ConvertKanaKatakanaHanToZenDakutenCombination:
                        target = MultiByteStringConverter.ConvertKana(target, StripType.SingleByteKatakanaVu);
                        break;
                    case ConvertStringFunctionType.FormatDisplayUrl:
                        target = FormatDisplayUrl(target);
                        break;
                }
            }

            return target;
        }

        /// <summary>
        /// Null and empty input are returned unchanged, so the regular expressions never see null.
        /// </summary>
        private static string FormatDisplayUrl(string displayUrl)
        {
            if (string.IsNullOrEmpty(displayUrl))
                return displayUrl;

            displayUrl = Regex.Replace(displayUrl, @"\A(?i)https?:/+", "");

            // Collapses each run of two or more dots into one, so "a..b...c" becomes "a.b.c". This
            // runs after the scheme has been removed.
            displayUrl = Regex.Replace(displayUrl, @"\.{2,}", ".");

            return displayUrl;
        }
    }
}
