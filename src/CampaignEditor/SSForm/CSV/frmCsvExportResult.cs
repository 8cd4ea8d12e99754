/*
 * Shows the outcome of a CSV export. The form fills its count labels from the export parameter's
 * process state, shows the output file path, and opens Explorer on that file when the user clicks
 * the link. The constructor must store csvExportParameter before the form is displayed, because
 * the Shown handler reads it. For a bulk-format export, the optional relation panel is hidden and
 * the form shrinks by that panel's height instead of filling it.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Data;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.CSV
{
    public partial class frmCsvExportResult : BaseForm
    {
        internal CampaignEditor.Mediator.CoreLogic Core;

        public CsvExportParameter csvExportParameter { get; set; }

        internal frmCsvExportResult(CampaignEditor.Mediator.CoreLogic core, CsvExportParameter csvExportParameter)
        {
            this.InitializeComponent();

            // Pressing Escape activates btnClose, which also carries DialogResult.Cancel.
            this.CancelButton = this.btnClose;
            this.Icon = CampaignEditor.Properties.Resources.frmIcon;
            this.Core = core;
            this.csvExportParameter = csvExportParameter;
        }

        private void btnClose_Click(object sender, EventArgs e) => this.Close();

        private void llblExportFileFolder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The "/select," switch tells Explorer to open the folder that holds the output file,
            // with that file highlighted.
            Process.Start("explorer.exe", "/select," + this.csvExportParameter.OutputFileName);
        }

        private void frmCsvExportResult_Shown(object sender, EventArgs e)
        {
            // The main counts are filled in every case, whether or not the optional panel stays
            // visible.
            this.SetCountLabel(this.csvExportParameter.ProcessState);
            this.lblEnableImportFileName.Text = this.csvExportParameter.OutputFileName;
            if (this.csvExportParameter.IsExportBulkFormatComponent)
            {
                this.pnlExportOptinal.Visible = false;
                // Hiding the panel leaves empty space, so the form's height is reduced by the
                // panel's height to close the gap, since the fixed single border stops the user
                // from resizing it.
                this.Height -= this.pnlExportOptinal.Height;
            }
            else
            {
                this.SetCountOptionalLabel(this.csvExportParameter.ProcessState);
            }
            this.Refresh();
        }

        /// <summary>
        /// Writes the totals for campaigns, ad groups, ads, keywords, both negative keyword levels
        /// and shared sets into their count labels.
        /// </summary>
        private void SetCountLabel(ProcessStateExport processState)
        {
            // The "#,##0" format groups thousands and shows zero as "0", so a total of 12345
            // becomes "12,345" where the culture uses commas.
            this.lblCampaignCount.Text = processState["CampaignOutPutCnt"].Total.ToString("#,##0");
            this.lblAdGroupCount.Text = processState["AdGroupCnt"].Total.ToString("#,##0");
            this.lblAdGroupAdCount.Text = processState["AdCnt"].Total.ToString("#,##0");
            this.lblAdGroupCriterionCount.Text = processState["KeywordCnt"].Total.ToString("#,##0");
            this.lblNegativeKeywordAdGroupCount.Text = processState["NegativeKeywordAdGroupCnt"].Total.ToString("#,##0");
            this.lblNegativeKeywordCampaignCount.Text = processState["NegativeKeywordCampaignCnt"].Total.ToString("#,##0");
            this.lblCampaignSharedSetCount.Text = processState["CampaignSharedSetCnt"].Total.ToString("#,##0");
        }

        /// <summary>
        /// Runs only for non-bulk exports and fills the campaign and ad group relation counts.
        /// </summary>
        private void SetCountOptionalLabel(ProcessStateExport processState)
        {
            // Each key string must match the one used when the process state was filled, spelling
            // and case included.
            this.lblCampaignFeedItemQuickLinkCount.Text = processState["campaignFeeditemQuicklink"].Total.ToString("#,##0");
            this.lblAdGroupFeedItemQuickLinkCount.Text = processState["adGroupFeeditemQuicklink"].Total.ToString("#,##0");
            this.lblCampaignFeedItemCallExtensionCount.Text = processState["campaignFeeditemPhone"].Total.ToString("#,##0");
            this.lblAdGroupFeedItemCallExtensionCount.Text = processState["adGroupFeeditemPhone"].Total.ToString("#,##0");
            this.lblCampaignFeedItemCalloutTextCount.Text = processState["campaignFeeditemCalloutText"].Total.ToString("#,##0");
            this.lblAdGroupFeedItemCalloutTextCount.Text = processState["adGroupFeeditemCalloutText"].Total.ToString("#,##0");
            this.lblCampaignFeedItemStructuredSnippetCount.Text = processState["campaignFeeditemStructuredSnippet"].Total.ToString("#,##0");
            this.lblAdGroupFeedItemStructuredSnippetCount.Text = processState["adGroupFeeditemStructuredSnippet"].Total.ToString("#,##0");
            this.lblCampaignTargetLocationCount.Text = processState["campaignTargetLocation"].Total.ToString("#,##0");
            this.lblCampaignTargetScheduleCount.Text = processState["campaignTargetSchdule"].Total.ToString("#,##0");
            this.lblCampaignTargetListCount.Text = processState["campaignTargetList"].Total.ToString("#,##0");
            this.lblAdGroupTargetListCount.Text = processState["adGroupTargetList"].Total.ToString("#,##0");
            this.lblCampaignPageFeedCount.Text = processState["campaignPageFeed"].Total.ToString("#,##0");
            this.lblAdGroupPageFeedCount.Text = processState["adGroupPageFeed"].Total.ToString("#,##0");
        }
    }
}
