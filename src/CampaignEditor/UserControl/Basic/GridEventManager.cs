using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess.Data;
using Timer = System.Threading.Timer;

namespace CampaignEditor.UserControl.Basic
{
    /// <summary>
    /// データ更新タイミングを最適化するためのイベント管理クラス
    /// </summary>
    public class GridEventManager
    {
        /// <summary>
        /// 親ユーザーコントロールへの参照
        /// </summary>
        private UcBasicGrid ParentUcBasicGrid;

        /// <summary>
        /// SelChangeイベントを呼び出すタイマー
        /// </summary>
        private Timer CallSelChangeTimer;

        /// <summary>
        /// バックアップされたSelChangeイベントのsenderオブジェクト
        /// </summary>
        private object BackupSender;

        /// <summary>
        /// バックアップされたSelChangeイベントのe（イベントパラメータ）オブジェクト
        /// </summary>
        private EventArgs BackupEventArg;

        /// <summary>
        /// バックアップされた行インデックス
        /// </summary>
        private int BackupCellRowIndex;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parentUcBasicGrid">親のユーザーコントロールへの参照</param>
        public GridEventManager(UcBasicGrid parentUcBasicGrid)
        {
            // The stored grid control is used later to marshal work onto its UI thread and to
            // check the grid's visibility and current row selection.
            ParentUcBasicGrid = parentUcBasicGrid;
        }


        /// <summary>
        /// SelChangeイベント処理（遅延実行）
        /// </summary>
        /// <param name="sender">SenderオブジェクトT</param>
        /// <param name="e">Eventオブジェクト</param>
        /// <param name="dueTime">遅延時間（ミリ秒）</param>
        public void ReserveSelChange(object sender, EventArgs e, int dueTime = 200)
        {
            // 呼び出し情報をバックアップ
            BackupSender = sender;
            BackupEventArg = e;
            // The row selected at reservation time is compared in the timer callback with the live
            // selection, so an outdated reservation is dropped.
            BackupCellRowIndex = (sender as C1.Win.C1FlexGrid.C1FlexGrid).RowSel;
 


            // タイマー初期化
            if (CallSelChangeTimer == null)
            {
                // The timer fires once (period Infinite), and later calls only push the due time
                // back, so rapid selection changes collapse into one call. For example, calls at 0
                // ms and 150 ms with the default 200 ms fire once, at 350 ms.
                CallSelChangeTimer = new Timer(SelChangeTimer_Tick, null, dueTime, Timeout.Infinite);
            }
            else
            {
                // タイマー再始動
                CallSelChangeTimer.Change(dueTime, Timeout.Infinite);
            }
        }

        /// <summary>
        /// SelChangeタイマーTick
        /// </summary>
        /// <param name="o">呼び出し元オブジェクト</param>
        private void SelChangeTimer_Tick(object o)
        {
            // The callback runs on a thread-pool thread, and any exception thrown here is
            // discarded.
            try
            {
                // バックグラウンド処理中はタイマーを再設定
                if (CampaignEditor.DBAccess.Data.DBAccess.validBundlingQueue.IsFlushing)
                {
                    // While the bundling queue is flushing, the event is retried every 1000 ms,
                    // and the backed-up fields keep the latest reservation.
                    CallSelChangeTimer.Change(1000, Timeout.Infinite);
                    return;
                }

                // The row index is copied before queuing, because a new reservation may overwrite
                // the field before the delegate runs on the UI thread.
                int rowIdx = BackupCellRowIndex;
                // BeginInvoke queues the work on the grid's UI thread without blocking the timer
                // thread.
                ParentUcBasicGrid.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        // 自身がHideの場合は何もしない
                        if (!ParentUcBasicGrid.FlexGrid.Visible) {
                            return;
                        }

                        // フォーカスが移動している場合は何もしない
                        if (rowIdx != ParentUcBasicGrid.FlexGrid.RowSel) {
                            // If the selection moved to another row, the newer reservation raises
                            // its own event.
                            return;
                        }


                        // SelChangeイベントを発火
                        ParentUcBasicGrid.CallUcBasicGridSelChangeForLongPress(BackupSender, BackupEventArg);

                        //　リソース開放
                        BackupSender = null;
                        // Clearing the sender and arguments stops the manager from holding
                        // references to them after the event is raised.
                        BackupEventArg = null;
                        BackupCellRowIndex = -1;
                    }
                    catch { }
                }));
            }
            catch { }
        }
    }
}
