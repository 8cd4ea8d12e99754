/*
 * Supplies label-editing header names from a code-master value split on '|', with empty entries
 * dropped and the result cached per instance; the campaign and ad-group name headers are empty and
 * no header is uneditable.
 */
using System.Linq;
using System.Collections.Generic;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    public class TextAnalyzerForLabel : TextAnalyzerBase
    {
		public TextAnalyzerForLabel(string userTextData, bool useTextUpperEntity)
            :base(userTextData, useTextUpperEntity)
        {
	    }

        // 帳票ラベル情報編集画面ではヘッダ情報を現行のものに依存させるためCodeMasterから取得
        protected override List<string> STD_ALL_HEADER_LIST { 
            get {
                // The lookup runs only on first access; for example, "A|B||C" gives A, B, C.
                if (_headerCache == null) {
                    _headerCache = DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerLabelEditHead").Split('|')
                                                                          .Where(v => !string.IsNullOrEmpty(v)).ToList();
                }

				return _headerCache;
            }
		}
		private List<string> _headerCache;

        protected override string CAMP_NAME_HEADER => "";
        protected override string ADG_NAME_HEADER => "";
        /// <summary>
        /// Each read returns a fresh empty list, so changes a caller makes to it aren't kept.
        /// </summary>
        public override List<string> UNEDITABLE_HEADER_LIST => new List<string>();
    }
}
