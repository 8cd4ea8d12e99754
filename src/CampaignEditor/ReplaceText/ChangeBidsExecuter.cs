/*
 * Supplies the bid-change variant of a select-scope change: one fixed SQL function name and four
 * bound arguments, namely change type, change bid, upper bid and a flag. Select and update both go
 * through the same private Parameter method, so they bind the same values and return the same
 * argument list.
 */
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.ReplaceText {

    /// <summary>
    /// 入札値変更管理クラス
    /// </summary>
    class ChangeBidsExecuter : SelectScopeChangeExecuter {
        private string changeType;
        /// <summary>
        /// Both bids are nullable; the StandardBidsExecuter subclass passes null for the upper bid
        /// and false for the flag.
        /// </summary>
        private long? changeBid;
        private long? upperBid;
        private bool isDefalut;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="columnNameList"></param>
        /// <param name="changeType">変更方式</param>
        /// <param name="changeBid">変更入札値</param>
        /// <param name="upperBid">上限入札値</param>
        /// <param name="isDefalut">is defalut</param>
        public ChangeBidsExecuter(List<long> idList, List<KeyValuePair<string, bool>> columnNameList, string changeType, long? changeBid, long? upperBid, bool isDefalut)
            : base(idList, columnNameList) {
            // A subclass can overwrite this after this constructor runs, as StandardBidsExecuter
            // does by setting StandardBids.
            replaceType = ReplaceCommon.ReplaceType.ChangeBids;
            this.changeType = changeType;
            this.upperBid = upperBid;
            this.changeBid = changeBid;
            this.isDefalut = isDefalut;
        }

        /// <summary>
        /// 関数名の取得
        /// </summary>
        /// <returns></returns>
        public override string FunctionName() {
            return "CHANGE_BID";
        }

        /// <summary>
        /// パラメータの取得
        /// </summary>
        /// <param name="command">Sqlコマンド</param>
        /// <returns>パラメータ</returns>
        public override string ParameterSelect(SQLiteCommand command) {
            return Parameter(command);
        }

        /// <summary>
        /// パラメータの取得
        /// </summary>
        /// <param name="command">Sqlコマンド</param>
        /// <returns>パラメータ</returns>
        public override string ParameterUpdate(SQLiteCommand command) {
            return Parameter(command);
        }

        /// <summary>
        /// パラメータの取得
        /// </summary>
        /// <param name="command">Sqlコマンド</param>
        /// <returns>パラメータ</returns>
        private string Parameter(SQLiteCommand command) {
            // Each call adds four new parameters to the given command, named @p1 to @p4 in the
            // same order as the returned list.
            command.Parameters.Add(new SQLiteParameter("@p1", changeType));
            command.Parameters.Add(new SQLiteParameter("@p2", changeBid));
            command.Parameters.Add(new SQLiteParameter("@p3", upperBid));
            // The flag is bound as 1 for true or 0 for false.
            command.Parameters.Add(new SQLiteParameter("@p4", System.Convert.ToInt32(isDefalut)));
            return "@p1,@p2,@p3,@p4";
        }
    }
}
