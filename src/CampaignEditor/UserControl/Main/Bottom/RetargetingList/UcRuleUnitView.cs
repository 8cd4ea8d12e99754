/*
 * Shows one rule of a rule group as a single label line. The constructor only stores the DTO. On
 * Load, the URL-key code and the operator code are converted to display text and joined with the
 * rule value, so changes to dto after Load are not shown.
 */
using System;
using System.Windows.Forms;
using CampaignEditor.Common;
using static CampaignEditor.Common.RetargetingList;
using CampaignEditor.DBAccess.DTO.RetargetingList;

namespace CampaignEditor.UserControl.Main.Bottom.RetargetingList
{
    public partial class UcRuleUnitView : UcBulkEdit
    {

        #region プロパティ

        /// <summary>
        /// DTO (編集中データ)
        /// </summary>
        public RuleGroupDTO dto { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_dto">DTO</param>
        public UcRuleUnitView(RuleGroupDTO _dto)
        {
            InitializeComponent();
            // Only stored here; the label text is built on Load.
            dto = _dto;
        }

        #endregion

        #region Event

        /// <summary>
        /// Load Event
        /// ルール情報を表示用文字列にしてラベルに設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcRuleUnitView_Load(object sender, EventArgs e)
        {
            // With a key that converts to K, value "abc" and an operator that converts to O, the
            // label reads "K:abcO". There is no separator before the operator, and an empty key
            // still leaves the colon, as in ":abcO".
            string dispField = UrlKeyDisp(dto.UrlKey) + ":" + dto.RuleValue + RuleOperatorDisp(dto.RuleOperator);
            lblRuleInfo.Text = dispField;
        }

        /// <summary>
        /// 表示用文字列取得
        /// </summary>
        /// <param name="urlKey">条件チェック項目</param>
        /// <returns>条件チェック項目</returns>
        private string UrlKeyDisp(string urlKey)
        {
            string value = string.Empty;
            // A null or empty code gives an empty part without calling the converter.
            if (!string.IsNullOrEmpty(urlKey))
            {
                value = ValueConverter.GetUrlKeyValue(urlKey);
            }
            return value;
        }

        /// <summary>
        /// 表示用文字列取得
        /// </summary>
        /// <param name="ruleOperator">演算子</param>
        /// <returns>演算子</returns>
        private string RuleOperatorDisp(string ruleOperator)
        {
            string value = string.Empty;
            if (!string.IsNullOrEmpty(ruleOperator))
            {
                value = ValueConverter.GetRuleOperatorValue(ruleOperator);
            }
            return value;
        }

        #endregion
    }
}
