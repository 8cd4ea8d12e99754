/*
 * SQLite scalar function CHANGE_BID, which raises or lowers a bid by a percentage or a fixed
 * amount. The result is capped by an optional maximum and clamped to a fixed range.
 */
namespace CampaignEditor.ReplaceText.Function
{
    using System;
    using System.Data.SQLite;

    /// <summary>
    /// 一括入札価格設定(加減)用SQLite UDFクラス
    /// </summary>
    [SQLiteFunction(Name = "CHANGE_BID", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal class ChangeBidsFunction : SQLiteFunction
    {
        /// <summary>
        /// SQLite関数呼び出し時に呼ばれます
        /// </summary>
        public override object Invoke(object[] args)
        {
            // A NULL bid returns NULL. An args[6] of 1 also returns NULL. Zero in both args[1] and
            // args[2] returns the bid unchanged.
            if (args[0] == System.DBNull.Value)
            {
                return null;
            }
            if (((long)args[1] == 0) && ((long)args[2] == 0))
            {
                return args[0];
            }

            if (((long)args[6]) == 1)
            {
                return null;
            }
            long orignBids = (long)args[0];
            string calcType = (string)args[3];     //加減算処理文字列
            long addition = (long)args[4];         //加減する値
            long? max = (args[5] == System.DBNull.Value) ? null : (long?)args[5];

            long bids = 0;       //現状の値(追加､削減後)

            switch (calcType)
            {
                case "upperRatio":
                    // Percentages are applied in floating point and rounded up. A bid of 101
                    // raised by 10 gives ceiling(111.1) = 112; lowered by 10, it gives
                    // ceiling(90.9) = 91.
                    bids = (long)Math.Ceiling(orignBids + orignBids * (double)addition / 100);
                    break;
                case "lowerRatio":
                    bids = (long)Math.Ceiling(orignBids - orignBids * (double)addition / 100);
                    break;
                case "upperFix":
                    bids = orignBids + addition;
                    break;
                case "lowerFix":
                    bids = orignBids - addition;
                    break;
            }
            // Any other calcType leaves bids at 0. A non-NULL max from args[5] is checked first
            // and returned directly when bids exceeds it. After that, the result is clamped to
            // -99999999 through 999999999.
            if(max != null)
            {
                if(bids > max)
                {
                    return max;
                }
            }
            if (bids < -99999999L)
            {
                return -99999999L;
            }
            if (bids > 999999999L)
            {
                return 999999999L;
            }
            return bids;
        }
    }
}
