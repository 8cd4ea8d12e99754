/*
 * Enums for creating entities from text input: a per-row flag that says how a row relates to
 * existing data, the input function in use, and the reason a row's text was refused.
 */
namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    using System.Windows.Forms;
    using CampaignEditor.DBAccess.DTO;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.Multithread.Task;
    using CampaignEditor.Properties;

    public enum CrossMapCreateFlg
    {
        /// <summary>
        /// The values are implicit: UPDATE = 0 through UN_CHANGED = 7, then NO_CHANGE_ERROR = 8
        /// through NO_CREATE = 13. The two aliases add no new values, so there are fourteen
        /// distinct values.
        /// </summary>
        UPDATE,
        NEW,
        TARGET_NONE,
        UPPER_UPDATE,
        DELETE,
        REMOVE,
        UPDATE_MUTATE,
        UN_CHANGED,
        // 以下は値を持つ後の追加 (上の値を変えないよう末尾に置く): 作成のみ指定で既存と一致 (エラー)、
        // 置き換えで削除・変更なし、削除して作り直す更新、ラベルの関連付けを消さない・作らない
        NO_CHANGE_ERROR,
        REPLACE_DELETE,
        REPLACE_NO_CHANGE,
        UPDATE_DEL_INS,
        NO_DELETE,
        NO_CREATE,
        // 同じ意味の別名
        INSERT = NEW,
        NODIFFERENCE = UN_CHANGED,
    }

    /// <summary>
    /// Tells which input path is running: CSV import, multiple entry or related keywords.
    /// CSV_IMPORT is the default (0).
    /// </summary>
    public enum FUNCTION_KBN
    {
        CSV_IMPORT,
        MULTIPLE,
        RELATED_KEYWORD,
    }

    public enum TextNgReason
    {
        ENUM_LEN_TYPE, // ENUMが文字列長
        DUPLICATE, //ローカルで既に登録済みの二重登録エラー
        UNEDITABLE, // Grid.CanEditが「不可」の項目への登録
        ENTITY_UNKNOWN,
        ROW_SKIP, // csv入力時にKeywordID記入済みの時
        ID_NOT_EXIST, // ID参照先が無い
        MULTIPLE_SETTING, // 複数設定してはいけない項目を複数設定している場合
        ILLEGAL_LISTTYPE, // リストに禁止されている値が入っている
        DUPLICATE_LOCAL_LIST, // ローカルのRetargetが重複
        LIST_NOT_EXIST, // 一括入力時のRetargetリストが存在しない（商品IDリストのみ）
        CHANGE_LISTTYPE, // Retargetグリッドリストの種別変更
        LIST_NOT_EXIST_FOR_RELATION, // 一括入力時の関連付けされているRetargetリストが存在しない
        CAMPAIGN_UNKNOWN,
        ADGROUP_UNKNOWN,
        INVALID_KEYWORD_TYPE, // 無効なキーワードタイプ
        FEEDITEM_UNKNOWN, // FeedItemが未知
        ILLEGAL_CAMPAIGN_TYPE, // 禁止されているキャンペーンタイプ使用
        BIDDING_STRATEGY_NOT_EXIST, // 入札単価調整タイプが存在しない
        INVALID_PROVINCE, // 無効な州
        ILLEGAL_CAMPAIGN_TYPE_NOT_DAS, // 禁止されている配信結果拡張キャンペーンタイプ使用
        SETTING_PAGEFEED_NOT_DAS, // 配信結果拡張非対応アカウントにウェブページフィード、ウェブページを設定
        UNEDITABLE_PAGEFEED, // 存在しないウェブページフィードの編集
        RELATED_ERROR_LABEL, // 関連異常ラベル
    }
}
