/*
 * SQLite scalar function MULTI_BID, which sets a bid to a fixed amount or shifts it by an amount.
 * The result is clamped to -99999999 through 999999999.
 */
namespace CampaignEditor.ReplaceText.Function
{
    using System;
    using System.Data.SQLite;

    /// <summary>
    /// 一括入札価格設定の計算用SQLite UDFクラス
    /// </summary>
    [SQLiteFunction(Name = "MULTI_BID", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal class MultiBidsFunction : SQLiteFunction
    {
        /// <summary>
        /// SQLite関数呼び出し時に呼ばれます
        /// </summary>
        public override object Invoke(object[] args)
        {
            if (((long)args[1] == 0) && ((long)args[2] == 0))
            {
                return args[0];
            }

            var calcType = (string)args[3];
            var addition = (long)args[4];

            long? bids = 0;       //現状の値(追加､削減後)

            switch (calcType)
            {
                // Fix ignores the current bid, so it gives a value even when args[0] is NULL. The
                // two shift cases give null for a NULL bid, and an unknown calcType returns NULL
                // at once.
                case "Fix":     //固定額設定
                    bids = addition ;
                    break;
                case "upperFix": //固定増加
                    bids = (args[0] == System.DBNull.Value) ? null : ((long?)((Convert.ToInt32(args[0]) + addition)));
                    break;
                case "lowerFix": //固定削減
                    bids = (args[0] == System.DBNull.Value) ? null : ((long?)((Convert.ToInt32(args[0]) - addition)));
                    break;
                default:
                    return null;
            }
            // A null bids compares false against both limits, so it passes through and is returned
            // as null.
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
