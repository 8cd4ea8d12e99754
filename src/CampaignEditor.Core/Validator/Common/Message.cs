/*
 * Holds composite-format placeholders and validation error code strings as constants.
 */
namespace CampaignEditor.Validator.Common
{
    /// <summary>
    /// メッセージ定数クラス
    /// </summary>
    public class Message
    {
        #region メッセージ定数クラス
        /// <summary>
        /// These are String.Format index markers, each one below its name's number, so CHAR1 takes
        /// the first format argument.
        /// </summary>
        public const string G_API_ERR_MSG_CHAR1 = "{0}";
        public const string G_API_ERR_MSG_CHAR2 = "{1}";
        public const string G_API_ERR_MSG_CHAR3 = "{2}";

        /// <summary>
        /// Each code is "V00" followed by the three digits in the constant's name, so 202 gives
        /// V00202 and the suffix alone identifies the code.
        /// </summary>
        public const string G_ERR_MSG_CD_202 = "V00202";                // 親キー未入力エラー
        public const string G_ERR_MSG_CD_204 = "V00204";                // 広告グループ設定エラー
        public const string G_ERR_MSG_CD_209 = "V00209";                // リキャンペーン設定エラー
        public const string G_ERR_MSG_CD_212 = "V00212";                // 広告グループIDエラー
        public const string G_ERR_MSG_CD_220 = "V00220";                // ASAカテゴリ設定エラー
        public const string G_ERR_MSG_CD_233 = "V00233";                // 必須チェックエラー
        public const string G_ERR_MSG_CD_307 = "V00307";                // 有効開始日介設定エラー
        public const string G_ERR_MSG_CD_308 = "V00308";                // 有効開始日＋有効終了日介設定エラー
        public const string G_ERR_MSG_CD_313 = "V00313";                // 有効期間誤り
        public const string G_ERR_MSG_CD_451 = "V00451";                // キーワード設定エラー
        public const string G_ERR_MSG_CD_464 = "V00464";                // 入札単価上限エラー
        public const string G_ERR_MSG_CD_466 = "V00466";                // 入札単価下限エラー
        public const string G_ERR_MSG_CD_467 = "V00467";                // キーワードがすべて削除エラー

        #endregion

    }
}
