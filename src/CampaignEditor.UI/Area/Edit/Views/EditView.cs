/*
 * Base for views in the edit area: SetViewModel stores two display flags and puts the view model
 * in DataContext, and ViewModel reads it back by casting DataContext, so ChangeData and
 * NotifyMessage act through whatever IEditViewModel the DataContext holds.
 */
using System.Collections.Generic;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;
using CampaignEditor.UI.Views;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// 編集エリアに表示するViewの基底クラス。ViewModelは <see cref="SwitchableEditControl"/> が作ってセットする
    /// </summary>
    public abstract class EditView : NotifyControl, IEdit
    {
        /// <summary>
        /// このViewが使うViewModelの種類
        /// </summary>
        /// <param name="isCampaign">キャンペーン用のビューであるか</param>
        internal abstract EditType GetViewModelType(bool? isCampaign);

        /// <summary>
        /// ViewModel
        /// </summary>
        public IEditViewModel ViewModel => DataContext as IEditViewModel;

        /// <summary>
        /// 全ての表示ブロックがデータ過不足無く操作可能な状態かどうか
        /// </summary>
        public bool IsParent { get; private set; }

        /// <summary>
        /// 全ての表示ブロックを表示するか(親の編集エリアとステータス表示では true)
        /// </summary>
        public bool IsAllBlockDisplay { get; private set; }

        /// <summary>
        /// ViewModelをセットする
        /// </summary>
        public void SetViewModel(IEditViewModel viewModel, bool isParent, bool isAllBlockDisplay)
        {
            // The flags are set before DataContext, so code reacting to the new DataContext reads
            // the matching IsParent and IsAllBlockDisplay values.
            IsParent = isParent;
            IsAllBlockDisplay = isAllBlockDisplay;
            DataContext = viewModel;
        }

        /// <summary>
        /// 新規データ読み込み
        /// </summary>
        public void ChangeData(IEnumerable<long> rowIds)
        {
            // Does nothing when DataContext holds no IEditViewModel, for example after
            // SetViewModel was given null.
            ViewModel?.ChangeData(rowIds);
        }

        /// <summary>
        /// エリア内通知表示メッセージ
        /// </summary>
        public string NotifyMessage => ViewModel?.NotifyMessage;
    }
}
