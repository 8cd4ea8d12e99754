/*
 * Extends the row value setter with get, set and remove of per-EntityType heights, held as
 * doubles, for the information and edit areas.
 */
using System.Collections.Generic;

namespace CampaignEditor.Models.Services {
    public interface IEditService : IEditSetService
    {
        /// <summary>
        /// 情報領域と編集領域の値を取得
        /// </summary>
        Dictionary<EntityType, double> GetEditAreaHeight();

        /// <summary>
        /// 情報領域と編集領域の値を登録
        /// </summary>
        void SetEditAreaHeight(Dictionary<EntityType, double> values);

        /// <summary>
        /// 情報領域と編集領域の値を削除
        /// </summary>
        void RemoveEditAreaHeight();
    }
}
