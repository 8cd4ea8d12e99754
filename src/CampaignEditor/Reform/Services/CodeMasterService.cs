namespace CampaignEditor.Reform.Services
{
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.Models.Services;

    /// <summary>
    /// CodeMasterService
    /// </summary>
    public class CodeMasterService : ICodeMasterService
    {

        /// <summary>
        /// 表示用データ取得
        /// </summary>
        /// <param name="groupCd">グループCD</param>
        /// <param name="codeId">コードID</param>
        /// <returns>表示データ</returns>
        public string GetDisplayValue(string groupCd, int codeId)
        {
            // Both overloads pass straight through to the code master data access, so lookups
            // behave the same whichever codeId type is used.
            return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(groupCd, codeId);
        }

        /// <summary>
        /// 表示用データ取得
        /// </summary>
        /// <param name="groupCd">グループCD</param>
        /// <param name="codeId">コードID</param>
        /// <returns>表示データ</returns>
        public string GetDisplayValue(string groupCd, string codeId)
        {
            return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(groupCd, codeId);
        }

        /// <summary>
        /// コードマスタ存在チェック
        /// </summary>
        /// <param name="groupCd">グループCD</param>
        /// <param name="displayValue">見出し文字列</param>
        /// <returns>存在フラグ</returns>
        public bool IsExists(string groupCd, string displayValue)
        {
            // Checks by display text rather than by code ID, which lets pasted display values be
            // validated against the group.
            return DBConnectForCodeMasterDataAccess.CodeMaster.IsExists(groupCd, displayValue);
        }

        /// <summary>
        /// コードマスタ存在チェック
        /// </summary>
        /// <param name="groupCd">グループCD</param>
        /// <param name="displayValue">見出し文字列</param>
        /// <param name="codeId">コードID</param>
        /// <returns>存在フラグ</returns>
        public bool IsExists(string groupCd, string displayValue, out int codeId)
        {
            // The out overload also returns the code ID found for the display value, so a caller
            // can check and convert in one call.
            return DBConnectForCodeMasterDataAccess.CodeMaster.IsExists(groupCd, displayValue, out codeId);
        }
    }
}
