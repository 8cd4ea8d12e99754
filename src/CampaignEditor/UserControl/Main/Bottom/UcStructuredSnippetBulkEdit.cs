/*
 * Fills a bulk-edit panel for structured snippet feed items from the base class's DataModel, but
 * only while the structured snippet grid is the active grid. After filling the controls,
 * UpdatePanel stores each editable control's shown text in oldValues as the baseline for later
 * edits. The editableControls map gives each editor a field key, and oldValues holds one baseline
 * per editor. The constructor needs a fixed order: InitializeComponent, then the key map, then the
 * baselines, then the validated handlers. The ten value boxes are found by the 1 to 10 suffix in
 * their names, and that order lines up box, array entry and key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.UserControl.Main;

namespace CampaignEditor.UserControl.Main.Bottom
{
  /// <summary>
  /// Bottom-panel editor for structured snippet feed items. It shows one header, ten values, device
  /// preference, start and end dates, scheduling and linked campaign and ad group counts. A field
  /// whose value differs across the selected rows shows the multiple-value marker.
  /// </summary>
  public class UcStructuredSnippetBulkEdit : UcFeedItemBulkEdit
  {
    /// <summary>
    /// Starts as white, and UpdatePanel treats white as meaning the configured error colour has not
    /// been read yet.
    /// </summary>
    private Color _txtBackColorOnError = Color.White;
    private Color _txtBackColorNoError = Color.White;
    private IContainer components;
    private Label label15;
    private Label label16;
    private Label label7;
    private Label label5;
    private Label label4;
    private Label label3;
    private Panel pnlRelationCampaignCnt;
    private Panel pnlEndDate;
    private Panel pnlStartDate;
    private TextBox txbStartDate;
    private UcDateInput ucStartDate;
    private Label label6;
    private Label label8;
    private Panel pnlRelationAdGroupCnt;
    private LinkLabel lnkRelationAdGroup;
    private TextBox relationAdGroupCount;
    private Panel pnlScheduling;
    private Button btnScheduling;
    private TextBox txtScheduling;
    private Label label2;
    private Panel pnlDevicePreference;
    private TextBox txbDevicePreference;
    private ComboBox cmbDevicePreference;
    private Label label10;
    private Label label14;
    private Label label18;
    private TableLayoutPanel tlpAdOptionCalloutTextEditTable;
    private Label label1;
    private Label label9;
    private TextBox txbStructuredSnippetValue1;
    private TextBox txbStructuredSnippetValue2;
    private TextBox txbStructuredSnippetValue3;
    private TextBox txbStructuredSnippetValue4;
    private TextBox txbStructuredSnippetValue5;
    private TextBox txbStructuredSnippetValue6;
    private TextBox txbStructuredSnippetValue7;
    private TextBox txbStructuredSnippetValue8;
    private TextBox txbStructuredSnippetValue9;
    private TextBox txbStructuredSnippetValue10;
    private Label label11;
    private Label label12;
    private Panel pnlStructuredSnippetHeader;
    private TextBox txbStructuredSnippetHeader;
    private ComboBox cmbStructuredSnippetHeader;
    private TextBox txbEndDate;
    private UcDateInput ucEndDate;
    private TextBox relationCampaignCount;
    private LinkLabel lnkRelationCampaign;

    public UcStructuredSnippetBulkEdit()
    {
      this.InitializeComponent();
      // The field starts as an already finished task so it is never null before any real work is
      // assigned.
      this.task = Task.Factory.StartNew(delegate { });
      this.cts = new System.Threading.CancellationTokenSource();
      // The editable-control map and the baseline values are built before the validated handlers
      // are attached. The value boxes are found by name, so this must follow InitializeComponent.
      this.SetEditableControls();
      this.InitOldValues();
      this.AddControlValidatedEvent();
      // The maximum dates come from the base class and replace the 9998-12-31 designer default on
      // both pickers.
      this.ucStartDate.MaxDate = this.GetStartDateMax();
      this.ucEndDate.MaxDate = this.GetEndDateMax();
      // Each of the ten value boxes and the scheduling box runs TextBoxReadOnly whenever its
      // ReadOnly flag changes. Any later ReadOnly assignment, including those in UpdatePanel,
      // therefore fires these handlers.
      foreach (TextBox textBox in this.GetControlsForStructuredSnippetValues())
        textBox.ReadOnlyChanged += new EventHandler(this.TextBoxReadOnly);
      this.txtScheduling.ReadOnlyChanged += new EventHandler(this.TextBoxReadOnly);
    }

    private void UcStructuredSnippetBulkEdit_Load(object sender, EventArgs e)
    {
      // The designer cannot reach the runtime value lists, so the combo boxes are filled only at
      // run time.
      if (DesignMode) return;
      this.InitializeComboBox();
    }

    /// <summary>
    /// Both combo boxes use OwnerDrawVariable, so this handler paints every item. Each item is
    /// drawn in the combo box's ForeColor with ClearType hinting, and a null item is drawn as
    /// "(null)".
    /// </summary>
    private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
    {
      ComboBox comboBox = sender as ComboBox;
      e.DrawBackground();
      int index = e.Index;
      // Index is -1 when the box has no item to draw, for example an empty selection. The
      // background is still painted first.
      if (index < 0 || index >= comboBox.Items.Count)
        return;
      object obj = comboBox.Items[index];
      string text = obj != null ? obj.ToString() : "(null)";
      using (SolidBrush solidBrush = new SolidBrush(comboBox.ForeColor))
      {
        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        // The bounds are passed as a RectangleF, so the text is laid out inside the item rectangle
        // and does not start from a single point.
        e.Graphics.DrawString(text, e.Font, solidBrush, (RectangleF) e.Bounds);
      }
    }

    private void btnScheduling_Click(object sender, EventArgs e)
    {
      this.OpenSchedulingForm(this.txtScheduling);
    }

    private void lnkRelationCampaign_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.RelationCampaignCount_LinkSetEvent(this);
    }

    private void lnkRelationAdGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.RelationAdGroupCount_LinkSetEvent(this);
    }

    /// <summary>
    /// rowCount is the number of selected rows. The work runs in a fixed order: values, then
    /// enabled and read-only states, then baselines, then the error message, display toggles, links
    /// and tab stops.
    /// </summary>
    protected override void UpdatePanel(int rowCount)
    {
      try
      {
        // The panel is shared across grid tabs. An update for any other active grid is ignored,
        // but the cursor is still reset by the finally block.
        if (!(Editor.MainForm.ActiveGrid is UcFeedItemStructuredSnippetTab_GridView))
          return;
        // White doubles as "error colour not loaded yet", so the setting is read only on the first
        // update. If the configured colour is itself white, it is read again on every update.
        if (this._txtBackColorOnError == Color.White)
        {
          // The ErrorCellRGB setting is split by ColorFactory into alpha, red, green and blue
          // parts, which are then rebuilt into a Color.
          ColorFactory.ARGB argb = ColorFactory.ConvertColor(Util.GetAppSetting("ErrorCellRGB"));
          this._txtBackColorOnError = Color.FromArgb(argb.A, argb.R, argb.G, argb.B);
        }
        // True only when a single row, or none, is selected. The relation counts are formatted
        // differently for a multi-row selection.
        bool flag = rowCount <= 1;
        // A null header means the selected rows disagree. SetValueForComboBox then adds the
        // multiple-value marker as an item.
        this.SetValueForComboBox(this.DataModel.FeedAttributeStructuredSnippetHeader, this.cmbStructuredSnippetHeader, this.txbStructuredSnippetHeader);
        this.SetStructuredSnippetValuesToTextBox(this.DataModel.FeedAttributeStructuredSnippetValues, this.DataModel.FeedAttributeStructuredSnippetValuesReadOnly);
        this.SetValueForComboBox(this.DataModel.DevicePreference, this.cmbDevicePreference, this.txbDevicePreference);
        this.txbStartDate.Text = this.FormatText(this.DataModel.StartDate);
        this.FormatTextDate(this.ucStartDate, this.DataModel.StartDate);
        this.txbEndDate.Text = this.FormatText(this.DataModel.EndDate);
        this.FormatTextDate(this.ucEndDate, this.DataModel.EndDate);
        this.txtScheduling.Text = this.FormatText(this.DataModel.scheduling);
        this.relationCampaignCount.Text = this.FormatRelationCount(this.DataModel.relationCampaignCount, flag);
        this.relationAdGroupCount.Text = this.FormatRelationCount(this.DataModel.relationAdGroupCount, flag);
        this.cmbStructuredSnippetHeader.Enabled = this.DataModel.FeedAttributeStructuredSnippetHeaderEnabled;
        this.cmbDevicePreference.Enabled = this.DataModel.devicePreferenceEnabled;
        this.ucStartDate.Enabled = this.DataModel.StartDateEnabled;
        this.ucEndDate.Enabled = this.DataModel.EndDateEnabled;
        // Scheduling has two separate flags: the text box's read-only state and the button's
        // enabled state. Changing ReadOnly here raises TextBoxReadOnly.
        this.txtScheduling.ReadOnly = this.DataModel.schedulingReadOnly;
        this.btnScheduling.Enabled = this.DataModel.schedulingEnabled;
        this.relationCampaignCount.ReadOnly = this.DataModel.relationCampaignCountReadOnly;
        this.relationAdGroupCount.ReadOnly = this.DataModel.relationAdGroupCountReadOnly;
        // The baseline is recorded after the controls are filled, so later edits are compared
        // against the values just shown, not against earlier ones.
        this.oldValues[this.cmbStructuredSnippetHeader] = this.FormatText(this.DataModel.FeedAttributeStructuredSnippetHeader);
        // This loop requires FeedAttributeStructuredSnippetValues to hold at least ten entries. A
        // shorter array throws here, even though SetStructuredSnippetValuesToTextBox tolerates it.
        for (int index = 0; index < 10; ++index)
        {
          List<TextBox> controlsForStructuredSnippetValues = this.GetControlsForStructuredSnippetValues();
          // The box and the value share a position. For example, index 0 pairs
          // txbStructuredSnippetValue1 with the first array entry.
          this.oldValues[controlsForStructuredSnippetValues[index]] = this.FormatText(this.DataModel.FeedAttributeStructuredSnippetValues[index]);
        }
        this.oldValues[this.cmbDevicePreference] = this.FormatText(this.DataModel.DevicePreference);
        this.oldValues[this.ucStartDate] = this.FormatText(this.DataModel.StartDate);
        this.oldValues[this.ucEndDate] = this.FormatText(this.DataModel.EndDate);
        this.oldValues[this.txtScheduling] = this.FormatText(this.DataModel.scheduling);
        // The model's error message is shown on the parent bottom panel, so it is replaced on
        // every update for this grid.
        Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;
        this.ToggleComboBoxDisplay();
        this.ToggleDateTimeDisplay();
        this.EnablePanel();
        // Both links get the raw row count, not the single-row flag, so EnableLink can tell apart
        // zero, one and many selected rows.
        this.EnableLink(this.lnkRelationCampaign, rowCount);
        this.EnableLink(this.lnkRelationAdGroup, rowCount);
        this.SetTabStop(this);
      }
      finally
      {
        // This runs on the early return and on exceptions too, so a wait cursor set before the
        // update never sticks.
        this.SetCursor(this, Cursors.Default);
      }
    }

    /// <summary>
    /// Maps each editor control to the field key used for it. The header combo, device combo, both
    /// date pickers, scheduling box and ten value boxes give fifteen entries.
    /// </summary>
    private void SetEditableControls()
    {
      this.editableControls = new Dictionary<Control, string>()
      {
        {
          this.cmbStructuredSnippetHeader,
          "structuredSnippetHeader"
        },
        {
          this.cmbDevicePreference,
          "devicePreference"
        },
        {
          this.ucStartDate,
          "startDate"
        },
        {
          this.ucEndDate,
          "endDate"
        },
        {
          this.txtScheduling,
          "scheduling"
        }
      };
      for (int index = 0; index < 10; ++index)
      {
        List<TextBox> controlsForStructuredSnippetValues = this.GetControlsForStructuredSnippetValues();
        Dictionary<Control, string> editableControls = this.editableControls;
        TextBox key = controlsForStructuredSnippetValues[index];
        // Keys are 1-based: index 0 becomes "structuredSnippetValue1" and index 9 becomes
        // "structuredSnippetValue10".
        string str = string.Format("structuredSnippetValue{0}", index + 1);
        // Dictionary.Add throws on a duplicate key. The map is built once in the constructor, so
        // calling this again would fail only if the old dictionary were kept.
        editableControls.Add(key, str);
      }
    }

    private void InitOldValues()
    {
      // Holds the same fifteen controls as editableControls. Each entry is replaced by the shown
      // text on each UpdatePanel.
      this.oldValues = new Dictionary<Control, string>()
      {
        {
          this.cmbStructuredSnippetHeader,
          string.Empty
        },
        {
          this.cmbDevicePreference,
          string.Empty
        },
        {
          this.ucStartDate,
          string.Empty
        },
        {
          this.ucEndDate,
          string.Empty
        },
        {
          this.txtScheduling,
          string.Empty
        }
      };
      for (int index = 0; index < 10; ++index)
      {
        List<TextBox> controlsForStructuredSnippetValues = this.GetControlsForStructuredSnippetValues();
        // Every editable control needs a baseline entry. UpdatePanel assigns by indexer, and these
        // start as empty strings until the first update.
        this.oldValues.Add(controlsForStructuredSnippetValues[index], string.Empty);
      }
    }

    private void InitializeComboBox()
    {
      // The device preference and header lists both come from ValueConverter. The Load handler
      // skips this in design mode.
      this.InitializeComboBox(this.cmbDevicePreference, CampaignEditor.Common.ValueConverter.GetDevicePreferenceValueList(), true);
      this.InitializeComboBox(this.cmbStructuredSnippetHeader, CampaignEditor.Common.ValueConverter.GetStructuredSnippetHeaderList(), true);
    }

    private void ToggleComboBoxDisplay()
    {
      // Each combo box is paired with the read-only text box in the same panel, which shows the
      // same text.
      this.ToggleControlDisplay(this.cmbDevicePreference, this.txbDevicePreference);
      this.ToggleControlDisplay(this.cmbStructuredSnippetHeader, this.txbStructuredSnippetHeader);
    }

    private void ToggleDateTimeDisplay()
    {
      this.ToggleControlDisplay(this.ucStartDate, this.txbStartDate);
      this.ToggleControlDisplay(this.ucEndDate, this.txbEndDate);
    }

    private void SetValueForComboBox(string value, ComboBox combobox, TextBox textbox)
    {
      // The multiple-value marker is removed first and added back only for a null value, so it can
      // be picked only while the selected rows really disagree. Otherwise a stale marker would
      // stay in the list.
      combobox.Items.Remove(CampaignEditor.Common.ValueConverter.GetIsMultipleValue());
      // For example, a null value adds the marker, while a value such as a listed header leaves
      // the marker out of the list.
      if (value == null)
        combobox.Items.Add(CampaignEditor.Common.ValueConverter.GetIsMultipleValue());
      // Assigning a string that is not among the items leaves the selection unchanged rather than
      // adding it.
      combobox.SelectedItem = this.FormatText(value);
      // The read-only twin always gets the same formatted text as the combo box selection, so both
      // stay in step.
      textbox.Text = this.FormatText(value);
    }

    /// <summary>
    /// values must not be null, because Length is read for each box. With a three-entry array,
    /// boxes 1 to 3 are filled and boxes 4 to 10 are cleared.
    /// </summary>
    private void SetStructuredSnippetValuesToTextBox(string[] values, bool readOnly = false)
    {
      List<TextBox> controlsForStructuredSnippetValues = this.GetControlsForStructuredSnippetValues();
      int index = 0;
      foreach (TextBox textBox in controlsForStructuredSnippetValues)
      {
        // The box is cleared first, so a shorter array on a later update does not leave old text
        // in the boxes past its end.
        textBox.Text = "";
        // Boxes past the end of the array stay empty. A null entry inside the array means the
        // selected rows differ, so the marker is shown instead.
        if (index < values.Length)
          textBox.Text = values[index] ?? CampaignEditor.Common.ValueConverter.GetIsMultipleValue();
        // Every value box gets the same read-only state. Each change raises ReadOnlyChanged, which
        // runs TextBoxReadOnly.
        textBox.ReadOnly = readOnly;
        ++index;
      }
    }

    private List<TextBox> GetControlsForStructuredSnippetValues()
    {
      List<TextBox> list = new List<TextBox>();
      // The bound of 11 makes the suffixes run from 1 to 10, one for each value box.
      for (int index = 1; index < 11; ++index)
      {
        TextBox textBox;
        // First() throws when no control has the name, so renaming or removing any of the ten
        // value boxes breaks every caller. The list order comes from the 1 to 10 name suffix, and
        // index positions into the DataModel value array and the editable-control keys rely on
        // that order.
        if ((textBox = this.Controls.Find("txbStructuredSnippetValue" + index, true).First<Control>() as TextBox) != null)
          list.Add(textBox);
      }
      return list;
    }

    protected override void Dispose(bool disposing)
    {
      // Components are released only on an explicit dispose. A finalizer call passes false and
      // goes straight to the base class.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout in a table whose text, sizes and positions come from the resource file.
    /// Row 0 holds the header panel. Rows 1 to 5 hold the value boxes in pairs across columns 2 and
    /// 3, so row 1 has values 1 and 2 and row 5 has 9 and 10. Rows 6 to 11 hold device preference,
    /// start date, end date, scheduling, campaign count and ad group count. Each of these panels
    /// spans two columns and pairs an editor with a borderless read-only text box. Layout is
    /// suspended until every control has been added.
    /// </summary>
    private void InitializeComponent()
    {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcStructuredSnippetBulkEdit));
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.pnlRelationCampaignCnt = new System.Windows.Forms.Panel();
			this.lnkRelationCampaign = new System.Windows.Forms.LinkLabel();
			this.relationCampaignCount = new System.Windows.Forms.TextBox();
			this.pnlEndDate = new System.Windows.Forms.Panel();
			this.txbEndDate = new System.Windows.Forms.TextBox();
			this.ucEndDate = new CampaignEditor.UserControl.UcDateInput();
			this.pnlStartDate = new System.Windows.Forms.Panel();
			this.txbStartDate = new System.Windows.Forms.TextBox();
			this.ucStartDate = new CampaignEditor.UserControl.UcDateInput();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.pnlRelationAdGroupCnt = new System.Windows.Forms.Panel();
			this.lnkRelationAdGroup = new System.Windows.Forms.LinkLabel();
			this.relationAdGroupCount = new System.Windows.Forms.TextBox();
			this.pnlScheduling = new System.Windows.Forms.Panel();
			this.btnScheduling = new System.Windows.Forms.Button();
			this.txtScheduling = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlDevicePreference = new System.Windows.Forms.Panel();
			this.txbDevicePreference = new System.Windows.Forms.TextBox();
			this.cmbDevicePreference = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.tlpAdOptionCalloutTextEditTable = new System.Windows.Forms.TableLayoutPanel();
			this.pnlStructuredSnippetHeader = new System.Windows.Forms.Panel();
			this.txbStructuredSnippetHeader = new System.Windows.Forms.TextBox();
			this.cmbStructuredSnippetHeader = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.txbStructuredSnippetValue1 = new System.Windows.Forms.TextBox();
			this.txbStructuredSnippetValue2 = new System.Windows.Forms.TextBox();
			this.txbStructuredSnippetValue3 = new System.Windows.Forms.TextBox();
			this.txbStructuredSnippetValue4 = new System.Windows.Forms.TextBox();
			this.txbStructuredSnippetValue5 = new System.Windows.Forms.TextBox();
			this.txbStructuredSnippetValue6 = new System.Windows.Forms.TextBox();
			this.txbStructuredSnippetValue7 = new System.Windows.Forms.TextBox();
			this.txbStructuredSnippetValue8 = new System.Windows.Forms.TextBox();
			this.txbStructuredSnippetValue9 = new System.Windows.Forms.TextBox();
			this.txbStructuredSnippetValue10 = new System.Windows.Forms.TextBox();
			this.pnlRelationCampaignCnt.SuspendLayout();
			this.pnlEndDate.SuspendLayout();
			this.pnlStartDate.SuspendLayout();
			this.pnlRelationAdGroupCnt.SuspendLayout();
			this.pnlScheduling.SuspendLayout();
			this.pnlDevicePreference.SuspendLayout();
			this.tlpAdOptionCalloutTextEditTable.SuspendLayout();
			this.pnlStructuredSnippetHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// pnlRelationCampaignCnt
			// 
			resources.ApplyResources(this.pnlRelationCampaignCnt, "pnlRelationCampaignCnt");
			this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlRelationCampaignCnt, 2);
			this.pnlRelationCampaignCnt.Controls.Add(this.lnkRelationCampaign);
			this.pnlRelationCampaignCnt.Controls.Add(this.relationCampaignCount);
			this.pnlRelationCampaignCnt.Name = "pnlRelationCampaignCnt";
			// 
			// lnkRelationCampaign
			// 
			resources.ApplyResources(this.lnkRelationCampaign, "lnkRelationCampaign");
			this.lnkRelationCampaign.Name = "lnkRelationCampaign";
			this.lnkRelationCampaign.TabStop = true;
			this.lnkRelationCampaign.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRelationCampaign_LinkClicked);
			// 
			// relationCampaignCount
			// 
			this.relationCampaignCount.BackColor = System.Drawing.SystemColors.Window;
			this.relationCampaignCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.relationCampaignCount, "relationCampaignCount");
			this.relationCampaignCount.Name = "relationCampaignCount";
			// 
			// pnlEndDate
			// 
			this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlEndDate, 2);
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
			// pnlStartDate
			// 
			this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlStartDate, 2);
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
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// pnlRelationAdGroupCnt
			// 
			resources.ApplyResources(this.pnlRelationAdGroupCnt, "pnlRelationAdGroupCnt");
			this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlRelationAdGroupCnt, 2);
			this.pnlRelationAdGroupCnt.Controls.Add(this.lnkRelationAdGroup);
			this.pnlRelationAdGroupCnt.Controls.Add(this.relationAdGroupCount);
			this.pnlRelationAdGroupCnt.Name = "pnlRelationAdGroupCnt";
			// 
			// lnkRelationAdGroup
			// 
			resources.ApplyResources(this.lnkRelationAdGroup, "lnkRelationAdGroup");
			this.lnkRelationAdGroup.Name = "lnkRelationAdGroup";
			this.lnkRelationAdGroup.TabStop = true;
			this.lnkRelationAdGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRelationAdGroup_LinkClicked);
			// 
			// relationAdGroupCount
			// 
			this.relationAdGroupCount.BackColor = System.Drawing.SystemColors.Window;
			this.relationAdGroupCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.relationAdGroupCount, "relationAdGroupCount");
			this.relationAdGroupCount.Name = "relationAdGroupCount";
			// 
			// pnlScheduling
			// 
			resources.ApplyResources(this.pnlScheduling, "pnlScheduling");
			this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlScheduling, 2);
			this.pnlScheduling.Controls.Add(this.btnScheduling);
			this.pnlScheduling.Controls.Add(this.txtScheduling);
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
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// pnlDevicePreference
			// 
			this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlDevicePreference, 2);
			this.pnlDevicePreference.Controls.Add(this.txbDevicePreference);
			this.pnlDevicePreference.Controls.Add(this.cmbDevicePreference);
			resources.ApplyResources(this.pnlDevicePreference, "pnlDevicePreference");
			this.pnlDevicePreference.Name = "pnlDevicePreference";
			// 
			// txbDevicePreference
			// 
			this.txbDevicePreference.BackColor = System.Drawing.SystemColors.Window;
			this.txbDevicePreference.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txbDevicePreference, "txbDevicePreference");
			this.txbDevicePreference.Name = "txbDevicePreference";
			this.txbDevicePreference.ReadOnly = true;
			this.txbDevicePreference.TabStop = false;
			// 
			// cmbDevicePreference
			// 
			resources.ApplyResources(this.cmbDevicePreference, "cmbDevicePreference");
			this.cmbDevicePreference.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cmbDevicePreference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDevicePreference.Name = "cmbDevicePreference";
			this.cmbDevicePreference.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// tlpAdOptionCalloutTextEditTable
			// 
			resources.ApplyResources(this.tlpAdOptionCalloutTextEditTable, "tlpAdOptionCalloutTextEditTable");
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlStructuredSnippetHeader, 2, 0);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label18, 1, 8);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label14, 1, 7);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label10, 1, 11);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlDevicePreference, 2, 6);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label2, 0, 6);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlScheduling, 2, 9);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlRelationAdGroupCnt, 2, 11);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label8, 0, 11);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label6, 0, 10);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlStartDate, 2, 7);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlEndDate, 2, 8);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label3, 0, 7);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label4, 0, 8);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label5, 0, 9);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label7, 1, 10);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label16, 1, 9);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label15, 1, 6);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label1, 0, 0);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label9, 0, 1);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label11, 1, 0);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label12, 1, 1);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue1, 2, 1);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue2, 3, 1);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue3, 2, 2);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue4, 3, 2);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue5, 2, 3);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue6, 3, 3);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue7, 2, 4);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue8, 3, 4);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue9, 2, 5);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue10, 3, 5);
			this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlRelationCampaignCnt, 2, 10);
			this.tlpAdOptionCalloutTextEditTable.Name = "tlpAdOptionCalloutTextEditTable";
			// 
			// pnlStructuredSnippetHeader
			// 
			this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlStructuredSnippetHeader, 2);
			this.pnlStructuredSnippetHeader.Controls.Add(this.txbStructuredSnippetHeader);
			this.pnlStructuredSnippetHeader.Controls.Add(this.cmbStructuredSnippetHeader);
			resources.ApplyResources(this.pnlStructuredSnippetHeader, "pnlStructuredSnippetHeader");
			this.pnlStructuredSnippetHeader.Name = "pnlStructuredSnippetHeader";
			// 
			// txbStructuredSnippetHeader
			// 
			this.txbStructuredSnippetHeader.BackColor = System.Drawing.SystemColors.Window;
			this.txbStructuredSnippetHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txbStructuredSnippetHeader, "txbStructuredSnippetHeader");
			this.txbStructuredSnippetHeader.Name = "txbStructuredSnippetHeader";
			this.txbStructuredSnippetHeader.ReadOnly = true;
			this.txbStructuredSnippetHeader.TabStop = false;
			// 
			// cmbStructuredSnippetHeader
			// 
			resources.ApplyResources(this.cmbStructuredSnippetHeader, "cmbStructuredSnippetHeader");
			this.cmbStructuredSnippetHeader.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cmbStructuredSnippetHeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStructuredSnippetHeader.Name = "cmbStructuredSnippetHeader";
			this.cmbStructuredSnippetHeader.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// txbStructuredSnippetValue1
			// 
			resources.ApplyResources(this.txbStructuredSnippetValue1, "txbStructuredSnippetValue1");
			this.txbStructuredSnippetValue1.Name = "txbStructuredSnippetValue1";
			// 
			// txbStructuredSnippetValue2
			// 
			resources.ApplyResources(this.txbStructuredSnippetValue2, "txbStructuredSnippetValue2");
			this.txbStructuredSnippetValue2.Name = "txbStructuredSnippetValue2";
			// 
			// txbStructuredSnippetValue3
			// 
			resources.ApplyResources(this.txbStructuredSnippetValue3, "txbStructuredSnippetValue3");
			this.txbStructuredSnippetValue3.Name = "txbStructuredSnippetValue3";
			// 
			// txbStructuredSnippetValue4
			// 
			resources.ApplyResources(this.txbStructuredSnippetValue4, "txbStructuredSnippetValue4");
			this.txbStructuredSnippetValue4.Name = "txbStructuredSnippetValue4";
			// 
			// txbStructuredSnippetValue5
			// 
			resources.ApplyResources(this.txbStructuredSnippetValue5, "txbStructuredSnippetValue5");
			this.txbStructuredSnippetValue5.Name = "txbStructuredSnippetValue5";
			// 
			// txbStructuredSnippetValue6
			// 
			resources.ApplyResources(this.txbStructuredSnippetValue6, "txbStructuredSnippetValue6");
			this.txbStructuredSnippetValue6.Name = "txbStructuredSnippetValue6";
			// 
			// txbStructuredSnippetValue7
			// 
			resources.ApplyResources(this.txbStructuredSnippetValue7, "txbStructuredSnippetValue7");
			this.txbStructuredSnippetValue7.Name = "txbStructuredSnippetValue7";
			// 
			// txbStructuredSnippetValue8
			// 
			resources.ApplyResources(this.txbStructuredSnippetValue8, "txbStructuredSnippetValue8");
			this.txbStructuredSnippetValue8.Name = "txbStructuredSnippetValue8";
			// 
			// txbStructuredSnippetValue9
			// 
			resources.ApplyResources(this.txbStructuredSnippetValue9, "txbStructuredSnippetValue9");
			this.txbStructuredSnippetValue9.Name = "txbStructuredSnippetValue9";
			// 
			// txbStructuredSnippetValue10
			// 
			resources.ApplyResources(this.txbStructuredSnippetValue10, "txbStructuredSnippetValue10");
			this.txbStructuredSnippetValue10.Name = "txbStructuredSnippetValue10";
			// 
			// UcStructuredSnippetBulkEdit
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.tlpAdOptionCalloutTextEditTable);
			this.Name = "UcStructuredSnippetBulkEdit";
			this.Load += new System.EventHandler(this.UcStructuredSnippetBulkEdit_Load);
			this.pnlRelationCampaignCnt.ResumeLayout(false);
			this.pnlRelationCampaignCnt.PerformLayout();
			this.pnlEndDate.ResumeLayout(false);
			this.pnlEndDate.PerformLayout();
			this.pnlStartDate.ResumeLayout(false);
			this.pnlStartDate.PerformLayout();
			this.pnlRelationAdGroupCnt.ResumeLayout(false);
			this.pnlRelationAdGroupCnt.PerformLayout();
			this.pnlScheduling.ResumeLayout(false);
			this.pnlScheduling.PerformLayout();
			this.pnlDevicePreference.ResumeLayout(false);
			this.pnlDevicePreference.PerformLayout();
			this.tlpAdOptionCalloutTextEditTable.ResumeLayout(false);
			this.tlpAdOptionCalloutTextEditTable.PerformLayout();
			this.pnlStructuredSnippetHeader.ResumeLayout(false);
			this.pnlStructuredSnippetHeader.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
