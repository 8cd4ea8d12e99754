using System;
namespace CampaignEditor.Common
{
    /// <summary>
    /// The numeric values may be stored or sent as integers, so changing or reordering them changes
    /// what an existing number means.
    /// </summary>
    public enum OperatorType : Int32
    {
        /// <summary>
        /// 項目のGET操作
        /// </summary>
        GET = 0,
        /// <summary>
        /// リストに各アイテムを追加（無い場合のみ）
        /// </summary>
        ADD = 1,
        /// <summary>
        /// リストに指定したアイテムを削除。
        /// </summary>
        REMOVE = 2,
        /// <summary>
        /// 項目の値の設定。存在の場合は、更新し、存在していない場合は追加する。
        /// </summary>
        SET = 3,
        /// <summary>
        /// リストにアイテムを追加。（あっても追加一件でも追加）
        /// </summary>
        MUTATE = 4
    }
}
