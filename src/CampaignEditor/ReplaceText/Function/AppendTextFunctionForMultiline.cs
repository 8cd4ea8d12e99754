/*
 * Adds a string to each line of a multi-line text, before or after it and optionally with a number
 * beside it, as a variadic SQLite scalar. When arguments 1 and 2 are both zero, the text comes
 * back unchanged.
 */
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.ReplaceText.Function
{
    /// <summary>
    /// 改行区切りをされた文字列の各行に、引数で指定した文字列を連結する。
    /// 
    /// 引数で指定した文字列の連結方法は下記のようにする
    ///   ・前または後
    ///   ・引数で指定した数字を付けるかどうか
    /// </summary>
    [SQLiteFunction(Name = "APPEND_TEXT_FOR_MULTILINE", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal class AppendTextFunctionForMultiline : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            //値が入ってなければ値を返す
            if ((long)args[1] == 0 && (long)args[2] == 0)
            {
                // Returning the raw argument keeps a NULL text NULL on this path.
                return args[0];
            }

            // A NULL text becomes empty, which splits into one empty line, so the result is just
            // the added piece.
            string text = args[0] == System.DBNull.Value ? "" : (string)args[0];
            string appendText = (string)args[3];
            bool prepend = (long)args[4] == 1;
            bool withNumber = (long)args[5] == 1;
            long number = (long)args[6];
            List<string> lines = new List<string>();
            foreach (string line in text.Split(new string[1] { System.Environment.NewLine }, System.StringSplitOptions.None))
            {
                // With "-", number 5 and line "a", prepending gives "5-a" and appending gives
                // "a-5".
                string appended = prepend ? (withNumber ? number + appendText + line : appendText + line) : (withNumber ? line + appendText + number : line + appendText);
                lines.Add(appended);
            }

            // Rejoining with the same separator keeps the line count.
            return string.Join(System.Environment.NewLine, lines);
        }
    }
}
