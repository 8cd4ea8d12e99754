namespace CampaignEditor.SSForm.Create
{
    partial class frmSetUrlOption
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetUrlOption));
            this.label1 = new System.Windows.Forms.Label();
            this.lblSt1 = new System.Windows.Forms.Label();
            this.pnlCustomParameters = new System.Windows.Forms.Panel();
            this.lblValueCnt3 = new System.Windows.Forms.Label();
            this.lblParamCnt3 = new System.Windows.Forms.Label();
            this.lblValueCnt2 = new System.Windows.Forms.Label();
            this.lblParamCnt2 = new System.Windows.Forms.Label();
            this.lblValueCnt1 = new System.Windows.Forms.Label();
            this.lblParamCnt1 = new System.Windows.Forms.Label();
            this.btnDelete3 = new System.Windows.Forms.Button();
            this.btnDelete2 = new System.Windows.Forms.Button();
            this.btnDelete1 = new System.Windows.Forms.Button();
            this.lblEql3 = new System.Windows.Forms.Label();
            this.lblEql2 = new System.Windows.Forms.Label();
            this.lblEql1 = new System.Windows.Forms.Label();
            this.txtValue3 = new System.Windows.Forms.TextBox();
            this.txtParameter3 = new System.Windows.Forms.TextBox();
            this.txtValue2 = new System.Windows.Forms.TextBox();
            this.txtParameter2 = new System.Windows.Forms.TextBox();
            this.txtValue1 = new System.Windows.Forms.TextBox();
            this.lblSt3 = new System.Windows.Forms.Label();
            this.txtParameter1 = new System.Windows.Forms.TextBox();
            this.lblSt2 = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblErrorMsg = new System.Windows.Forms.Label();
            this.pnlCustomParameters.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblSt1
            // 
            resources.ApplyResources(this.lblSt1, "lblSt1");
            this.lblSt1.Name = "lblSt1";
            // 
            // pnlCustomParameters
            // 
            this.pnlCustomParameters.Controls.Add(this.lblValueCnt3);
            this.pnlCustomParameters.Controls.Add(this.lblParamCnt3);
            this.pnlCustomParameters.Controls.Add(this.lblValueCnt2);
            this.pnlCustomParameters.Controls.Add(this.lblParamCnt2);
            this.pnlCustomParameters.Controls.Add(this.lblValueCnt1);
            this.pnlCustomParameters.Controls.Add(this.lblParamCnt1);
            this.pnlCustomParameters.Controls.Add(this.btnDelete3);
            this.pnlCustomParameters.Controls.Add(this.btnDelete2);
            this.pnlCustomParameters.Controls.Add(this.btnDelete1);
            this.pnlCustomParameters.Controls.Add(this.lblEql3);
            this.pnlCustomParameters.Controls.Add(this.lblEql2);
            this.pnlCustomParameters.Controls.Add(this.lblEql1);
            this.pnlCustomParameters.Controls.Add(this.txtValue3);
            this.pnlCustomParameters.Controls.Add(this.txtParameter3);
            this.pnlCustomParameters.Controls.Add(this.txtValue2);
            this.pnlCustomParameters.Controls.Add(this.txtParameter2);
            this.pnlCustomParameters.Controls.Add(this.txtValue1);
            this.pnlCustomParameters.Controls.Add(this.lblSt3);
            this.pnlCustomParameters.Controls.Add(this.txtParameter1);
            this.pnlCustomParameters.Controls.Add(this.lblSt2);
            this.pnlCustomParameters.Controls.Add(this.label1);
            this.pnlCustomParameters.Controls.Add(this.lblSt1);
            resources.ApplyResources(this.pnlCustomParameters, "pnlCustomParameters");
            this.pnlCustomParameters.Name = "pnlCustomParameters";
            // 
            // lblValueCnt3
            // 
            resources.ApplyResources(this.lblValueCnt3, "lblValueCnt3");
            this.lblValueCnt3.Name = "lblValueCnt3";
            // 
            // lblParamCnt3
            // 
            resources.ApplyResources(this.lblParamCnt3, "lblParamCnt3");
            this.lblParamCnt3.Name = "lblParamCnt3";
            // 
            // lblValueCnt2
            // 
            resources.ApplyResources(this.lblValueCnt2, "lblValueCnt2");
            this.lblValueCnt2.Name = "lblValueCnt2";
            // 
            // lblParamCnt2
            // 
            resources.ApplyResources(this.lblParamCnt2, "lblParamCnt2");
            this.lblParamCnt2.Name = "lblParamCnt2";
            // 
            // lblValueCnt1
            // 
            resources.ApplyResources(this.lblValueCnt1, "lblValueCnt1");
            this.lblValueCnt1.Name = "lblValueCnt1";
            // 
            // lblParamCnt1
            // 
            resources.ApplyResources(this.lblParamCnt1, "lblParamCnt1");
            this.lblParamCnt1.Name = "lblParamCnt1";
            // 
            // btnDelete3
            // 
            this.btnDelete3.BackgroundImage = global::CampaignEditor.Properties.Resources.delete;
            resources.ApplyResources(this.btnDelete3, "btnDelete3");
            this.btnDelete3.Name = "btnDelete3";
            this.btnDelete3.UseVisualStyleBackColor = true;
            this.btnDelete3.Click += new System.EventHandler(this.btnDelete3_Click);
            // 
            // btnDelete2
            // 
            this.btnDelete2.BackgroundImage = global::CampaignEditor.Properties.Resources.delete;
            resources.ApplyResources(this.btnDelete2, "btnDelete2");
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.UseVisualStyleBackColor = true;
            this.btnDelete2.Click += new System.EventHandler(this.btnDelete2_Click);
            // 
            // btnDelete1
            // 
            this.btnDelete1.BackgroundImage = global::CampaignEditor.Properties.Resources.delete;
            resources.ApplyResources(this.btnDelete1, "btnDelete1");
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.UseVisualStyleBackColor = true;
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // lblEql3
            // 
            resources.ApplyResources(this.lblEql3, "lblEql3");
            this.lblEql3.Name = "lblEql3";
            // 
            // lblEql2
            // 
            resources.ApplyResources(this.lblEql2, "lblEql2");
            this.lblEql2.Name = "lblEql2";
            // 
            // lblEql1
            // 
            resources.ApplyResources(this.lblEql1, "lblEql1");
            this.lblEql1.Name = "lblEql1";
            // 
            // txtValue3
            // 
            resources.ApplyResources(this.txtValue3, "txtValue3");
            this.txtValue3.Name = "txtValue3";
            this.txtValue3.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtParameter3
            // 
            resources.ApplyResources(this.txtParameter3, "txtParameter3");
            this.txtParameter3.Name = "txtParameter3";
            this.txtParameter3.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtValue2
            // 
            resources.ApplyResources(this.txtValue2, "txtValue2");
            this.txtValue2.Name = "txtValue2";
            this.txtValue2.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtParameter2
            // 
            resources.ApplyResources(this.txtParameter2, "txtParameter2");
            this.txtParameter2.Name = "txtParameter2";
            this.txtParameter2.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtValue1
            // 
            resources.ApplyResources(this.txtValue1, "txtValue1");
            this.txtValue1.Name = "txtValue1";
            this.txtValue1.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // lblSt3
            // 
            resources.ApplyResources(this.lblSt3, "lblSt3");
            this.lblSt3.Name = "lblSt3";
            // 
            // txtParameter1
            // 
            resources.ApplyResources(this.txtParameter1, "txtParameter1");
            this.txtParameter1.Name = "txtParameter1";
            this.txtParameter1.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // lblSt2
            // 
            resources.ApplyResources(this.lblSt2, "lblSt2");
            this.lblSt2.Name = "lblSt2";
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblErrorMsg);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblErrorMsg
            // 
            this.lblErrorMsg.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblErrorMsg, "lblErrorMsg");
            this.lblErrorMsg.Name = "lblErrorMsg";
            // 
            // frmSetUrlOption
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlCustomParameters);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUrlOption";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.pnlCustomParameters.ResumeLayout(false);
            this.pnlCustomParameters.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSt1;
        private System.Windows.Forms.Panel pnlCustomParameters;
        private System.Windows.Forms.Label lblEql3;
        private System.Windows.Forms.Label lblEql2;
        private System.Windows.Forms.Label lblEql1;
        private System.Windows.Forms.TextBox txtValue3;
        private System.Windows.Forms.TextBox txtParameter3;
        private System.Windows.Forms.TextBox txtValue2;
        private System.Windows.Forms.TextBox txtParameter2;
        private System.Windows.Forms.TextBox txtValue1;
        private System.Windows.Forms.Label lblSt3;
        private System.Windows.Forms.TextBox txtParameter1;
        private System.Windows.Forms.Label lblSt2;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete1;
        private System.Windows.Forms.Button btnDelete2;
        private System.Windows.Forms.Button btnDelete3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblErrorMsg;
        private System.Windows.Forms.Label lblValueCnt3;
        private System.Windows.Forms.Label lblParamCnt3;
        private System.Windows.Forms.Label lblValueCnt2;
        private System.Windows.Forms.Label lblParamCnt2;
        private System.Windows.Forms.Label lblValueCnt1;
        private System.Windows.Forms.Label lblParamCnt1;
    }
}
