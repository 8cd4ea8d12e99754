/*
 * Splits pasted text into non-empty lines and each line into tab-separated cells, keeping the
 * result in RowList. Derived classes supply the header lists. STD_HEADER_LIST drops the campaign
 * and ad group name headers when upper entities are not taken from the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// 一括編集で貼り付けられたテキスト (タブ区切り、1行1件) を行と列に分ける。
    /// 見出しの一覧は画面 (エンティティ) ごとの派生クラスが決める。
    /// </summary>
    public abstract class TextAnalyzerBase
    {
        protected TextAnalyzerBase(string userTextData, bool useTextUpperEntity)
        {
            UseTextUpperEntity = useTextUpperEntity;
            // Null text gives an empty list. Blank lines are dropped, so list positions can differ
            // from text line numbers, and rows may have different cell counts.
            RowList = (userTextData ?? string.Empty)
                .Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)
                .Where(line => !string.IsNullOrEmpty(line))
                .Select(line => line.Split('\t'))
                .ToList();
        }

        /// <summary>
        /// 上位エンティティ (キャンペーン名・広告グループ名) をテキストで指定する
        /// </summary>
        protected bool UseTextUpperEntity { get; }

        /// <summary>
        /// テキストの行 (列はタブで分けたもの)
        /// </summary>
        public List<string[]> RowList { get; }

        /// <summary>
        /// この画面のすべての見出し
        /// </summary>
        protected abstract List<string> STD_ALL_HEADER_LIST { get; }

        /// <summary>
        /// キャンペーン名の見出し (ない画面は空)
        /// </summary>
        protected abstract string CAMP_NAME_HEADER { get; }

        /// <summary>
        /// 広告グループ名の見出し (ない画面は空)
        /// </summary>
        protected abstract string ADG_NAME_HEADER { get; }

        /// <summary>
        /// 標準ヘッダー: 上位エンティティをテキストで指定しないときは、キャンペーン名と広告グループ名を除く
        /// </summary>
        public virtual List<string> STD_HEADER_LIST
        {
            get
            {
                // The header list is copied so that removing names never changes the derived
                // class's list. Removing an empty or absent header does nothing.
                var list = new List<string>(STD_ALL_HEADER_LIST);
                if (!UseTextUpperEntity)
                {
                    list.Remove(CAMP_NAME_HEADER);
                    list.Remove(ADG_NAME_HEADER);
                }
                return list;
            }
        }

        /// <summary>
        /// 編集できない見出し
        /// </summary>
        public abstract List<string> UNEDITABLE_HEADER_LIST { get; }
    }
}
