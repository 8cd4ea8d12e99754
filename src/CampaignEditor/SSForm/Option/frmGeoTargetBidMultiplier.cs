using System;
using System.Drawing;
using System.Windows.Forms;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl;
using static CampaignEditor.Common.Logger;

namespace CampaignEditor.SSForm.Option
{
    /// <summary>
    /// 入札単価補正値設定画面。地域グリッドの選択行（Row～RowSel）の bidAdjustment に
    /// 入力値を一括設定する。値はセル編集と同じく小数切り捨ての整数、空欄は 0。
    /// </summary>
    public class frmGeoTargetBidMultiplier : BaseForm
    {
        private readonly CoreLogic core;
        private readonly UcAddTargetGeoTab_GridView geoGrid;
        private Label lblBidAdjustment;
        private TextBox txtBidAdjustment;
        private Button btnOK;
        private Button btnCancel;

        internal frmGeoTargetBidMultiplier(CoreLogic core, ref UcAddTargetGeoTab_GridView geoGrid)
        {
            this.core = core;
            this.geoGrid = geoGrid;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblBidAdjustment = new Label();
            this.txtBidAdjustment = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();

            this.lblBidAdjustment.SetBounds(12, 15, 120, 20);
            this.lblBidAdjustment.Text = "入札価格調整率(%)";
            this.txtBidAdjustment.SetBounds(140, 12, 100, 20);
            // セル編集と同じ桁数
            this.txtBidAdjustment.MaxLength = 9;
            this.btnOK.SetBounds(84, 48, 75, 24);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.SetBounds(165, 48, 75, 24);
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(254, 84);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "入札価格調整率設定";
            this.Controls.AddRange(new Control[] { this.lblBidAdjustment, this.txtBidAdjustment, this.btnOK, this.btnCancel });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal value = 0;
            var text = this.txtBidAdjustment.Text.Trim();
            if (text.Length != 0 && !decimal.TryParse(text, out value))
            {
                this.txtBidAdjustment.Focus();
                this.txtBidAdjustment.SelectAll();
                return;
            }
            value = decimal.Truncate(value);

            var grid = this.geoGrid.gridAddGeo;
            int col = grid.Cols["bidAdjustment"].Index;
            int top = Math.Max(Math.Min(grid.Row, grid.RowSel), grid.Rows.Fixed);
            int bottom = Math.Max(grid.Row, grid.RowSel);
            Log.Debug("入札価格調整率一括設定 行:" + top + "～" + bottom + " 値:" + value);
            grid.BeginUpdate();
            try
            {
                for (int row = top; row <= bottom && row < grid.Rows.Count; row++)
                {
                    if (grid.Rows[row].IsNew)
                        continue;
                    grid[row, col] = value;
                }
            }
            finally
            {
                grid.EndUpdate();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
