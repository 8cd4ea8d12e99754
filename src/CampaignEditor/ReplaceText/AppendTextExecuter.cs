/*
 * Supplies the text-append variant of a select-scope change. It picks the SQL function name and
 * binds the text to add, the existing-field flag and the sequence flag as @p1 to @p3. The select
 * and update argument lists differ only in their fourth argument: a literal 0 for select, and the
 * row's seq from replacework for update.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.ReplaceText {

    /// <summary>
    /// 文字列追加管理クラス
    /// </summary>
    class AppendTextExecuter : SelectScopeChangeExecuter {
        private string addText;
        private bool existing;
        private bool isSeq;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="addText">追加文字列</param>
        /// <param name="existing">既存フィールド使用</param>
        /// <param name="isSeq">isSeq</param>
        /// <param name="columnNameList"></param>
        public AppendTextExecuter(List<long> idList, List<KeyValuePair<string, bool>> columnNameList, string addText, bool existing, bool isSeq)
            : base(idList, columnNameList) {
            replaceType = ReplaceCommon.ReplaceType.ReplaceText;
            this.addText = addText;
            this.existing = existing;
            this.isSeq = isSeq;
        }

        /// <summary>
        /// 関数名の取得
        /// </summary>
        /// <returns></returns>
        public override string FunctionName() {

            // Contains compares key and value together, so only the pair
            // (feedAttributeStructuredSnippetValues, true) selects the multiline function; the
            // same key with false still gives APPEND_TEXT.
            if (!columnNameList.Contains(new KeyValuePair<string, bool>("feedAttributeStructuredSnippetValues", true))) {
                return "APPEND_TEXT";
            }
            else {
                return "APPEND_TEXT_FOR_MULTILINE";
            }

        }

        /// <summary>
        /// パラメータの取得
        /// </summary>
        /// <param name="command">Sqlコマンド</param>
        /// <returns>パラメータ</returns>
        public override string ParameterSelect(SQLiteCommand command) {
            command.Parameters.Add(new SQLiteParameter("@p1", addText));
            // Convert.ToInt32 turns each flag into 1 or 0, so existing=true with isSeq=false binds
            // 1 and 0.
            command.Parameters.Add(new SQLiteParameter("@p2", Convert.ToInt32(existing)));
            command.Parameters.Add(new SQLiteParameter("@p3", Convert.ToInt32(isSeq)));

            // The format string has no placeholders, so the result is exactly "@p1,@p2,@p3, 0"
            // whatever arguments are given.
            return string.Format("@p1,@p2,@p3, 0", addText, Convert.ToInt32(existing), Convert.ToInt32(isSeq));
        }

        /// <summary>
        /// パラメータの取得
        /// </summary>
        /// <param name="command">Sqlコマンド</param>
        /// <returns>パラメータ</returns>
        public override string ParameterUpdate(SQLiteCommand command) {
            command.Parameters.Add(new SQLiteParameter("@p1", addText));
            command.Parameters.Add(new SQLiteParameter("@p2", Convert.ToInt32(existing)));
            command.Parameters.Add(new SQLiteParameter("@p3", Convert.ToInt32(isSeq)));

            // The {0} in this text is not filled here and reaches the caller as it is; the fourth
            // argument is the seq of the replacework row whose id equals {0}.id.
            return "@p1,@p2,@p3,(SELECT seq FROM replacework w WHERE w.id = {0}.id) ";
        }
    }
}
