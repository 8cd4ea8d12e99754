using System.IO;
using System.Text;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;

namespace CampaignEditor.SSForm.CSV
{
    /// <summary>
    /// CSV取込ウィザード (frmCsvImport, frmAdCustomizerCsvImport) の共通部分:
    /// 取込先アカウント、区切り文字の判定、ファイルの行数・列数、終了状態。
    /// </summary>
    public class CsvImportWizardBase : BaseForm
    {
        internal CoreLogic Core { get; set; }

        /// <summary>呼出し時に選択されていたツリーのノード</summary>
        internal GridTreeItemDto SelectedAccountNode { get; set; }

        /// <summary>取込先アカウントID</summary>
        internal long AccountId
        {
            get { return this.SelectedAccountNode == null ? 0 : this.SelectedAccountNode.AccountId; }
        }

        /// <summary>取込ファイルの区切り文字 (判定できないときは空)</summary>
        internal string colDelimiter;

        /// <summary>取込ファイルの最大列数</summary>
        internal int CsvLineCols;

        /// <summary>取込ファイルのデータ行数 (見出し行を除く)</summary>
        internal int CsvLineCount;

        /// <summary>1行目を見出しとして扱う</summary>
        internal virtual bool IsFirstLineHeader { get { return true; } }

        /// <summary>取込エラーを書き出すファイル</summary>
        internal string ErrorFileName { get; set; } = string.Empty;

        /// <summary>取込を終えて閉じた</summary>
        internal bool IsFinished { get; set; }

        /// <summary>続けて取り込む</summary>
        internal bool FlgShowAgain { get; set; }

        /// <summary>
        /// 取込先アカウントの表示 (アカウントID:アカウント名)
        /// </summary>
        internal string GetAccountInfo()
        {
            var node = this.SelectedAccountNode;
            if (node == null) return string.Empty;
            while (node.Parent != null)
            {
                node = node.Parent;
            }
            return $"{node.AccountId}:{node.Text}";
        }

        /// <summary>
        /// 取込ファイルの1行目から区切り文字を判定する (タブがあればタブ、なければカンマ、どちらもなければ空)
        /// </summary>
        internal string GetDelimiter(string inputFileName, string enc)
        {
            string firstLine;
            using (var reader = new StreamReader(inputFileName, Encoding.GetEncoding(enc)))
            {
                firstLine = reader.ReadLine();
            }
            if (string.IsNullOrEmpty(firstLine)) return string.Empty;
            if (firstLine.Contains("\t")) return "\t";
            if (firstLine.Contains(",")) return ",";
            return string.Empty;
        }

        /// <summary>
        /// 取込エラーファイルの名前 (取込ファイルと同じフォルダの「名前_error.拡張子」)
        /// </summary>
        protected static string MakeErrorFileName(string inputFileName)
        {
            return Path.Combine(Path.GetDirectoryName(inputFileName),
                Path.GetFileNameWithoutExtension(inputFileName) + "_error" + Path.GetExtension(inputFileName));
        }
    }
}
