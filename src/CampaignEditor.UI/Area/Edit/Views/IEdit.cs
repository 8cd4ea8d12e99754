using System.Collections.Generic;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// 編集可能なViewが実装すべきインターフェース
    /// </summary>
    public interface IEdit
    {
        /// <summary>
        /// 新規データ読み込み
        /// </summary>
        /// <param name="rowIds">キーリスト</param>
        void ChangeData(IEnumerable<long> rowIds);

        /// <summary>
        /// エリア内通知表示メッセージ
        /// </summary>
        string NotifyMessage { get; }
    }
}
