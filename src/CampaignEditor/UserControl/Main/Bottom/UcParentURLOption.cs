/*
 * Shows read-only text values held in a shared data model, in stacked sections: an error line, an
 * account header, a campaign header with collapsible details, and an ad group header with
 * collapsible details. UpdateEntityId cancels the previous request and chains a new load after it.
 * The load fills DataModel through DataLogic on a worker thread, then marshals UpdatePanel back to
 * the UI thread. UpdatePanel copies the model into the text boxes, chooses which headers show from
 * the component type, and calls AdjustPanelSize and RelocateDisplayPanel to size the control and
 * stack its visible parts. The toggle links only flip detail visibility and redo that layout.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.UserControl.Main.Bottom
{
    /// <summary>
    /// Apart from the load step inside the continuation, every member here reads or writes controls
    /// and so belongs on the UI thread.
    /// </summary>
    public class UcParentURLOption : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Written by DataLogic during a load and read by UpdatePanel afterwards; the chained tasks
        /// keep two loads from writing it at once.
        /// </summary>
        internal readonly ParentEntityDataModel DataModel;

        private readonly ParentEntityDataLogic DataLogic;

        /// <summary>
        /// The tail of the refresh chain; each UpdateEntityId call replaces it with a continuation
        /// of itself.
        /// </summary>
        private Task task;

        /// <summary>
        /// Belongs to the newest request only; it is cancelled and replaced on every UpdateEntityId
        /// call.
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// Text shown in the ad group tracking URL box when several rows are selected and the model
        /// holds no single value.
        /// </summary>
        private readonly string multiple;

        private IContainer components = null;

        private Panel pnlCampaignHeader;

        private LinkLabel llbToggleCampaignDetail;

        private Panel pnlAdGroupHeader;

        private LinkLabel llbToggleAdGroupDetail;

        private TableLayoutPanel tlpCampaignValues;

        private Label label1;

        private Label label11;

        private TextBox txbCampaignTrackingURL;

        private TextBox txbCampaignCP;

        private TextBox txbAdGroupTrackingURL;

        private TextBox txbErrorMessage;

        private Panel pnlErrorMessage;

        private TableLayoutPanel tlpCampaignLabel;

        private Label label24;

        private TableLayoutPanel tableLayoutPanel1;

        private Label label26;

        private Label label27;

        private Label label25;

        private Panel pnlAccountHeader;

        private TableLayoutPanel tableLayoutPanel2;

        private Label label2;

        private Label label3;

        private TextBox txbAccountTrackingURL;

        private TextBox txbAdGroupCP;

        private Label label40;

        private Label label21;

        private TableLayoutPanel tlpAdGroupValues;

        public UcParentURLOption()
        {
            // The designer controls must exist before the next line and the Load handler touch
            // them.
            InitializeComponent();
            pnlErrorMessage.Visible = false;
            // Seeds the chain with a task that does nothing, so the first refresh has an
            // antecedent to continue from.
            task = Task.Factory.StartNew(() =>
            {
            });
            cts = new CancellationTokenSource();
            DataModel = new ParentEntityDataModel();
            // DataLogic is given the same model instance that UpdatePanel reads, so the model must
            // be created first.
            DataLogic = new ParentEntityDataLogic(DataModel);
            try
            {
                // If the lookup throws, multiple stays null, and a multi-row selection then shows
                // an empty ad group tracking URL.
                multiple = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("MultipleLowerEntityEdit", "MultipleSelected");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts with both detail sections collapsed and their links disabled, then draws an empty
        /// panel. If a display-text lookup or UpdatePanel throws, the catch still stacks the parts
        /// and sets tab stops, which UpdatePanel would otherwise have done.
        /// </summary>
        private void UcParentURLOption_Load(object sender, EventArgs e)
        {
            tlpCampaignValues.Visible = false;
            tlpAdGroupValues.Visible = false;
            llbToggleCampaignDetail.Enabled = false;
            llbToggleAdGroupDetail.Enabled = false;
            try
            {
                llbToggleCampaignDetail.Text = GetShowDetail();
                llbToggleAdGroupDetail.Text = GetShowDetail();
                // With ALL and zero rows, the switch shows both headers and the multiple-selection
                // text can't be used.
                UpdatePanel(ComponentType.ALL, 0);
            }
            catch
            {
                RelocateDisplayPanel();
                SetTabStop(this);
            }
        }

        /// <summary>
        /// Returns right after queuing the load; the panel changes later, when UpdatePanel runs.
        /// rowIds is read on the worker thread for its count, so the caller shouldn't change the
        /// list afterwards.
        /// </summary>
        public void UpdateEntityId(long accountId, ComponentType component, List<long> rowIds, bool tabChanged)
        {
            // While the account is synchronizing, the panel is cleared and nothing is queued.
            // DisablePanel updates controls directly, so this must be called on the UI thread.
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                DisablePanel();
                return;
            }
            // A tab change collapses both detail sections and disables their links until the new
            // data arrives.
            if (tabChanged)
            {
                tlpCampaignValues.Visible = false;
                tlpAdGroupValues.Visible = false;
                llbToggleCampaignDetail.Enabled = false;
                llbToggleAdGroupDetail.Enabled = false;
                llbToggleCampaignDetail.Text = GetShowDetail();
                llbToggleAdGroupDetail.Text = GetShowDetail();
            }
            // The wait cursor covers every child control; only UpdatePanel's finally block puts
            // the default back.
            SetCursor(this, Cursors.WaitCursor);
            // Cancel the pending or running load before replacing the source, so a slower earlier
            // request cannot overwrite newer results.
            cts.Cancel();
            cts = new CancellationTokenSource();
            CancellationToken ct = cts.Token;
            // Each refresh is chained after the previous one, so DataLogic loads never overlap.
            // The continuation also runs when the earlier step was cancelled or faulted, and with
            // lazy cancellation it never finishes before the earlier step does. If ct is
            // cancelled before this step starts, the step is skipped.
            task = task.ContinueWith(delegate (Task previousTask)
            {
                DataLogic.UpdateDisplayValue(accountId, component, rowIds, ct);
                // Only the newest request updates the UI. A superseded load ends without calling
                // UpdatePanel, so the wait cursor stays until the newer load's UpdatePanel resets
                // it.
                if (!ct.IsCancellationRequested)
                {
                    // This runs on a worker thread, so the UI update is marshalled to the
                    // control's thread.
                    this.BeginInvoke(new Action<ComponentType, int>(UpdatePanel), component, rowIds.Count);
                }
            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        /// <summary>
        /// Walks the control tree depth-first, so nested panels and text boxes get the same cursor
        /// as the control itself.
        /// </summary>
        private void SetCursor(Control control, Cursor cursor)
        {
            control.Cursor = cursor;
            foreach (Control child in control.Controls)
            {
                SetCursor(child, cursor);
            }
        }

        /// <summary>
        /// Setting this re-lays out the control, because showing or hiding the error line changes
        /// both the total height and where the other parts sit.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return txbErrorMessage.Text;
            }
            set
            {
                txbErrorMessage.Text = value;
                // The error line is shown only while it holds text.
                pnlErrorMessage.Visible = !string.IsNullOrEmpty(txbErrorMessage.Text);
                RelocateDisplayPanel();
                AdjustPanelSize();
            }
        }

        /// <summary>
        /// Must run on the UI thread. rowCount is used only by the ad group tracking URL rule. For
        /// example, an AdGroup refresh over 3 rows with a null URL shows the multiple-selection
        /// text, while a Campaign refresh over 3 rows with a null URL leaves the box empty.
        /// </summary>
        private void UpdatePanel(ComponentType component, int rowCount)
        {
            try
            {
                // This setter already lays out once; the layout at the end covers the visibility
                // changes made below it.
                ErrorMessage = DataModel.ErrorMessage;
                txbCampaignTrackingURL.Text = DataModel.CampaignTrackingURL;
                txbCampaignCP.Text = DataModel.CampaignCustomParameters;
                if (component == ComponentType.Campaign)
                {
                    txbAdGroupTrackingURL.Text = DataModel.AdGroupTrackingURL;
                }
                else
                {
                    // A null value with more than one row selected is shown as the
                    // multiple-selection text. For a single row, or when campaigns are selected,
                    // the value is shown as it is.
                    txbAdGroupTrackingURL.Text = ((DataModel.AdGroupTrackingURL == null && rowCount > 1) ? multiple : DataModel.AdGroupTrackingURL);
                }
                txbAdGroupCP.Text = DataModel.AdGroupCustomParameters;
                // With no campaign, both detail sections collapse. With a campaign but no ad
                // group, only the ad group section collapses. The link texts are reset so they
                // match the collapsed state.
                if (DataModel.CampaignId == null)
                {
                    tlpCampaignValues.Visible = false;
                    tlpAdGroupValues.Visible = false;
                    llbToggleCampaignDetail.Text = GetShowDetail();
                    llbToggleAdGroupDetail.Text = GetShowDetail();
                }
                else if (DataModel.AdGroupId == null)
                {
                    tlpAdGroupValues.Visible = false;
                    llbToggleAdGroupDetail.Text = GetShowDetail();
                }
                // Hidden on every pass through here, so the account header takes no space in the
                // layout that follows.
                pnlAccountHeader.Visible = false;

                // Campaign-level components hide both headers, ad groups show only the campaign
                // header, and every other component shows both.
                switch(component)
                {
                    case ComponentType.Campaign:
                    case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    case ComponentType.CAMPAIGN_TARGET:
                    case ComponentType.SHARED_CRITERION:
                    case ComponentType.FEEDITEM:
                    case ComponentType.LABEL:
                        pnlCampaignHeader.Visible = false;
                        pnlAdGroupHeader.Visible = false;
                        break;

                    case ComponentType.AdGroup:
                        pnlCampaignHeader.Visible = true;
                        pnlAdGroupHeader.Visible = false;
                        break;

                    default:
                        pnlCampaignHeader.Visible = true;
                        pnlAdGroupHeader.Visible = true;
                        break;

                }


                // The model decides whether each detail section may be opened. A disabled link
                // can't be clicked, so the toggle handlers need no check of their own.
                llbToggleCampaignDetail.Enabled = DataModel.CampaignLinkedLabelEnabled;
                llbToggleAdGroupDetail.Enabled = DataModel.AdGroupLinkedLabelEnabled;
                // Sizing and placement must follow the final visibility changes above, or hidden
                // sections would keep their space.
                AdjustPanelSize();
                RelocateDisplayPanel();
                SetTabStop(this);
            }
            finally
            {
                // Restore the cursor even if filling the panel throws.
                SetCursor(this, Cursors.Default);
            }
        }

        /// <summary>
        /// Recurses through every descendant. Text boxes created read-only stay out of tab
        /// navigation even if they had TabStop set.
        /// </summary>
        private void SetTabStop(Control control)
        {
            if (control is TextBox textBox)
            {
                // Only editable text boxes take part in tab navigation.
                textBox.TabStop = !textBox.ReadOnly;
            }
            foreach (Control child in control.Controls)
            {
                SetTabStop(child);
            }
        }

        /// <summary>
        /// Opening shows the hide text and closing shows the show text, so the link always names
        /// the action it will perform.
        /// </summary>
        private void llbToggleCampaignDetail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tlpCampaignValues.Visible = !tlpCampaignValues.Visible;
            if (tlpCampaignValues.Visible)
            {
                llbToggleCampaignDetail.Text = GetHideDetail();
            }
            else
            {
                llbToggleCampaignDetail.Text = GetShowDetail();
            }
            AdjustPanelSize();
            RelocateDisplayPanel();
        }

        /// <summary>
        /// Same toggle as the campaign link, applied to the ad group details.
        /// </summary>
        private void llbToggleAdGroupDetail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tlpAdGroupValues.Visible = !tlpAdGroupValues.Visible;
            if (tlpAdGroupValues.Visible)
            {
                llbToggleAdGroupDetail.Text = GetHideDetail();
            }
            else
            {
                llbToggleAdGroupDetail.Text = GetShowDetail();
            }
            AdjustPanelSize();
            RelocateDisplayPanel();
        }

        /// <summary>
        /// Clears the model, then redraws as ALL with zero rows, which leaves both headers visible
        /// with empty values.
        /// </summary>
        public void DisablePanel()
        {
            DataLogic.ClearDisplayValue();
            UpdatePanel(ComponentType.ALL, 0);
        }

        /// <summary>
        /// Stacks the visible parts from the top in this fixed order, while hidden parts keep their
        /// old location. For example, a 20-pixel error panel followed by a 30-pixel campaign header
        /// places the campaign values at 50.
        /// </summary>
        private void RelocateDisplayPanel()
        {
            // Running offset. Each visible part is placed at the current value, which then grows
            // by that part's height.
            int top = 0;
            if (pnlErrorMessage.Visible)
            {
                pnlErrorMessage.Location = new Point(0, top);
                top += pnlErrorMessage.Height;
            }
            // The account header always goes below the error line and above the campaign header.
            if (pnlAccountHeader.Visible)
            {
                pnlAccountHeader.Location = new Point(0, top);
                top += pnlAccountHeader.Height;
            }
            if (pnlCampaignHeader.Visible)
            {
                pnlCampaignHeader.Location = new Point(0, top);
                top += pnlCampaignHeader.Height;
            }
            if (tlpCampaignValues.Visible)
            {
                tlpCampaignValues.Location = new Point(0, top);
                top += tlpCampaignValues.Height;
            }
            if (pnlAdGroupHeader.Visible)
            {
                pnlAdGroupHeader.Location = new Point(0, top);
                top += pnlAdGroupHeader.Height;
            }
            if (tlpAdGroupValues.Visible)
            {
                tlpAdGroupValues.Location = new Point(0, top);
                top += tlpAdGroupValues.Height;
            }
        }

        /// <summary>
        /// The control's height is the sum of the visible parts. With nothing visible it becomes 0,
        /// which MinimumSize allows.
        /// </summary>
        private void AdjustPanelSize()
        {
            // Counts the same parts RelocateDisplayPanel stacks, so the bottom of the last visible
            // part matches the control's height.
            int height = 0;
            if (pnlAccountHeader.Visible)
            {
                height += pnlAccountHeader.Height;
            }
            if (pnlCampaignHeader.Visible)
            {
                height += pnlCampaignHeader.Height;
            }
            if (pnlAdGroupHeader.Visible)
            {
                height += pnlAdGroupHeader.Height;
            }
            if (pnlErrorMessage.Visible)
            {
                height += pnlErrorMessage.Height;
            }
            if (tlpCampaignValues.Visible)
            {
                height += tlpCampaignValues.Height;
            }
            if (tlpAdGroupValues.Visible)
            {
                height += tlpAdGroupValues.Height;
            }
            // For example, a 20-pixel error panel, a 30-pixel campaign header and 40-pixel
            // campaign values give a height of 90.
            Height = height;
        }

        public void Copy()
        {
            // Copies only the selected text of the focused text box and does nothing when another
            // control has focus.
            if (ActiveControl is TextBox)
            {
                // Only the highlighted part of the focused box is copied, not its whole text.
                Clipboard.SetDataObject(((TextBox)ActiveControl).SelectedText);
            }
        }

        /// <summary>
        /// Looks the text up on every call and doesn't catch errors. In Load they fall into that
        /// handler's catch, while in UpdatePanel they propagate after the cursor is reset.
        /// </summary>
        private string GetShowDetail()
        {
            return CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "ShowDescription");
        }

        /// <summary>
        /// Used only when a toggle opens a section.
        /// </summary>
        private string GetHideDetail()
        {
            return CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "HideDescription");
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree while layout is suspended, and takes sizes, positions and texts
        /// from the resources. Every text box is made read-only and borderless, so SetTabStop keeps
        /// all of them out of tab navigation. MinimumSize has zero height, which lets
        /// AdjustPanelSize collapse the control completely.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UcParentURLOption));
            pnlCampaignHeader = new Panel();
            tlpCampaignLabel = new TableLayoutPanel();
            label25 = new Label();
            label24 = new Label();
            llbToggleCampaignDetail = new LinkLabel();
            txbCampaignTrackingURL = new TextBox();
            pnlErrorMessage = new Panel();
            txbErrorMessage = new TextBox();
            tlpCampaignValues = new TableLayoutPanel();
            label11 = new Label();
            label1 = new Label();
            txbCampaignCP = new TextBox();
            pnlAdGroupHeader = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            label27 = new Label();
            label26 = new Label();
            llbToggleAdGroupDetail = new LinkLabel();
            txbAdGroupTrackingURL = new TextBox();
            pnlAccountHeader = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            label2 = new Label();
            label3 = new Label();
            txbAccountTrackingURL = new TextBox();
            txbAdGroupCP = new TextBox();
            label40 = new Label();
            label21 = new Label();
            tlpAdGroupValues = new TableLayoutPanel();
            pnlCampaignHeader.SuspendLayout();
            tlpCampaignLabel.SuspendLayout();
            pnlErrorMessage.SuspendLayout();
            tlpCampaignValues.SuspendLayout();
            pnlAdGroupHeader.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            pnlAccountHeader.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tlpAdGroupValues.SuspendLayout();
            SuspendLayout();
            resources.ApplyResources(pnlCampaignHeader, "pnlCampaignHeader");
            pnlCampaignHeader.Controls.Add(tlpCampaignLabel);
            pnlCampaignHeader.Controls.Add(llbToggleCampaignDetail);
            pnlCampaignHeader.Controls.Add(txbCampaignTrackingURL);
            pnlCampaignHeader.Name = "pnlCampaignHeader";
            resources.ApplyResources(tlpCampaignLabel, "tlpCampaignLabel");
            tlpCampaignLabel.Controls.Add(label25, 1, 0);
            tlpCampaignLabel.Controls.Add(label24, 0, 0);
            tlpCampaignLabel.Name = "tlpCampaignLabel";
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            resources.ApplyResources(llbToggleCampaignDetail, "llbToggleCampaignDetail");
            llbToggleCampaignDetail.Name = "llbToggleCampaignDetail";
            llbToggleCampaignDetail.TabStop = true;
            llbToggleCampaignDetail.LinkClicked += new LinkLabelLinkClickedEventHandler(llbToggleCampaignDetail_LinkClicked);
            resources.ApplyResources(txbCampaignTrackingURL, "txbCampaignTrackingURL");
            txbCampaignTrackingURL.BackColor = SystemColors.Window;
            txbCampaignTrackingURL.BorderStyle = BorderStyle.None;
            txbCampaignTrackingURL.Name = "txbCampaignTrackingURL";
            txbCampaignTrackingURL.ReadOnly = true;
            txbCampaignTrackingURL.TabStop = false;
            resources.ApplyResources(pnlErrorMessage, "pnlErrorMessage");
            pnlErrorMessage.Controls.Add(txbErrorMessage);
            pnlErrorMessage.Name = "pnlErrorMessage";
            resources.ApplyResources(txbErrorMessage, "txbErrorMessage");
            txbErrorMessage.BackColor = SystemColors.Window;
            txbErrorMessage.BorderStyle = BorderStyle.None;
            txbErrorMessage.ForeColor = Color.Red;
            txbErrorMessage.Name = "txbErrorMessage";
            txbErrorMessage.ReadOnly = true;
            txbErrorMessage.TabStop = false;
            resources.ApplyResources(tlpCampaignValues, "tlpCampaignValues");
            tlpCampaignValues.Controls.Add(label11, 1, 0);
            tlpCampaignValues.Controls.Add(label1, 0, 0);
            tlpCampaignValues.Controls.Add(txbCampaignCP, 2, 0);
            tlpCampaignValues.Name = "tlpCampaignValues";
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            resources.ApplyResources(txbCampaignCP, "txbCampaignCP");
            txbCampaignCP.BackColor = SystemColors.Window;
            txbCampaignCP.BorderStyle = BorderStyle.None;
            txbCampaignCP.Name = "txbCampaignCP";
            txbCampaignCP.ReadOnly = true;
            txbCampaignCP.TabStop = false;
            resources.ApplyResources(pnlAdGroupHeader, "pnlAdGroupHeader");
            pnlAdGroupHeader.Controls.Add(tableLayoutPanel1);
            pnlAdGroupHeader.Controls.Add(llbToggleAdGroupDetail);
            pnlAdGroupHeader.Controls.Add(txbAdGroupTrackingURL);
            pnlAdGroupHeader.Name = "pnlAdGroupHeader";
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(label27, 1, 0);
            tableLayoutPanel1.Controls.Add(label26, 0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            resources.ApplyResources(label26, "label26");
            label26.Name = "label26";
            resources.ApplyResources(llbToggleAdGroupDetail, "llbToggleAdGroupDetail");
            llbToggleAdGroupDetail.Name = "llbToggleAdGroupDetail";
            llbToggleAdGroupDetail.TabStop = true;
            llbToggleAdGroupDetail.LinkClicked += new LinkLabelLinkClickedEventHandler(llbToggleAdGroupDetail_LinkClicked);
            resources.ApplyResources(txbAdGroupTrackingURL, "txbAdGroupTrackingURL");
            txbAdGroupTrackingURL.BackColor = SystemColors.Window;
            txbAdGroupTrackingURL.BorderStyle = BorderStyle.None;
            txbAdGroupTrackingURL.Name = "txbAdGroupTrackingURL";
            txbAdGroupTrackingURL.ReadOnly = true;
            txbAdGroupTrackingURL.TabStop = false;
            pnlAccountHeader.Controls.Add(tableLayoutPanel2);
            pnlAccountHeader.Controls.Add(txbAccountTrackingURL);
            resources.ApplyResources(pnlAccountHeader, "pnlAccountHeader");
            pnlAccountHeader.Name = "pnlAccountHeader";
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(label2, 1, 0);
            tableLayoutPanel2.Controls.Add(label3, 0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            resources.ApplyResources(txbAccountTrackingURL, "txbAccountTrackingURL");
            txbAccountTrackingURL.BackColor = SystemColors.Window;
            txbAccountTrackingURL.BorderStyle = BorderStyle.None;
            txbAccountTrackingURL.Name = "txbAccountTrackingURL";
            txbAccountTrackingURL.ReadOnly = true;
            txbAccountTrackingURL.TabStop = false;
            resources.ApplyResources(txbAdGroupCP, "txbAdGroupCP");
            txbAdGroupCP.BackColor = SystemColors.Window;
            txbAdGroupCP.BorderStyle = BorderStyle.None;
            txbAdGroupCP.Name = "txbAdGroupCP";
            txbAdGroupCP.ReadOnly = true;
            txbAdGroupCP.TabStop = false;
            resources.ApplyResources(label40, "label40");
            label40.Name = "label40";
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            resources.ApplyResources(tlpAdGroupValues, "tlpAdGroupValues");
            tlpAdGroupValues.Controls.Add(label21, 0, 0);
            tlpAdGroupValues.Controls.Add(label40, 1, 0);
            tlpAdGroupValues.Controls.Add(txbAdGroupCP, 2, 0);
            tlpAdGroupValues.Name = "tlpAdGroupValues";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            Controls.Add(pnlAccountHeader);
            Controls.Add(tlpAdGroupValues);
            Controls.Add(pnlAdGroupHeader);
            Controls.Add(tlpCampaignValues);
            Controls.Add(pnlCampaignHeader);
            Controls.Add(pnlErrorMessage);
            MinimumSize = new Size(225, 0);
            Name = "UcParentURLOption";
            Load += new EventHandler(UcParentURLOption_Load);
            pnlCampaignHeader.ResumeLayout(false);
            pnlCampaignHeader.PerformLayout();
            tlpCampaignLabel.ResumeLayout(false);
            tlpCampaignLabel.PerformLayout();
            pnlErrorMessage.ResumeLayout(false);
            pnlErrorMessage.PerformLayout();
            tlpCampaignValues.ResumeLayout(false);
            tlpCampaignValues.PerformLayout();
            pnlAdGroupHeader.ResumeLayout(false);
            pnlAdGroupHeader.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            pnlAccountHeader.ResumeLayout(false);
            pnlAccountHeader.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tlpAdGroupValues.ResumeLayout(false);
            tlpAdGroupValues.PerformLayout();
            ResumeLayout(false);
        }
    }
}
