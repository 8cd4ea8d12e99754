using System.Drawing;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Main
{
    partial class SS03_4
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radioTarget_AdGroup_UserStatus = new RadioButton();
            this.radioTarget_AdGrooup_MaxCpc = new RadioButton();
            this.radioTarget_AdGrooup_BidMultiplier = new RadioButton();
            this.radioTarget_Ad_UserStatus = new RadioButton();
            this.radioTarget_Criterion_UserStatus = new RadioButton();
            this.radioTarget_Criterion_MaxCpc = new RadioButton();
            this.cmbUserStatus_Condition = new ComboBox();
            this.cmbMaxCpc_EditType = new ComboBox();
            this.txtMaxCpc_Value = new TextBox();
            this.cmbMaxCpc_Condition = new ComboBox();
            this.txtBidMultiplier_Value = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            int y = 12;
            foreach (var radio in new[] { this.radioTarget_AdGroup_UserStatus, this.radioTarget_AdGrooup_MaxCpc, this.radioTarget_AdGrooup_BidMultiplier,
                this.radioTarget_Ad_UserStatus, this.radioTarget_Criterion_UserStatus, this.radioTarget_Criterion_MaxCpc })
            {
                radio.AutoSize = true;
                radio.Location = new Point(12, y);
                y += 24;
                this.Controls.Add(radio);
            }
            this.radioTarget_AdGroup_UserStatus.Text = "広告グループ ステータス";
            this.radioTarget_AdGrooup_MaxCpc.Text = "広告グループ 入札価格";
            this.radioTarget_AdGrooup_BidMultiplier.Text = "広告グループ 入札価格調整率";
            this.radioTarget_Ad_UserStatus.Text = "広告 ステータス";
            this.radioTarget_Criterion_UserStatus.Text = "キーワード ステータス";
            this.radioTarget_Criterion_MaxCpc.Text = "キーワード 入札価格";

            this.cmbUserStatus_Condition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUserStatus_Condition.Location = new Point(240, 12);
            this.cmbMaxCpc_EditType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMaxCpc_EditType.Location = new Point(240, 40);
            this.txtMaxCpc_Value.Location = new Point(240, 68);
            this.cmbMaxCpc_Condition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMaxCpc_Condition.Location = new Point(240, 96);
            this.txtBidMultiplier_Value.Location = new Point(240, 124);
            this.Controls.Add(this.cmbUserStatus_Condition);
            this.Controls.Add(this.cmbMaxCpc_EditType);
            this.Controls.Add(this.txtMaxCpc_Value);
            this.Controls.Add(this.cmbMaxCpc_Condition);
            this.Controls.Add(this.txtBidMultiplier_Value);

            this.btnOK.Text = "OK";
            this.btnOK.Location = new Point(240, 170);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Location = new Point(330, 170);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);

            this.ClientSize = new Size(420, 210);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "SS03_4";
            this.Text = "一括編集";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal RadioButton radioTarget_AdGroup_UserStatus;
        internal RadioButton radioTarget_AdGrooup_MaxCpc;
        internal RadioButton radioTarget_AdGrooup_BidMultiplier;
        internal RadioButton radioTarget_Ad_UserStatus;
        internal RadioButton radioTarget_Criterion_UserStatus;
        internal RadioButton radioTarget_Criterion_MaxCpc;
        internal ComboBox cmbUserStatus_Condition;
        internal ComboBox cmbMaxCpc_EditType;
        internal TextBox txtMaxCpc_Value;
        internal ComboBox cmbMaxCpc_Condition;
        private TextBox txtBidMultiplier_Value;
        private Button btnOK;
        private Button btnCancel;
    }
}
