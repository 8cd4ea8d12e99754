/*
 * Describes one node of an error tree whose label depends on Level: level 0 is an error-message
 * node and level 1 a component node. DisplayText, which ToString also returns, builds that label
 * from display strings read through CodeMaster plus the node's own fields.
 */
namespace CampaignEditor.DBAccess.DTO
{
    using static CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess;

    /// <summary>
    /// 入稿ファイル管理詳細エラーツリー作成用
    /// </summary>
    public class ErrorTreeItemDto
    {
        /// <summary>コンポーネントのID</summary>
        public long EntityId { get; set; } = 0;

        /// <summary>列名</summary>
        public string ColName { get; set; }

        /// <summary>元の列名</summary>
        public string OriginalColName { get; set; }

        /// <summary>項目</summary>
        public int Componet { get; set; } = 0;

        /// <summary>項目のID</summary>
        public int ComponetRowId { get; set; } = 0;

        /// <summary>元のコンポーネントのテキスト</summary>
        public string OriginalText { get; set; }

        /// <summary>コンポーネントのテキスト</summary>
        public string Text { get; set; }

        /// <summary>ツリーに表示するテキスト</summary>
        public string DisplayText
        {
            get
            {
                string stat = string.Empty;
                // ChildCount uses the "#,#" format, which prints 1234 as 1,234 with the culture's
                // group separator and prints 0 as an empty string.
                if (IsErrorMsg)
                {
                    //エラー文字列
                    stat = string.Format(CodeMaster.GetDisplayValue("ErrorTree", "MessageFormat"), ColName, Text, ChildCount.ToString("#,#"));
                }
                else if (IsComponet)
                {
                    // The getter writes the placeholder back into Text, so after the first read
                    // Text itself holds it and is no longer empty.
                    if (string.IsNullOrEmpty(Text))
                    {
                        //空行
                        Text = CodeMaster.GetDisplayValue("ErrorTree", "BlankText");
                    }

                    // Componet is cast to ComponentType with no range check, and any value other
                    // than LABEL takes the else branch.
                    var c = (ComponentType)this.Componet;
                    if (c == ComponentType.LABEL)
                    {
                        stat = string.Format("{0}", Text);
                    }
                    else
                    {
                        // Non-label components show their id; for example, Text "foo" with
                        // EntityId 123 gives "foo(123)".
                        stat = string.Format("{0}({1})", Text, EntityId);
                    }
                }

                // Levels other than 0 and 1 skip both branches and yield an empty string.
                return stat;
            }
        }

        /// <summary>階層</summary>
        public int Level { get; set; } = 0;

        /// <summary>件数</summary>
        public int ChildCount { get; set; } = 0;

        /// <summary>エラーメッセージかのフラグ</summary>
        public bool IsErrorMsg => Level == 0;

        /// <summary>コンポーネントかのフラグ</summary>
        public bool IsComponet => Level == 1;

        /// <summary>
        /// 画面上のツリー表示
        /// </summary>
        public override string ToString()
        {
            return DisplayText;
        }
    }
}
