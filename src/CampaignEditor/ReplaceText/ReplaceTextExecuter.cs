/*
 * Carries the settings for a text search-and-replace over the chosen ids and columns, and supplies
 * the SQL function name and bound parameters to the SelectScopeChangeExecuter base. The select and
 * the update statements both bind the same four parameters in the same order.
 */
using CampaignEditor.DBAccess;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;


namespace CampaignEditor.ReplaceText
{
    ///<summary>
    /// テキスト置換実行クラス
    ///</summary>
    class ReplaceTextExecuter : SelectScopeChangeExecuter
    {
        private readonly string searchText; //検索文字
        private readonly string replaceText; //置換文字
        /// <summary>
        /// matchCase and matchWordsOnly are sent to SQL as 0 or 1.
        /// </summary>
        private readonly bool matchCase; //大文字小文字の区別
        private readonly bool matchWordsOnly; //完全に一致する文字のみ

        public ReplaceTextExecuter(List<long> idList, List<KeyValuePair<string,bool>> columnNameList, string search, string replace,bool matchCase,bool matchWordsOnly)
               : base(idList, columnNameList)
        {
            // Marks this executer as the ReplaceText mode, matching the field lists built for that
            // mode.
            this.replaceType = ReplaceCommon.ReplaceType.ReplaceText;
            this.searchText = search;
            this.replaceText = replace;
            this.matchCase = matchCase;
            this.matchWordsOnly = matchWordsOnly;
        }

        ///<summary>
        /// ファンクション名
        ///</summary>
        public override string FunctionName()
        {
            //構造化スニペットを含む場合は複数改行対応の関数を呼び出す
            if(columnNameList.Contains(new KeyValuePair<string,bool>("feedAttributeStructuredSnippetValues", true)))
            {
                // Chosen only when the structured-snippet column is among the targets with its
                // editable flag set to true. If that column's flag is false, the plain function is
                // used.
                return "REPLACE_TEXT_FOR_MULTILINE";
            }

            return "REPLACE_TEXT";
        }

        ///<summary>
        /// ステートメント作成
        ///</summary>
        public override string ParameterSelect(SQLiteCommand command)
        {
            return Parameter(command);
        }

        ///<summary>
        /// ステートメント作成
        ///</summary>
        public override string ParameterUpdate(SQLiteCommand command)
        {
            return Parameter(command);
        }

        ///<summary>
        /// パラメータセット
        ///</summary>
        private string Parameter(SQLiteCommand command)
        {
            command.Parameters.Add(new SQLiteParameter("@p1", searchText));
            command.Parameters.Add(new SQLiteParameter("@p2", replaceText));
            // Convert.ToInt32 turns true into 1 and false into 0, since the flags are passed to
            // the function as integers.
            command.Parameters.Add(new SQLiteParameter("@p3", Convert.ToInt32(matchCase)));
            command.Parameters.Add(new SQLiteParameter("@p4", Convert.ToInt32(matchWordsOnly)));
            // Gives the four placeholders in the order they were added, and both ParameterSelect
            // and ParameterUpdate return this same text.
            return "@p1,@p2,@p3,@p4";
        }
    }
}
