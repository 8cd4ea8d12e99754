/*
 * Bulk-edit panel for the phone-number sheet: it shows a phone number, start and end dates and a
 * delivery schedule from DataModel, and sets whether each can be edited. Each date has a read-only
 * text box and a date input placed in the same panel, and ToggleDateTimeDisplay switches between
 * them. The constructor builds the controls first, then fills editableControls (control to feed
 * item name) and oldValues (control to text last loaded). UpdatePanel refreshes all of this only
 * while the active grid is the phone tab grid.
 */
#region | using |

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace CampaignEditor.UserControl.Main.Bottom
{
    public class UcPhoneRelationBulkEdit : UcFeedItemRelationBulkEdit
    {
        /// <summary>
        /// Designer component container; it is disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Find Control

        #region 入力コントロール
        private TableLayoutPanel tlpAdOptionPhoneEditTable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox AdOptionPhone;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Holds txbStartDate and ucStartDate together; pnlEndDate does the same for the end date.
        /// </summary>
        private System.Windows.Forms.Panel pnlStartDate;
        private System.Windows.Forms.TextBox txbStartDate;
        private System.Windows.Forms.Panel pnlEndDate;
        private System.Windows.Forms.TextBox txbEndDate;
        private UcDateInput ucStartDate;
        private UcDateInput ucEndDate;
        #endregion

        #region エンティティテーブル
        private System.Windows.Forms.Panel pnlEntityHeader;
        private TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        #endregion

        private System.Windows.Forms.Panel pnlScheduling;
        private System.Windows.Forms.Button btnScheduling;
        private System.Windows.Forms.TextBox txtScheduling;
        /// <summary>
        /// Warning link; UpdatePanel passes the row count to EnableLink for it, and clicking it
        /// calls lnkWorningSetEvent.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnkWorning;
        #endregion

        #region | Constructor |
        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public UcPhoneRelationBulkEdit()
        {
            // Must run first, because the dictionaries built below use these control fields as
            // keys, and a null key would make the Dictionary initializer throw.
            InitializeComponent();

            // 初期処理
            this.task = System.Threading.Tasks.Task.Factory.StartNew(() => { });
            // task and cts are inherited fields; task starts as an empty task, and cts is a new
            // token source.
            this.cts = new System.Threading.CancellationTokenSource();
            this.SetEditableControls();
            this.InitOldValues();
            this.AddControlValidatedEvent();
            // Replaces the designer MaxDate of 9998-12-31 on both date inputs with the limits from
            // the base helpers.
            this.ucStartDate.MaxDate = GetStartDateMax();
            this.ucEndDate.MaxDate = GetEndDateMax();

            // The same TextBoxReadOnly handler runs when UpdatePanel changes ReadOnly on the phone
            // or scheduling text box.
            this.AdOptionPhone.ReadOnlyChanged += TextBoxReadOnly;
            this.txtScheduling.ReadOnlyChanged += TextBoxReadOnly;
        }
        #endregion

        #region | Method |

        #region | パネルの更新処理|

        /// <summary>
        /// パネルの更新処理
        /// </summary>
        /// <param name="rowCount">対象行数</param>
        protected override void UpdatePanel(int rowCount)
        {
            // The finally block puts the cursor back to Default even after the early return for a
            // non-phone grid, or after an exception.
            try
            {
                // フォーカスが電話番号シートでない場合は処理を終了する
                if (!(Editor.MainForm.ActiveGrid is UcPhoneTab_GridView)) { return; }

                #region 内容と編集フラグを設定する

                // Every value goes through FormatText. Each date is written both to its read-only
                // text box and, through FormatTextDate, to its date input.
                this.AdOptionPhone.Text = this.FormatText(this.DataModel.feedAttributePhoneValue);
                this.txbStartDate.Text = this.FormatText(this.DataModel.StartDate);
                this.FormatTextDate(this.ucStartDate, this.DataModel.StartDate);
                this.txbEndDate.Text = this.FormatText(this.DataModel.EndDate);
                this.FormatTextDate(this.ucEndDate, this.DataModel.EndDate);
                this.txtScheduling.Text = this.FormatText(this.DataModel.scheduling);

                this.AdOptionPhone.ReadOnly = this.DataModel.feedAttributePhoneValueReadOnly;
                this.ucStartDate.Enabled = this.DataModel.StartDateEnabled;
                this.ucEndDate.Enabled = this.DataModel.EndDateEnabled;
                this.txtScheduling.ReadOnly = this.DataModel.schedulingReadOnly;
                // The scheduling button is enabled exactly when the scheduling text is editable,
                // so the schedule dialog cannot be opened for a read-only value.
                if (this.DataModel.schedulingReadOnly)
                {
                    this.btnScheduling.Enabled = false;
                }
                else
                {
                    this.btnScheduling.Enabled = true;
                }

                // The snapshot is keyed by the date inputs, not the txb text boxes, which matches
                // the keys in editableControls. It stores the same formatted strings that were
                // just displayed.
                this.oldValues[this.AdOptionPhone] = this.FormatText(this.DataModel.feedAttributePhoneValue);
                this.oldValues[this.ucStartDate] = this.FormatText(this.DataModel.StartDate);
                this.oldValues[this.ucEndDate] = this.FormatText(this.DataModel.EndDate);
                this.oldValues[this.txtScheduling] = this.FormatText(this.DataModel.scheduling);
                #endregion

                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;
                // Runs after the dates and their Enabled flags are assigned above.
                this.ToggleDateTimeDisplay();

                #region 連携済がでなければボタンを有効にする

                EnablePanel();

                #endregion

                this.EnableLink(this.lnkWorning, rowCount);

                SetTabStop(this);
            }
            finally
            {
                SetCursor(this, Cursors.Default);
            }
        }
        #endregion

        #region | 日付・時刻入力用の値の表示切り替え処理 |

        /// <summary>
        /// 日付・時刻入力用の値の表示切り替え処理
        /// </summary>
        private void ToggleDateTimeDisplay()
        {
            ToggleControlDisplay(this.ucStartDate, this.txbStartDate);
            ToggleControlDisplay(this.ucEndDate, this.txbEndDate);
        }
        #endregion

        /// <summary>
        /// Opens the shared scheduling dialog for txtScheduling.
        /// </summary>
        private void btnScheduling_Click(object sender, System.EventArgs e)
        {
            OpenSchedulingForm(this.txtScheduling);
        }

        #region | 編集可能コントロールとそのエンティティ項目名一覧の設定処理 |

        /// <summary>
        /// 編集可能コントロールとそのエンティティ項目名一覧の設定処理
        /// </summary>
        private void SetEditableControls()
        {
            #region Coding

            // 編集可能コントロールとそのフィード項目名
            this.editableControls = new System.Collections.Generic.Dictionary<Control, string>
            {
                {this.AdOptionPhone            , "phoneNumber"  },  //フィードアイテム属性値(電話番号)
                {this.ucStartDate              , "startDate"    },  //属性値(開始日時)
                {this.ucEndDate                , "endDate"      },  //属性値(終了日時)
                {this.txtScheduling            , "scheduling"   },  //属性値(配信スケジュール)
            }; 
            #endregion
        }
        #endregion

        #region | 編集前スナップショット用の初期設定処理 |

        /// <summary>
        /// 編集前スナップショット用の初期設定処理
        /// </summary>
        private void InitOldValues()
        {
            #region Coding

            // 編集前の値を保存する
            this.oldValues = new System.Collections.Generic.Dictionary<Control, string>
            {
                {this.AdOptionPhone              , string.Empty},
                {this.ucStartDate                , string.Empty},
                {this.ucEndDate                  , string.Empty},
                {this.txtScheduling              , string.Empty},
            }; 
            #endregion
        }
        #endregion

        /// <summary>
        /// Passes this panel to the inherited lnkWorningSetEvent.
        /// </summary>
        private void lnkWorning_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.lnkWorningSetEvent(this);
        }
        #endregion

        #region Display Layout

        /// <summary>
        /// Disposes the designer container first, then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The edit table uses column 0 and column 1 for labels and column 2 for inputs. Rows 0 to
        /// 3 hold the phone, start date, end date and scheduling.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcPhoneRelationBulkEdit));
            this.tlpAdOptionPhoneEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.AdOptionPhone = new System.Windows.Forms.TextBox();
            this.pnlScheduling = new System.Windows.Forms.Panel();
            this.btnScheduling = new System.Windows.Forms.Button();
            this.txtScheduling = new System.Windows.Forms.TextBox();
            this.pnlStartDate = new System.Windows.Forms.Panel();
            this.txbStartDate = new System.Windows.Forms.TextBox();
            this.ucStartDate = new UcDateInput();
            this.pnlEndDate = new System.Windows.Forms.Panel();
            this.txbEndDate = new System.Windows.Forms.TextBox();
            this.ucEndDate = new UcDateInput();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.lnkWorning = new System.Windows.Forms.LinkLabel();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.tlpAdOptionPhoneEditTable.SuspendLayout();
            this.pnlScheduling.SuspendLayout();
            this.pnlStartDate.SuspendLayout();
            this.pnlEndDate.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAdOptionPhoneEditTable
            // 
            resources.ApplyResources(this.tlpAdOptionPhoneEditTable, "tlpAdOptionPhoneEditTable");
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label34, 1, 0);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label33, 0, 0);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.AdOptionPhone, 2, 0);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.pnlScheduling, 2, 3);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.pnlStartDate, 2, 1);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.pnlEndDate, 2, 2);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label3, 0, 1);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label4, 0, 2);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label5, 0, 3);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label9, 1, 3);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label7, 1, 2);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label16, 1, 1);
            this.tlpAdOptionPhoneEditTable.Name = "tlpAdOptionPhoneEditTable";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // AdOptionPhone
            // 
            resources.ApplyResources(this.AdOptionPhone, "AdOptionPhone");
            this.AdOptionPhone.Name = "AdOptionPhone";
            // 
            // pnlScheduling
            // 
            this.pnlScheduling.Controls.Add(this.btnScheduling);
            this.pnlScheduling.Controls.Add(this.txtScheduling);
            resources.ApplyResources(this.pnlScheduling, "pnlScheduling");
            this.pnlScheduling.Name = "pnlScheduling";
            // 
            // btnScheduling
            // 
            resources.ApplyResources(this.btnScheduling, "btnScheduling");
            this.btnScheduling.Name = "btnScheduling";
            this.btnScheduling.UseVisualStyleBackColor = true;
            this.btnScheduling.Click += new System.EventHandler(this.btnScheduling_Click);
            // 
            // txtScheduling
            // 
            resources.ApplyResources(this.txtScheduling, "txtScheduling");
            this.txtScheduling.Name = "txtScheduling";
            // 
            // pnlStartDate
            // 
            this.pnlStartDate.Controls.Add(this.txbStartDate);
            this.pnlStartDate.Controls.Add(this.ucStartDate);
            resources.ApplyResources(this.pnlStartDate, "pnlStartDate");
            this.pnlStartDate.Name = "pnlStartDate";
            // 
            // txbStartDate
            // 
            this.txbStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.txbStartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbStartDate, "txbStartDate");
            this.txbStartDate.Name = "txbStartDate";
            this.txbStartDate.ReadOnly = true;
            // 
            // ucStartDate
            // 
            resources.ApplyResources(this.ucStartDate, "ucStartDate");
            this.ucStartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ucStartDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ucStartDate.Name = "ucStartDate";
            // 
            // pnlEndDate
            // 
            this.pnlEndDate.Controls.Add(this.txbEndDate);
            this.pnlEndDate.Controls.Add(this.ucEndDate);
            resources.ApplyResources(this.pnlEndDate, "pnlEndDate");
            this.pnlEndDate.Name = "pnlEndDate";
            // 
            // txbEndDate
            // 
            this.txbEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.txbEndDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbEndDate, "txbEndDate");
            this.txbEndDate.Name = "txbEndDate";
            this.txbEndDate.ReadOnly = true;
            // 
            // ucEndDate
            // 
            resources.ApplyResources(this.ucEndDate, "ucEndDate");
            this.ucEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ucEndDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ucEndDate.Name = "ucEndDate";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.lnkWorning);
            this.pnlEntityHeader.Controls.Add(this.tlpEntityLabel);
            resources.ApplyResources(this.pnlEntityHeader, "pnlEntityHeader");
            this.pnlEntityHeader.Name = "pnlEntityHeader";
            // 
            // lnkWorning
            // 
            resources.ApplyResources(this.lnkWorning, "lnkWorning");
            this.lnkWorning.Name = "lnkWorning";
            this.lnkWorning.TabStop = true;
            this.lnkWorning.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWorning_LinkClicked);
            // 
            // tlpEntityLabel
            // 
            resources.ApplyResources(this.tlpEntityLabel, "tlpEntityLabel");
            this.tlpEntityLabel.Name = "tlpEntityLabel";
            // 
            // UcPhoneRelationBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpAdOptionPhoneEditTable);
            this.Controls.Add(this.pnlEntityHeader);
            this.MinimumSize = new System.Drawing.Size(338, 0);
            this.Name = "UcPhoneRelationBulkEdit";
            this.tlpAdOptionPhoneEditTable.ResumeLayout(false);
            this.tlpAdOptionPhoneEditTable.PerformLayout();
            this.pnlScheduling.ResumeLayout(false);
            this.pnlScheduling.PerformLayout();
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartDate.PerformLayout();
            this.pnlEndDate.ResumeLayout(false);
            this.pnlEndDate.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        } 
        #endregion
    }
}
