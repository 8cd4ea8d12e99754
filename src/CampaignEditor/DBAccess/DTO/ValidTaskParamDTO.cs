/*
 * Bundles a completion delegate, a Windows Forms control, column names and row indexes; both lists
 * start empty rather than null.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CampaignEditor.DBAccess.DTO {
    /// <summary>
    /// バルク変更にて反映処理を行うDTOクラス
    /// </summary>
    public class ValidTaskParamDTO {
        public ValidFinishedDelegate finishedDelegate;
        public Control ucControl;
        public List<string> colName = new List<string>();
        public List<int> idListIdx = new List<int>();
    }
}
