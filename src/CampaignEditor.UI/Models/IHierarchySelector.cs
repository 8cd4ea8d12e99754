using System.Collections.Generic;

namespace CampaignEditor.UI.Models
{
    /// <summary>
    /// アカウント配下の階層(キャンペーン、広告グループ)から登録先を選ぶ部品
    /// </summary>
    public interface IHierarchySelector
    {
        /// <summary>
        /// 少なくとも一つ選択されているか
        /// </summary>
        bool HasSelected();

        /// <summary>
        /// 選択されている登録先のキー
        /// </summary>
        IEnumerable<SelectEntityKey> GetEntityIds();

        /// <summary>
        /// 未選択のまま保存した後に、作られた登録先を表示するため読み込み直す
        /// </summary>
        void DummyReload();
    }
}
