using System.Collections.Generic;
using System.ComponentModel;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Models;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    /// <summary>
    /// 編集エリアViewModelが実装するインターフェース
    /// </summary>
    public interface IEditViewModel : IEditableModel, INotifyPropertyChanged
    {
        /// <summary>
        /// 編集状態に関する通知メッセージ
        /// </summary>
        string NotifyMessage { get; }

        /// <summary>
        /// 指定したキーに該当するデータを読み込む
        /// </summary>
        /// <param name="rowIds">特定のキー情報</param>
        void ChangeData(IEnumerable<long> rowIds);

        /// <summary>
        /// 初期プロパティセットを実行
        /// </summary>
        /// <param name="editDisplayManager">編集画面表示情報管理クラス</param>
        /// <param name="isParent">全ての表示ブロックがデータ過不足無く操作可能な状態かどうか</param>
        void InitialPropertySetting(bool isParent, EditDisplayManager editDisplayManager);
    }
}
