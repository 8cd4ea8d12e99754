using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.ReplaceText {

    /// <summary>
    /// スタンダード入札値管理クラス
    /// </summary>
    class StandardBidsExecuter : ChangeBidsExecuter{

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="columnNameList"></param>
        /// <param name="changeType">変更方式</param>
        /// <param name="changeBid">変更入札値</param>
        public StandardBidsExecuter(List<long> idList, List<KeyValuePair<string, bool>> columnNameList, string changeType, long changeBid)
            : base(idList, columnNameList, changeType, changeBid, null, false) {
            // Standard bids reuse CHANGE_BID with no upper bid and isDefalut false, changing only
            // the type tag.
            replaceType = ReplaceCommon.ReplaceType.StandardBids;
        }
    }
}
