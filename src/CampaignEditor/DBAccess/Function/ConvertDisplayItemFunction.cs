/*
 * SQLite scalar function ConvertDisplayItem that normalizes single-line display text. It runs
 * TrimString, then DedupelicateString, then a kana conversion, each step taking the previous
 * result.
 */
using CampaignEditor.BrameRia;
using System.Data.SQLite;


using CommonLibrary;

namespace CampaignEditor.DBAccess.Function
{
    /// <summary>
    /// 単行文字列(見出し1, 見出し2, 見出し3, リンク先文字列)を正規化する為のカスタム関数です。文字列の種類は表示文字列です。
    /// </summary>
    [SQLiteFunction(Name = Name, FuncType = FunctionType.Scalar)]
    public class ConvertDisplayItemFunction : SQLiteFunction
    {
        public const string Name = "ConvertDisplayItem";

        /// <summary>
        /// 指定された引数で処理をします。
        /// </summary>
        /// <param name="args">引数</param>
        /// <returns>処理後の文字列</returns>
        public override object Invoke(object[] args)
        {
            // Values that are not strings, SQL NULL included, fall to null here and come back as
            // an empty string, so NULL input never yields NULL.
            var strDisplayTarget = args[0] as string;

            if (string.IsNullOrEmpty(strDisplayTarget))
                return string.Empty;

            strDisplayTarget = SsStringConverter.TrimString(strDisplayTarget);
            strDisplayTarget = SsStringConverter.DedupelicateString(strDisplayTarget);
            strDisplayTarget = MultiByteStringConverter.ConvertKana(strDisplayTarget,
                StripType.SingleByteHarfToZenkakuNoEucjpSpace | StripType.SingleByteKatakanaVu);

            return strDisplayTarget;
        }
    }
}
