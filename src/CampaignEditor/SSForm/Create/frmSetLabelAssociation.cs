/*
 * Shows a dialog where the user ticks labels for the current account in a C1FlexGrid, starting
 * from a delimited string of names that are already chosen. The constructor builds the grid and
 * loads rows through GetLabel. Labels missing from the non-error dictionary are treated as error
 * labels: they are never pre-checked, cannot be toggled, are left out of the select-all state and
 * get an error row colour. Every toggle path ends in SetChkAllCheckState or SetSelectUnit, which
 * keep the header checkbox, the counter and the 50-item limit in step. On close, FormClosed turns
 * _isCanceled into the DialogResult that the caller reads alongside SelectedLabelNames.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace CampaignEditor.SSForm.Create
{
    /// <summary>
    /// Designer controls are created in InitializeComponent, and the grid is then reconfigured in
    /// code, so the constructor's call order matters.
    /// </summary>
    public class frmSetLabelAssociation : BaseForm
    {
        /// <summary>
        /// Grid column positions are fixed here; every read and write of a cell goes through these
        /// indexes.
        /// </summary>
        public class Const
        {
            /// <summary>
            /// Column 0 is not used; data starts at column 1 because InitFgLabel sets Cols.Fixed to
            /// 0 and configures only columns 1 to 5.
            /// </summary>
            public class LabelColumnIndex
            {
                public static readonly int CheckBox = 1;
                public static readonly int LabelName = 2;
                public static readonly int LabelColor = 3;
                public static readonly int LabelDescription = 4;
                public static readonly int LabelId = 5;
            }

            /// <summary>
            /// Header captions are looked up lazily and cached in the static fields below, so each
            /// lookup runs at most once per process unless it returns null, in which case it is
            /// retried on the next read.
            /// </summary>
            public class LabelColumnHeader
            {
                #region
                [SuppressMessage("Style", "IDE1006:命名樣式", Justification = "<暫止>")]
                private static string _labelName;

                [SuppressMessage("Style", "IDE1006:命名樣式", Justification = "<暫止>")]
                private static string _labelColor;

                [SuppressMessage("Style", "IDE1006:命名樣式", Justification = "<暫止>")]
                private static string _labelDescription;

                [SuppressMessage("Style", "IDE1006:命名樣式", Justification = "<暫止>")]
                private static string _labelId;

                #endregion

                #region
                [SuppressMessage("Style", "IDE1006:命名樣式", Justification = "<暫止>")]
                public static string LabelName => _labelName ?? (_labelName =
                    CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("LabelViewEntities", "labelName"));

                [SuppressMessage("Style", "IDE1006:命名樣式", Justification = "<暫止>")]
                public static string LabelColor => _labelColor ?? (_labelColor =
                    CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("LabelViewEntities", "labelColor"));

                [SuppressMessage("Style", "IDE1006:命名樣式", Justification = "<暫止>")]
                public static string LabelDescription => _labelDescription ?? (_labelDescription =
                    CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("LabelViewEntities", "labelDescription"));

                [SuppressMessage("Style", "IDE1006:命名樣式", Justification = "<暫止>")]
                public static string LabelId => _labelId ?? (_labelId =
                    CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("LabelViewEntities", "labelId"));
                #endregion
            }
        }

        /// <summary>
        /// 存選取的標籤.
        /// </summary>
        public List<string> SelectedLabelNames => _selectedLabelNames;
        /// <summary>
        /// Stays true unless BtnOk_Click finds that the selection differs from the original, so
        /// closing with the close button or Escape reports Cancel.
        /// </summary>
        private bool _isCanceled = true;
        private readonly List<string> _selectedLabelNames = new List<string>();
        /// <summary>
        /// Names that were selected when the dialog opened; used to pre-check rows and to detect
        /// changes on OK.
        /// </summary>
        private readonly List<string> _originalList;
        /// <summary>
        /// Values are label names; any grid row whose name is not among the values is an error
        /// label.
        /// </summary>
        private Dictionary<long, string> _dicNonErrLabel = new Dictionary<long, string>();
        private readonly LabelCommon _labelCommon = new LabelCommon();

        /// <summary>
        /// 使用者選擇標籤
        /// </summary>
        /// <param name="nowValue">已帶COT|字串.</param>
        public frmSetLabelAssociation(string nowValue)
        {
            // InitializeComponent must run first, because InitFgLabel and GetLabel use the grid it
            // creates and override some designer settings such as SelectionMode.
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
            _originalList = Tools.SplitLabelName(nowValue).ToList();
            CancelButton = btnClose;
            Icon = Properties.Resources.frmIcon;
            // Resets the counter and OK button before any rows exist; GetLabel recomputes them
            // once rows are loaded.
            SetSelectUnit(0);
            InitFgLabel();
            GetLabel();
        }

        /// <summary>
        /// 初始化擁有者繪製的表格
        /// </summary>
        private void InitFgLabel()
        {
            fgLabel.BeginUpdate();

            // With one fixed header row, data rows start at index 1, which is why every loop below
            // starts at 1.
            fgLabel.Cols.Fixed = 0;
            fgLabel.Rows.Fixed = 1;

            //設置column 的標題列
            fgLabel.Cols[Const.LabelColumnIndex.LabelName].Caption = Const.LabelColumnHeader.LabelName;
            fgLabel.Cols[Const.LabelColumnIndex.LabelColor].Caption = Const.LabelColumnHeader.LabelColor;
            fgLabel.Cols[Const.LabelColumnIndex.LabelDescription].Caption = Const.LabelColumnHeader.LabelDescription;
            fgLabel.Cols[Const.LabelColumnIndex.LabelId].Caption = Const.LabelColumnHeader.LabelId;

            //設置column 的寬度
            fgLabel.Cols[Const.LabelColumnIndex.CheckBox].Width = 40;
            fgLabel.Cols[Const.LabelColumnIndex.LabelName].Width = 200;
            fgLabel.Cols[Const.LabelColumnIndex.LabelColor].Width = 100;
            fgLabel.Cols[Const.LabelColumnIndex.LabelDescription].Width = 200;
            fgLabel.Cols[Const.LabelColumnIndex.LabelId].Width = 100;

            fgLabel.SelectionMode = SelectionModeEnum.Row;
            fgLabel.FocusRect = FocusRectEnum.None;
            fgLabel.ExtendLastCol = true;

            //選取時背景色
            var renderer = new GridRendererOffice2010Blue();
            fgLabel.Styles.Highlight.BackColor = renderer.Highlight;

            fgLabel.EndUpdate();
        }

        /// <summary>
        /// 取得所有 LabelList 資料
        /// </summary>
        private void GetLabel()
        {
            // The non-error dictionary is fetched before the empty check, so it is populated even
            // when no rows are added.
            var setLabelAssociationDtoList = new DBAccess.Data.DBAccess().GetLabelList(Editor.CurrentAccountId);
            _dicNonErrLabel = new DBAccess.Data.DBAccess().GetNonErrorLabelDictionary(Editor.CurrentAccountId);
            //如果沒取到意外亞值直接return
            if (setLabelAssociationDtoList.Count == 0)
                return;

            fgLabel.Cursor = Cursors.WaitCursor;
            fgLabel.BeginUpdate();

            foreach (var setLabelAssociationDto in setLabelAssociationDtoList)
            {
                var row = fgLabel.Rows.Add();
                // A row starts checked only if it was in the original list and is not an error
                // label, so an error label that was passed in is dropped from the result when OK
                // is pressed.
                setLabelAssociationDto.IsChecked = _originalList.Contains(setLabelAssociationDto.LabelName) &&
                                                   _dicNonErrLabel.ContainsValue(setLabelAssociationDto.LabelName);
                // The checkbox cell holds a bool, which SetCellCheckState and BtnOk_Click later
                // cast directly.
                row[Const.LabelColumnIndex.CheckBox] = setLabelAssociationDto.IsChecked;
                row[Const.LabelColumnIndex.LabelName] = setLabelAssociationDto.LabelName;
                row[Const.LabelColumnIndex.LabelColor] = setLabelAssociationDto.LabelColor;
                row[Const.LabelColumnIndex.LabelDescription] = setLabelAssociationDto.Description;
                row[Const.LabelColumnIndex.LabelId] = setLabelAssociationDto.LabelId;
            }

            // The counter and header checkbox run after all rows exist; the error colouring and
            // message depend on the loaded rows and the dictionary.
            SetChkAllCheckState();
            SetGridRowColorForErrorLabel();
            SetMessageForErrorLabel(setLabelAssociationDtoList);

            fgLabel.EndUpdate();
            fgLabel.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 這個方法為了處理CellCheck值故保留
        /// </summary>
        private void SetCellCheckState()
        {
            // Acts on the grid's current row, not on the clicked cell, and does nothing on the
            // header row.
            if (fgLabel.Row < 1)
                return;

            var labelName = fgLabel[fgLabel.Row, Const.LabelColumnIndex.LabelName].ToString();

            // Error labels are ignored, so their checkbox cannot change from its loaded value.
            if (!_dicNonErrLabel.ContainsValue(labelName))
                return;

            var i = Const.LabelColumnIndex.CheckBox;

            fgLabel[fgLabel.Row, i] = !(bool)fgLabel[fgLabel.Row, i];
        }

        /// <summary>
        /// 設置全選的勾選狀態
        /// </summary>
        private void SetChkAllCheckState()
        {
            // checkedNumber, uncheckedNumber and tatalSelected count only visible, non-error rows,
            // which drives the header checkbox; totalChecked counts every checked row, including
            // rows hidden by a filter, which drives the counter.
            int checkedNumber = 0;
            int uncheckedNumber = 0;
            int checkIndex = Const.LabelColumnIndex.CheckBox;

            int tatalSelected = 0;
            int totalChecked = 0;

            //計數
            for (int i = 1; i < fgLabel.Rows.Count; i++)
            {
                //1.計數選取個數
                if (fgLabel.GetCellCheck(i, checkIndex) == CheckEnum.Checked)
                {
                    totalChecked += 1;
                }

                //2.代表是非錯誤的標籤 可被選取
                if (_dicNonErrLabel.ContainsValue(fgLabel[i, Const.LabelColumnIndex.LabelName].ToString()) &&
                    fgLabel.Rows[i].IsVisible)
                {
                    //2.1只取影響顯示的row 的值
                    CheckEnum cellCheck = fgLabel.GetCellCheck(i, checkIndex);
                    if (cellCheck == CheckEnum.Checked)
                        checkedNumber += 1;
                    else
                        uncheckedNumber += 1;

                    //3.代表這行剛好有被顯示的話就++
                    tatalSelected += 1;
                }
            }

            // For example, with 3 visible eligible rows of which 2 are checked, 3 is neither 2 nor
            // 1, so the state is Indeterminate. With no visible eligible rows all three counts are
            // 0, and the first branch sets Checked.
            if (tatalSelected == checkedNumber)
                chkAllCheck.CheckState = CheckState.Checked;
            else if (tatalSelected == uncheckedNumber)
                chkAllCheck.CheckState = CheckState.Unchecked;
            else
                chkAllCheck.CheckState = CheckState.Indeterminate;

            SetSelectUnit(totalChecked);
        }


        /// <summary>
        /// 當前已經選擇筆數.
        /// </summary>
        /// <param name="chkCount"></param>
        private void SetSelectUnit(int chkCount)
        {
            SelectUnit.Text = $@"{chkCount}";

            // The limit is inclusive: 50 checked rows still allow OK, while 51 disable it and show
            // the W0312 message.
            bool isOverLimit = chkCount > 50;
            btnOk.Enabled = !isOverLimit;
            lblErrorMessage.Visible = isOverLimit;
            lblErrorMessage.Text =
                CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("Message",
                    "W0312");
        }

        [SuppressMessage("Style", "IDE0063:簡單的 using 陳述式", Justification = "<暫止>")]
        private void SetGridRowColorForErrorLabel()
        {
            // The colour comes from the ErrorRowRGB app setting; only its R, G and B parts are
            // used, so the result is fully opaque.
            var rgb = CampaignEditor.Common.ColorFactory.ConvertColor(CampaignEditor.Common.Util.GetAppSetting("ErrorRowRGB"));
            Color backColor = Color.FromArgb(rgb.R, rgb.G, rgb.B);

            for (int i = 1; i < fgLabel.Rows.Count; i++)
            {
                var labelName = fgLabel[i, Const.LabelColumnIndex.LabelName].ToString();
                if (!_dicNonErrLabel.ContainsValue(labelName))
                {
                    // The ErrorRow style is applied first and its background is then overridden on
                    // a per-row copy obtained through StyleNew.
                    fgLabel.Rows[i].Style = fgLabel.Styles["ErrorRow"];
                    fgLabel.Rows[i].StyleNew.BackColor = backColor;
                }
            }
        }

        /// <summary>
        /// 設置意外亞顯示文字
        /// </summary>
        /// <param name="labelList"></param>
        private void SetMessageForErrorLabel(List<SetLabelAssociationDto> labelList)
        {
            // The message shows whenever the dictionary and the loaded list differ in size, which
            // is taken as a sign that at least one error label exists.
            lblMessageForLabelError.Visible = !(_dicNonErrLabel.Count == labelList.Count);
            lblMessageForLabelError.Text =
                CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("Message",
                    "W0318");
        }

        /// <summary>
        /// 設置自己畫格子標籤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FgLabel_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            //標題列不處理
            if (e.Row <= 0)
                return;

            //標籤顏色欄位有值時自行繪製
            if (e.Col == fgLabel.Cols[Const.LabelColumnIndex.LabelColor].Index &&
                fgLabel[e.Row, Const.LabelColumnIndex.LabelColor] != null)
            {
                _labelCommon.SetLabelColorOwnerDraw(fgLabel, e, this.Font);
            }
        }

        /// <summary>
        /// 關閉表單
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 只設置選取的row而已
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FgLabel_MouseClick(object sender, MouseEventArgs e)
        {
            // Right and middle clicks, and clicks on the header row, leave the checkboxes
            // unchanged.
            if (e.Button != MouseButtons.Left)
                return;

            var hr = fgLabel.HitTest(e.X, e.Y);

            if (hr.Row < 1)
                return;

            // The toggle must come before the recount so that the header checkbox and counter
            // reflect the new value.
            SetCellCheckState();
            SetChkAllCheckState();
        }

        /// <summary>
        /// 鍵盤移動與空白鍵
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FgLabel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Caps Lock is marked handled so that the grid does not process it.
                case Keys.Capital:
                    e.Handled = true;
                    break;
                case Keys.Space:
                    SetCellCheckState();
                    SetChkAllCheckState();
                    break;
            }
        }

        /// <summary>
        /// 設置全選取.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkAllCheck_Click(object sender, EventArgs e)
        {
            // A click has already advanced the checkbox state, so only Checked means tick all;
            // Unchecked and Indeterminate both mean untick all.
            var boolValue = chkAllCheck.CheckState == CheckState.Checked;
            int chkCount = 0;
            foreach (Row row in fgLabel.Rows)
            {
                // Skips the fixed header row and error labels.
                if (row.Index <= fgLabel.Rows.Fixed - 1 ||
                    !_dicNonErrLabel.ContainsValue(row[Const.LabelColumnIndex.LabelName].ToString()))
                    continue;

                //這行被可視時才設置true
                if (row.IsVisible)
                    row[Const.LabelColumnIndex.CheckBox] = boolValue;

                //取出所有被勾選的
                if (row[Const.LabelColumnIndex.CheckBox].Equals(true))
                    chkCount++;
            }

            // The count here covers every checked non-error row; since error rows can never be
            // checked, it matches the count that SetChkAllCheckState would produce.
            SetSelectUnit(chkCount);
        }

        /// <summary>
        /// 收集選取的標籤並關閉表單
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Names are rebuilt from the grid in row order on each OK, whether or not the dialog
            // then reports a change.
            _selectedLabelNames.Clear();

            for (int i = 1; i < fgLabel.Rows.Count; i++)
            {
                if ((bool)fgLabel[i, Const.LabelColumnIndex.CheckBox])
                    _selectedLabelNames.Add(Convert.ToString(fgLabel[i, Const.LabelColumnIndex.LabelName]));
            }

            //驗證原始資料有選取的和選取的值是否一樣有一個不同就回傳true代表有設置過
            if (_originalList.Count != _selectedLabelNames.Count)
            {
                _isCanceled = false;
            }
            else
            {
                foreach (var s in _selectedLabelNames)
                {
                    if (!_originalList.Contains(s))
                    {
                        _isCanceled = false;
                        break;
                    }
                }
            }

            Close();
        }

        /// <summary>
        /// 告訴呼叫頁面是否有設置值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSetLabel_FormClosed(object sender, FormClosedEventArgs e)
        {
            //有選取的值就代表有設置過.
            DialogResult = _isCanceled ? DialogResult.Cancel : DialogResult.OK;
        }

        /// <summary>
        /// 搜尋後設置check 顯示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fgLabel_AfterFilter(object sender, EventArgs e)
        {
            // Filtering changes which rows are visible, so the header checkbox state has to be
            // recomputed.
            SetChkAllCheckState();
        }

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container, then lets the base form dispose the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetLabelAssociation));
            this.pnlSetLabelAssociation = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.SelectUnitName = new System.Windows.Forms.Label();
            this.SelectUnit = new System.Windows.Forms.Label();
            this.pnlSelectLabels = new System.Windows.Forms.Panel();
            this.chkAllCheck = new System.Windows.Forms.CheckBox();
            this.fgLabel = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.lblErrorMessage = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblMessageForLabelError = new System.Windows.Forms.Label();
            this.pnlSetLabelAssociation.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlSelectLabels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgLabel)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSetLabelAssociation
            // 
            resources.ApplyResources(this.pnlSetLabelAssociation, "pnlSetLabelAssociation");
            this.pnlSetLabelAssociation.Controls.Add(this.pnlTop, 0, 1);
            this.pnlSetLabelAssociation.Controls.Add(this.pnlSelectLabels, 0, 2);
            this.pnlSetLabelAssociation.Controls.Add(this.pnlButtons, 0, 3);
            this.pnlSetLabelAssociation.Controls.Add(this.lblMessageForLabelError, 0, 0);
            this.pnlSetLabelAssociation.Name = "pnlSetLabelAssociation";
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.SelectUnitName);
            this.pnlTop.Controls.Add(this.SelectUnit);
            this.pnlTop.Name = "pnlTop";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // SelectUnitName
            // 
            resources.ApplyResources(this.SelectUnitName, "SelectUnitName");
            this.SelectUnitName.Name = "SelectUnitName";
            // 
            // SelectUnit
            // 
            resources.ApplyResources(this.SelectUnit, "SelectUnit");
            this.SelectUnit.Name = "SelectUnit";
            // 
            // pnlSelectLabels
            // 
            resources.ApplyResources(this.pnlSelectLabels, "pnlSelectLabels");
            this.pnlSelectLabels.Controls.Add(this.chkAllCheck);
            this.pnlSelectLabels.Controls.Add(this.fgLabel);
            this.pnlSelectLabels.Name = "pnlSelectLabels";
            // 
            // chkAllCheck
            // 
            this.chkAllCheck.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            resources.ApplyResources(this.chkAllCheck, "chkAllCheck");
            this.chkAllCheck.Name = "chkAllCheck";
            this.chkAllCheck.UseVisualStyleBackColor = false;
            this.chkAllCheck.Click += new System.EventHandler(this.ChkAllCheck_Click);
            // 
            // fgLabel
            // 
            this.fgLabel.AllowFiltering = true;
            this.fgLabel.AutoResize = true;
            resources.ApplyResources(this.fgLabel, "fgLabel");
            this.fgLabel.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.fgLabel.Name = "fgLabel";
            this.fgLabel.Rows.Count = 1;
            this.fgLabel.Rows.DefaultSize = 24;
            this.fgLabel.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.fgLabel.StyleInfo = resources.GetString("fgLabel.StyleInfo");
            this.fgLabel.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.fgLabel.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.FgLabel_OwnerDrawCell);
            this.fgLabel.AfterFilter += new System.EventHandler(this.fgLabel_AfterFilter);
            this.fgLabel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FgLabel_KeyDown);
            this.fgLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FgLabel_MouseClick);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.lblErrorMessage);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // lblErrorMessage
            // 
            resources.ApplyResources(this.lblErrorMessage, "lblErrorMessage");
            this.lblErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.lblErrorMessage.Name = "lblErrorMessage";
            //
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // lblMessageForLabelError
            // 
            resources.ApplyResources(this.lblMessageForLabelError, "lblMessageForLabelError");
            this.lblMessageForLabelError.ForeColor = System.Drawing.Color.Red;
            this.lblMessageForLabelError.Name = "lblMessageForLabelError";
            // 
            // frmSetLabelAssociation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSetLabelAssociation);
            this.Name = "frmSetLabelAssociation";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSetLabel_FormClosed);
            this.pnlSetLabelAssociation.ResumeLayout(false);
            this.pnlSetLabelAssociation.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlSelectLabels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgLabel)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Form UI items
        /// <summary>
        /// Controls created and laid out by InitializeComponent; text, positions and the grid style
        /// come from the form's resources.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel pnlSetLabelAssociation;
        private Panel pnlSelectLabels;
        private CheckBox chkAllCheck;
        private Label label2;
        private C1FlexGrid fgLabel;
        private Label SelectUnitName;
        private Label SelectUnit;
        private Panel pnlTop;
        private Panel pnlButtons;
        private Button btnClose;
        private Button btnOk;
        private Label lblErrorMessage;
        private Label lblMessageForLabelError;
        #endregion
    }
}
