/*
 * SQLite scalar function, called from SQL as ConvertColorCode(value), that normalizes a colour
 * code string through three steps, each feeding the next.
 */
using System.Data.SQLite;

using CommonLibrary;

namespace CampaignEditor.DBAccess.Function
{
    /// <summary>
    /// リストの色を正規化する為のカスタム関数です。文字列の種類はカラーコードです。
    /// </summary>
    [SQLiteFunction(Name = Name, FuncType = FunctionType.Scalar)]
    public class ConvertColorCodeFunction : SQLiteFunction
    {
        public const string Name = "ConvertColorCode";

        /// <summary>
        /// 指定された引数で処理をします。
        /// </summary>
        /// <param name="args">引数</param>
        /// <returns>処理後の文字列</returns>
        public override object Invoke(object[] args)
        {
            // A non-string argument, such as an integer or SQL NULL, becomes null here and yields
            // an empty string rather than NULL.
            var strTarget = args[0] as string;

            if (string.IsNullOrEmpty(strTarget))
                return string.Empty;

            strTarget = MultiByteStringConverter.ConvertKana(strTarget, StripType.NoEucjpKatakanaAlphabetNumber);
            strTarget = strTarget.ToLower();
            // This runs after ToLower. Lowering does not affect the fullwidth ＃, so swapping these
            // two steps would give the same result.
            strTarget = strTarget.Replace("＃", "#");

            return strTarget;
        }
    }
}
