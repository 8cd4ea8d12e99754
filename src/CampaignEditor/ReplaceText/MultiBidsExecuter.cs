/*
 * Supplies the multi-bid variant of a select-scope change: the fixed function name MULTI_BID and
 * two bound arguments, the change type and the bid value. Select and update share one private
 * Parameter method, so both return the same two-argument list.
 */
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.ReplaceText {

    /// <summary>
    /// マルチ入札値管理クラス
    /// </summary>
    class MultiBidsExecuter : SelectScopeChangeExecuter {
        private string changeType;
        /// <summary>
        /// Unlike the bids in ChangeBidsExecuter, this value is not nullable, so a number is always
        /// bound.
        /// </summary>
        private long changeBid;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="columnNameList"></param>
        /// <param name="changeType">変更方式</param>
        /// <param name="changeBid">変更入札値</param>
        public MultiBidsExecuter(List<long> idList, List<KeyValuePair<string, bool>> columnNameList, string changeType, long changeBid)
            : base(idList, columnNameList) {
            replaceType = ReplaceCommon.ReplaceType.MultiBids;
            this.changeType = changeType;
            this.changeBid = changeBid;
        }

        /// <summary>
        /// 関数名の取得
        /// </summary>
        /// <returns></returns>
        public override string FunctionName() {
            return "MULTI_BID";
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
            // Each call adds @p1 and @p2 to the given command; there is no upper bid or flag in
            // this variant.
            command.Parameters.Add(new SQLiteParameter("@p1", changeType));
            command.Parameters.Add(new SQLiteParameter("@p2", changeBid));

            // The format string has no placeholders, so this always returns "@p1,@p2" regardless
            // of the arguments.
            return string.Format("@p1,@p2", changeType, changeBid);
        }
    }
}
