/*
 * SQLite scalar function ConvertKeyword that normalizes keywords. Its TrimString,
 * DedupelicateString and ConvertKana steps, with the same two flags, match ConvertDisplayItem step
 * for step, so both give equal output for equal input.
 */
using CampaignEditor.BrameRia;
using System.Data.SQLite;


using CommonLibrary;

namespace CampaignEditor.DBAccess.Function
{
    /// <summary>
    /// キーワードを正規化する為のカスタム関数です。文字列の種類はキーワードです。
    /// </summary>
    [SQLiteFunction(Name = Name, FuncType = FunctionType.Scalar)]
    public class ConvertKeywordFunction : SQLiteFunction
    {
        public const string Name = "ConvertKeyword";

        /// <summary>
        /// 指定された引数で処理をします。
        /// </summary>
        /// <param name="args">引数</param>
        /// <returns>処理後の文字列</returns>
        public override object Invoke(object[] args)
        {
            var strKeyword = args[0] as string;

            // Null, non-string and empty arguments all return an empty string without running the
            // converters.
            if (string.IsNullOrEmpty(strKeyword))
                return string.Empty;

            strKeyword = SsStringConverter.TrimString(strKeyword);
            strKeyword = SsStringConverter.DedupelicateString(strKeyword);
            strKeyword = MultiByteStringConverter.ConvertKana(strKeyword,
                StripType.SingleByteHarfToZenkakuNoEucjpSpace | StripType.SingleByteKatakanaVu);

            return strKeyword;
        }
    }
}
