/*
 * Shows the parent campaign and ad group settings of the selected main-screen rows, together with
 * the bulk-edit panel's error message. Each UpdateEntityId call cancels the previous token and
 * appends a new load to a single task chain, so loads run one after another. Only a load that was
 * not replaced then refreshes the text on the UI thread. DataLogic fills DataModel, and
 * UpdatePanel turns the model into "name: value" lines.
 */
using CampaignEditor.Common;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.UserControl.Main.Bottom
{
    /// <summary>
    /// 下部パネル「上の値」: メイン画面で選択中の行の親キャンペーン・親広告グループの設定値と、
    /// 一括編集パネルが出すエラーメッセージを表示する。値は UcParentURLOption と同じく
    /// ParentEntityDataLogic が選択行から読み、選択が変わるたびに前の読込を取り消して読み直す。
    /// </summary>
    public class UcParentEntity : System.Windows.Forms.UserControl
    {
        internal readonly ParentEntityDataModel DataModel;

        internal readonly ParentEntityDataLogic DataLogic;

        /// <summary>
        /// The tail of the load chain; every new load is appended with ContinueWith, so loads never
        /// overlap.
        /// </summary>
        private Task task;

        /// <summary>
        /// The token source of the latest request, replaced on every UpdateEntityId call.
        /// </summary>
        private CancellationTokenSource cts;

        private Panel pnlErrorMessage;

        private TextBox txbErrorMessage;

        private Label lblCampaignHeader;

        private TextBox txbCampaignValues;

        private Label lblAdGroupHeader;

        private TextBox txbAdGroupValues;

        public UcParentEntity()
        {
            InitializeComponent();
            // 最初の読込が続く先として、何もしない完了済みタスクを置く
            task = Task.Factory.StartNew(() => { });
            // The first token source has nothing before it to cancel.
            cts = new CancellationTokenSource();
            DataModel = new ParentEntityDataModel();
            DataLogic = new ParentEntityDataLogic(DataModel);
        }

        /// <summary>
        /// 一括編集パネルのエラーメッセージ(空のときは欄を隠す)
        /// </summary>
        public string ErrorMessage
        {
            get { return txbErrorMessage.Text; }
            set
            {
                txbErrorMessage.Text = value;
                pnlErrorMessage.Visible = !string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// 選択行が変わったときに親の値を読み直す。読込が終わると画面を更新し、
        /// 最新の要求についてだけ selectedRowIdsChanged を画面のスレッドで呼ぶ。
        /// </summary>
        public void UpdateEntityId(long accountId, ComponentType component, List<long> rowIds, bool tabChanged, Action selectedRowIdsChanged)
        {
            if (tabChanged)
            {
                txbCampaignValues.Text = string.Empty;
                txbAdGroupValues.Text = string.Empty;
            }
            // The wait cursor is reset in UpdatePanel's finally; a cancelled load never reaches
            // UpdatePanel, but the request that replaced it does.
            Cursor = Cursors.WaitCursor;
            // 前の読込を取り消してから差し替えるので、遅れて終わった古い結果が新しい結果を上書きしない
            cts.Cancel();
            cts = new CancellationTokenSource();
            CancellationToken ct = cts.Token;
            // LazyCancellation stops a cancelled continuation from finishing before the task it
            // follows, so the chain keeps its order.
            task = task.ContinueWith(delegate (Task previousTask)
            {
                DataLogic.UpdateDisplayValue(accountId, component, rowIds, ct);
                // BeginInvoke needs a window handle, so nothing is posted before the control has
                // one or after cancellation.
                if (!ct.IsCancellationRequested && IsHandleCreated)
                {
                    BeginInvoke(new Action(() =>
                    {
                        UpdatePanel(component);
                        selectedRowIdsChanged?.Invoke();
                    }));
                }
            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        /// <summary>
        /// 表示をクリアする(アカウント未選択時)
        /// </summary>
        public void DisablePanel()
        {
            DataLogic.ClearDisplayValue();
            UpdatePanel(ComponentType.ALL);
        }

        private void UpdatePanel(ComponentType component)
        {
            try
            {
                txbCampaignValues.Text = Lines(
                    "キャンペーン名", DataModel.CampaignName,
                    "配信設定", DataModel.CampaignUserStatus,
                    "開始日", DataModel.CampaignStartDate,
                    "終了日", DataModel.CampaignEndDate,
                    "1日の予算", DataModel.CampaignAmount,
                    "入札戦略", DataModel.CampaignBiddingStrategyType,
                    "トラッキングURL", DataModel.CampaignTrackingURL,
                    "カスタムパラメータ", DataModel.CampaignCustomParameters);
                txbAdGroupValues.Text = Lines(
                    "広告グループ名", DataModel.AdGroupName,
                    "配信設定", DataModel.AdGroupUserStatus,
                    "入札価格", DataModel.AdGroupKeywordMaxCpc,
                    "入札戦略", DataModel.AdGroupBiddingStrategyType,
                    "トラッキングURL", DataModel.AdGroupTrackingURL,
                    "カスタムパラメータ", DataModel.AdGroupCustomParameters);
                // キャンペーンの行を選んでいるときは親の値がないので、両方とも隠す。広告グループの行では親キャンペーンだけ
                bool showCampaign = DataModel.CampaignId != null && component != ComponentType.Campaign;
                // The ad group block is shown only for rows below ad group level, and only when
                // the model holds an ad group ID.
                bool showAdGroup = DataModel.AdGroupId != null && component != ComponentType.Campaign && component != ComponentType.AdGroup;
                lblCampaignHeader.Visible = txbCampaignValues.Visible = showCampaign;
                lblAdGroupHeader.Visible = txbAdGroupValues.Visible = showAdGroup;
            }
            finally
            {
                // The cursor is restored in finally so that a failure while formatting still
                // resets it.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 「名前: 値」の行を並べる。値が null(選択行で値が異なる)の行は複数選択の表示にする
        /// </summary>
        private static string Lines(params string[] nameValues)
        {
            var lines = new List<string>();
            // Arguments come in pairs of label and value. Example: ("A", "x", "B", null) gives "A:
            // x" and "B: (複数)".
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                lines.Add(nameValues[i] + ": " + (nameValues[i + 1] ?? "(複数)"));
            }
            return string.Join(Environment.NewLine, lines);
        }

        private void InitializeComponent()
        {
            pnlErrorMessage = new Panel();
            txbErrorMessage = new TextBox();
            lblCampaignHeader = new Label();
            txbCampaignValues = new TextBox();
            lblAdGroupHeader = new Label();
            txbAdGroupValues = new TextBox();
            SuspendLayout();
            txbErrorMessage.Dock = DockStyle.Fill;
            txbErrorMessage.ReadOnly = true;
            txbErrorMessage.BorderStyle = BorderStyle.None;
            txbErrorMessage.ForeColor = Color.Red;
            txbErrorMessage.TabStop = false;
            pnlErrorMessage.Controls.Add(txbErrorMessage);
            pnlErrorMessage.Dock = DockStyle.Top;
            pnlErrorMessage.Height = 20;
            pnlErrorMessage.Visible = false;
            lblCampaignHeader.Text = "キャンペーン";
            lblCampaignHeader.Dock = DockStyle.Top;
            txbCampaignValues.Multiline = true;
            txbCampaignValues.ReadOnly = true;
            txbCampaignValues.Dock = DockStyle.Top;
            txbCampaignValues.Height = 120;
            txbCampaignValues.TabStop = false;
            lblAdGroupHeader.Text = "広告グループ";
            lblAdGroupHeader.Dock = DockStyle.Top;
            txbAdGroupValues.Multiline = true;
            txbAdGroupValues.ReadOnly = true;
            txbAdGroupValues.Dock = DockStyle.Top;
            txbAdGroupValues.Height = 90;
            txbAdGroupValues.TabStop = false;
            // Dock=Top は後から追加したものが上に来るので、表示順の逆に追加する
            Controls.Add(txbAdGroupValues);
            Controls.Add(lblAdGroupHeader);
            Controls.Add(txbCampaignValues);
            Controls.Add(lblCampaignHeader);
            Controls.Add(pnlErrorMessage);
            Name = "UcParentEntity";
            ResumeLayout(false);
        }
    }
}
