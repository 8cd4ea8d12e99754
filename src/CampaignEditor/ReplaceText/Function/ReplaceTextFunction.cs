/*
 * SQLite scalar function REPLACE_TEXT, the single-value form of the multiline replace. With
 * args[6] of 1, the whole value is replaced only when it equals the search text; otherwise each
 * occurrence is replaced literally.
 */
namespace CampaignEditor.ReplaceText.Function
{
    using System.Data.SQLite;
    using System.Text.RegularExpressions;

    /// <summary>
    /// 高速化対応用SQLite UDFクラス
    /// </summary>
    [SQLiteFunction(Name = "REPLACE_TEXT", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal class ReplaceTextFunction : SQLiteFunction
    {
        /// <summary>
        /// SQLite関数呼び出し時に呼ばれます
        /// </summary>
        public override object Invoke(object[] args)
        {
            // NULL stays NULL. Zero in both args[1] and args[2] leaves the value unchanged.
            if (args[0] == System.DBNull.Value)
            {
                return null;
            }
            if (((long)args[1] == 0) && ((long)args[2] == 0))
            {
                return args[0];
            }
            var targetText = (string)args[0];
            var oldValue = (string)args[3];
            var newValue = (string)args[4];
            var matchCase = (((long)args[5]) == 1);
            if (((long)args[6]) == 1)
            {
                //全置換
                var result = targetText;
                // Upper-casing is used only for the comparison, so a value that does not match
                // keeps its case. For example, "Sale" compared with "SALE" while ignoring case
                // returns newValue.
                if (!matchCase)
                {
                    result = targetText.ToUpper();
                    oldValue = oldValue.ToUpper();
                }
                if (result == oldValue)
                {
                    return newValue;
                }
                return targetText;
            }
            else
            {
                if (!matchCase)
                {
                    // Escaping the search text and doubling "$" make both the search and the
                    // replacement literal.
                    return Regex.Replace(targetText, Regex.Escape(oldValue), newValue.Replace("$", "$$"), RegexOptions.IgnoreCase);
                }
                else
                {
                    return Regex.Replace(targetText, Regex.Escape(oldValue), newValue.Replace("$", "$$"));
                }
            }

        }
    }

}
