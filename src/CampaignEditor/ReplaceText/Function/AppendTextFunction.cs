/*
 * SQLite scalar function APPEND_TEXT, which adds text before or after a column value and can also
 * add a number next to that text.
 */
namespace CampaignEditor.ReplaceText.Function
{
    using System.Data.SQLite;

    /// <summary>
    /// 高速化対応用SQLite UDFクラス(文字列追加)
    /// </summary>
    [SQLiteFunction(Name = "APPEND_TEXT", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal class AppendTextFunction : SQLiteFunction
    {
        /// <summary>
        /// SQLite関数呼び出し時に呼ばれます
        /// </summary>
        public override object Invoke(object[] args)
        {
            // When args[1] and args[2] are both zero, the first argument is returned untouched,
            // even if it is NULL. Past this point, NULL is treated as an empty string.
            if (((long)args[1] == 0) && ((long)args[2] == 0))
            {
                return args[0];
            }
            string orignTxt = ((args[0] == System.DBNull.Value) ? "" : (string)args[0]);
            string addText = ((string)args[3]);
            int appendType = (((long)args[4]) == 1) ? 1 : 0;      //先頭に追加(1) or 末尾に追加(0)
            bool matchCase = (((long)args[5]) == 1);                          //文字列として追加(1) or 数値の増減(0)
            long add = ((long)args[6]);

            // An args[4] of 1 prepends and any other value appends. When args[5] is 1, the number
            // in args[6] goes on the outer edge. For example, original "ab", text "x" and number 3
            // give "3xab" when prepending and "abx3" when appending.
            if (appendType == 1)
            {
                //先頭に追加
                if (matchCase)
                {
                    //文字列追加
                    return add.ToString() + addText + orignTxt;
                }
                else
                {
                    //数値
                    return addText + orignTxt;
                }
            }
            else
            {
                //末尾に追加
                if (matchCase)
                {
                    //文字列追加
                    return orignTxt + addText + add.ToString();
                }
                else
                {
                    //数値
                    return orignTxt + addText;
                }
            }
        }
    }
}
