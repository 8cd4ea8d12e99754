/*
 * Moves the selection on the main form's tab grids back to their first data cell, rebuilds the
 * main grid view, titles the disapproval-reason tab with a count, and detaches and reattaches one
 * shared long-press selection-change handler across the grid views. MainGridReShow places the tab
 * refresh and editing setup between DeleteSelEvent and AddSelEvent, so selection changes made
 * while the grids are rebuilt do not reach Grid_UcBasicGridSelChangeForLongPress. gridFocusReset
 * reads the shared notFocusResetCancelFlg field: when it is true no grid selection moves, but the
 * four feed-item count labels are still refreshed. The event lists cover 25 grid views, while
 * gridFocusReset touches 27 grids.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Main
{
	public partial class SS03_1 : BaseForm
	{
		/// <summary>
		/// Goes through every tab grid in a fixed order and calls Select(1, 1, true) on each grid
		/// whose row count differs from its threshold. Row 1, column 1 is the first cell below the
		/// header row, and the third argument asks C1FlexGrid to scroll it into view. For example,
		/// gridAd with 5 rows gets cell (1, 1) selected, while gridAd with exactly 2 rows keeps its
		/// current selection.
		/// </summary>
		internal void gridFocusReset()
		{
			// Grids compared against emptyRowCountWithNewRow keep their selection untouched when they
			// hold exactly 2 rows. Grids compared against emptyRowCount are skipped at exactly 1 row.
			// Keep each grid paired with the threshold it uses now.
			int emptyRowCountWithNewRow = 2;
			int emptyRowCount = 1;
			// Each check also requires notFocusResetCancelFlg to be false, so setting that flag
			// before the call leaves every selection as it is for the whole pass.
			if (this.UcCampaignTab_GridView.gridCampaign.Rows.Count != emptyRowCountWithNewRow && !this.notFocusResetCancelFlg)
			{
				this.UcCampaignTab_GridView.gridCampaign.Select(1, 1, true);
			}
			if (this.UcAdGroupTab_GridView.gridAdGroup.Rows.Count != emptyRowCountWithNewRow && !this.notFocusResetCancelFlg)
			{
				this.UcAdGroupTab_GridView.gridAdGroup.Select(1, 1, true);
			}
			if (this.UcAdTab_GridView.gridAd.Rows.Count != emptyRowCountWithNewRow && !this.notFocusResetCancelFlg)
			{
				this.UcAdTab_GridView.gridAd.Select(1, 1, true);
			}
			if (this.UcCriterionTab_GridView.gridKeyword.Rows.Count != emptyRowCountWithNewRow && !this.notFocusResetCancelFlg)
			{
				this.UcCriterionTab_GridView.gridKeyword.Select(1, 1, true);
			}
			if (this.UcNegativeTab_GridView.gridNegativeKeyword.Rows.Count != emptyRowCountWithNewRow && !this.notFocusResetCancelFlg)
			{
				this.UcNegativeTab_GridView.gridNegativeKeyword.Select(1, 1, true);
			}
			// From here on, some grids use the one-row threshold. A grid that holds only its
			// header row is skipped, and any other count, including 2, gets row 1 selected.
			if (this.ucCampaignSharedSetTab_GridView.gridCampaignSharedSet.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucCampaignSharedSetTab_GridView.gridCampaignSharedSet.Select(1, 1, true);
			}
			// The four feed-item grids split the flag test from the row-count test. Their
			// selection label is updated whenever the grid is not at its empty count, even when
			// notFocusResetCancelFlg blocks the Select call.
			if (this.ucFeedItemLinkTab_GridView.gridFeedItemLink.Rows.Count != emptyRowCountWithNewRow)
			{
				if (!this.notFocusResetCancelFlg)
				{
					this.ucFeedItemLinkTab_GridView.gridFeedItemLink.Select(1, 1, true);
				}
				// The count is read after the optional Select, so it reflects the selection that
				// Select may have just set, or the existing one if the flag suppressed it.
				this.lblAdOptionSelectLinkCount.Text = this.ucFeedItemLinkTab_GridView.gridFeedItemLink.Rows.Selected.Count.ToString();
			}
			else
			{
				// At exactly 2 rows the label is forced to "0" without reading Rows.Selected, even
				// if the grid's remaining row is selected.
				this.lblAdOptionSelectLinkCount.Text = "0";
			}
			if (this.ucFeedItemTelTab_GridView.gridFeedItemTel.Rows.Count != emptyRowCountWithNewRow)
			{
				if (!this.notFocusResetCancelFlg)
				{
					this.ucFeedItemTelTab_GridView.gridFeedItemTel.Select(1, 1, true);
				}
				this.lblAdOptionSelectTelCount.Text = this.ucFeedItemTelTab_GridView.gridFeedItemTel.Rows.Selected.Count.ToString();
			}
			else
			{
				this.lblAdOptionSelectTelCount.Text = "0";
			}
			if (this.ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText.Rows.Count != emptyRowCountWithNewRow)
			{
				if (!this.notFocusResetCancelFlg)
				{
					this.ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText.Select(1, 1, true);
				}
				this.lblAdOptionCalloutTextSelectCount.Text = this.ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText.Rows.Selected.Count.ToString();
			}
			else
			{
				this.lblAdOptionCalloutTextSelectCount.Text = "0";
			}
			if (this.ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet.Rows.Count != emptyRowCountWithNewRow)
			{
				if (!this.notFocusResetCancelFlg)
				{
					this.ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet.Select(1, 1, true);
				}
				this.lblAdOptionStructuredSnippetSelectCount.Text = this.ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet.Rows.Selected.Count.ToString();
			}
			else
			{
				this.lblAdOptionStructuredSnippetSelectCount.Text = "0";
			}
			// The retargeting, bidding-strategy, page-feed, label, targeting and shared grids
			// after this point all use the one-row threshold, matching the shared-set grid.
			if (this.ucRetargetingListTab_GridView.gridRetargetingList.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucRetargetingListTab_GridView.gridRetargetingList.Select(1, 1, true);
			}
			if (this.ucRetargetingListSharedTab_GridView.gridRetargetingListShared.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucRetargetingListSharedTab_GridView.gridRetargetingListShared.Select(1, 1, true);
			}
			if (this.ucBiddingStrategyTab_GridView.gridBiddingStrategy.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucBiddingStrategyTab_GridView.gridBiddingStrategy.Select(1, 1, true);
			}
			if (this.ucPageFeedTab_GridView.gridPageFeed.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucPageFeedTab_GridView.gridPageFeed.Select(1, 1, true);
			}
			if (this.ucLabelTab_GridView.gridLabel.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucLabelTab_GridView.gridLabel.Select(1, 1, true);
			}
			if (this.ucTargetGeoTab_GridView.gridGeo.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucTargetGeoTab_GridView.gridGeo.Select(1, 1, true);
			}
			if (this.ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone.Select(1, 1, true);
			}
			if (this.ucRetargetingRelationTab_GridView.gridRetargetingRelation.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucRetargetingRelationTab_GridView.gridRetargetingRelation.Select(1, 1, true);
			}
			if (this.ucPageFeedRelation_GridView.gridPageFeedRelation.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucPageFeedRelation_GridView.gridPageFeedRelation.Select(1, 1, true);
			}
			if (this.ucQuickLinkTab_GridView.gridQuickLink.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucQuickLinkTab_GridView.gridQuickLink.Select(1, 1, true);
			}
			if (this.ucPhoneTab_GridView.gridPhone.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucPhoneTab_GridView.gridPhone.Select(1, 1, true);
			}
			if (this.ucCalloutTextTab_GridView.gridCalloutText.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucCalloutTextTab_GridView.gridCalloutText.Select(1, 1, true);
			}
			if (this.ucStructuredSnippetTab_GridView.gridStructuredSnippet.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucStructuredSnippetTab_GridView.gridStructuredSnippet.Select(1, 1, true);
			}
			// The two dynamic-ads grids are reset here, but they have no entry in DeleteSelEvent
			// or AddSelEvent, so their selection changes are not routed through the long-press
			// handler managed below.
			if (this.ucDynamicAdsTab_GridView.gridDynamicAds.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucDynamicAdsTab_GridView.gridDynamicAds.Select(1, 1, true);
			}
			if (this.ucDynamicAdsListTab_GridView.gridDynamicAdsList.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucDynamicAdsListTab_GridView.gridDynamicAdsList.Select(1, 1, true);
			}
			if (this.ucAccountSharedTab_GridView.gridAccountShared.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucAccountSharedTab_GridView.gridAccountShared.Select(1, 1, true);
			}
			if (this.ucSharedCriterionTab_GridView.gridSharedCriterion.Rows.Count != emptyRowCount && !this.notFocusResetCancelFlg)
			{
				this.ucSharedCriterionTab_GridView.gridSharedCriterion.Select(1, 1, true);
			}
		}

		/// <summary>
		/// Refreshes the grids for the current tab and reapplies editability. The long-press
		/// selection handler is detached for the duration and reattached at the end.
		/// </summary>
		internal void MainGridReShow()
		{
			// Detaching first means any selection changes that TabSelectedChanged or
			// SetGridAllowEditing cause while repopulating grids are not passed to
			// Grid_UcBasicGridSelChangeForLongPress.
			this.DeleteSelEvent();
			// The two boolean arguments are passed through unchanged to TabSelectedChanged, which
			// performs the actual tab and grid refresh.
			this.TabSelectedChanged(false, true);
			this.SetGridAllowEditing();
			// Reattaches the handler only after the refresh and editability changes are finished,
			// so later user selection changes trigger it again.
			this.AddSelEvent();
		}

		/// <summary>
		/// Wraps MainGridReShow in a second DeleteSelEvent/AddSelEvent pair. MainGridReShow already
		/// detaches and reattaches on its own, so the handler state afterwards is the same as after
		/// a plain MainGridReShow.
		/// </summary>
		internal void MainGridReShowWrap()
		{
			this.DeleteSelEvent();
			// The inner DeleteSelEvent at the start of MainGridReShow runs after this method's own
			// detach. The final AddSelEvent checks each view before subscribing, so the outer call
			// subscribes only views whose check reports no handler attached.
			this.MainGridReShow();
			this.AddSelEvent();
		}

		/// <summary>
		/// Sets the disapproval-reason tab caption from a count. A positive count uses the
		/// formatted message, and zero or a negative count falls back to the plain label.
		/// </summary>
		private void SetDisapprovalReasonInfoTabTitle(int reasonCount)
		{
			if (reasonCount > 0)
			{
				// The "#,#" format adds group separators, so a count of 1234 becomes "1,234" under
				// a culture whose group separator is a comma. The string goes into the I0030
				// message's placeholder. The branch is limited to counts above zero because "#,#"
				// turns 0 into an empty string.
				this.tabDisapprovalReason.Text = string.Format(this.core.GetDisplayValue("Message", "I0030"), reasonCount.ToString("#,#"));
			}
			else
			{
				// With no reasons, the tab shows only the plain display label, with no number.
				this.tabDisapprovalReason.Text = this.core.GetDisplayValue("Constant", "disapprovalReason");
			}
			// CaptionText is copied from Text after either branch, so both properties always carry
			// the same string.
			this.tabDisapprovalReason.CaptionText = this.tabDisapprovalReason.Text;
		}

		/// <summary>
		/// Asks core to fill the disapproval-reason view inside MainDockingTab, then uses the count
		/// it returns to set the tab title. Core must run first because the title depends on its
		/// result.
		/// </summary>
		private void DispDisapprovalReasonGridView()
		{
			// The returned integer is used only as the count passed to
			// SetDisapprovalReasonInfoTabTitle, so its sign decides which caption form appears.
			int reasonCount = this.core.DispDisapprovalReasonGridView(this.MainDockingTab);
			this.SetDisapprovalReasonInfoTabTitle(reasonCount);
		}

		internal void StopFormViewUpdate()
		{
		}

		internal void StartFormViewUpdate()
		{
		}

		/// <summary>
		/// Unsubscribes Grid_UcBasicGridSelChangeForLongPress from the long-press selection event
		/// of each of the 25 grid views, in the same order AddSelEvent uses. Once this runs,
		/// selection changes on these views no longer reach the handler until AddSelEvent runs
		/// again.
		/// </summary>
		internal void DeleteSelEvent()
		{
			this.UcCampaignTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.UcAdGroupTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.UcAdTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.UcCriterionTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.UcNegativeTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucCampaignSharedSetTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucFeedItemLinkTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucFeedItemTelTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucFeedItemCalloutTextTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucFeedItemStructuredSnippetTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucQuickLinkTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucPhoneTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucCalloutTextTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucStructuredSnippetTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucTargetGeoTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucTargetDayOfWeekAndTimeZoneTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucRetargetingRelationTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucRetargetingListTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucBiddingStrategyTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucAccountSharedTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucSharedCriterionTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucRetargetingListSharedTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucPageFeedTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucPageFeedRelation_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
			this.ucLabelTab_GridView.UcBasicGridSelChangeForLongPress -= this.Grid_UcBasicGridSelChangeForLongPress;
		}

		/// <summary>
		/// Resubscribes the shared handler on the same 25 grid views. Each += is guarded by that
		/// view's IsUcBasicGridSelChangeForLongPressAddEventHandler check and is skipped whenever
		/// the check returns true.
		/// </summary>
		internal void AddSelEvent()
		{
			// Every view is checked and subscribed on its own, so a true result on one view has no
			// effect on whether the others get the handler.
			if (!this.UcCampaignTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.UcCampaignTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.UcAdGroupTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.UcAdGroupTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.UcAdTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.UcAdTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.UcCriterionTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.UcCriterionTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.UcNegativeTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.UcNegativeTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucCampaignSharedSetTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucCampaignSharedSetTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucFeedItemLinkTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucFeedItemLinkTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucFeedItemTelTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucFeedItemTelTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucFeedItemCalloutTextTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucFeedItemCalloutTextTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucFeedItemStructuredSnippetTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucFeedItemStructuredSnippetTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucQuickLinkTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucQuickLinkTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucPhoneTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucPhoneTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucCalloutTextTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucCalloutTextTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucStructuredSnippetTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucStructuredSnippetTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucTargetGeoTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucTargetGeoTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucTargetDayOfWeekAndTimeZoneTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucTargetDayOfWeekAndTimeZoneTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucRetargetingRelationTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucRetargetingRelationTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucRetargetingListTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucRetargetingListTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucBiddingStrategyTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucBiddingStrategyTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucAccountSharedTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucAccountSharedTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucSharedCriterionTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucSharedCriterionTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucRetargetingListSharedTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucRetargetingListSharedTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucPageFeedTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucPageFeedTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucPageFeedRelation_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucPageFeedRelation_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
			if (!this.ucLabelTab_GridView.IsUcBasicGridSelChangeForLongPressAddEventHandler())
			{
				this.ucLabelTab_GridView.UcBasicGridSelChangeForLongPress += this.Grid_UcBasicGridSelChangeForLongPress;
			}
		}
	}
}
