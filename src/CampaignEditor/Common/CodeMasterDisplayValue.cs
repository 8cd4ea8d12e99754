using CampaignEditor.Mediator;

namespace CampaignEditor.Common
{
    /// <summary>
    /// コードマスタ表示値の取得窓口。起動時に CoreLogic が自身を登録し(CodeMasterDisplayValue.core = this)、
    /// 以降は CodeMasterDisplayValue.core.GetDisplayValue(グループ, コード) で表示値を引く。
    /// </summary>
    internal static class CodeMasterDisplayValue
    {
        /// <summary>
        /// 表示値の取得に使うコアロジック(起動時に登録)
        /// </summary>
        internal static CoreLogic core;
    }
}
