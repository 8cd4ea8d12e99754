/*
 * Bulk-edit panel for page feeds with two text boxes. The constructor maps each box to a property
 * name, seeds its saved previous value, hooks its Validated event, and builds a data model plus a
 * logic object over that same model. UpdatePanel copies the model's values, read-only flags and
 * error message into the panel, then enables it.
 */
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcPageFeedBulkEdit : UcBulkEdit
    {
        public UcPageFeedBulkEdit() : base()
        {
            InitializeComponent();

            // An empty task is started here so that the task field already holds a task before the
            // first update runs.
            task = Task.Factory.StartNew(() => { });
            cts = new CancellationTokenSource();

            // 編集可能なコントロールとプロパティ名の対応表
            editableControls = new Dictionary<Control, string>
            {
                { txtFeedName, "pageFeedName"},
                { txtRepresentativeUrl, "representativeUrl" }
            };

            // Keys must match those of editableControls; each starts as an empty string until
            // UpdatePanel fills it.
            oldValues = new Dictionary<Control, string>
            {
                { txtFeedName, string.Empty },
                { txtRepresentativeUrl, string.Empty }
            };

            foreach (Control c in editableControls.Keys)
            {
                c.Validated += Control_Validated;
            }
            DataModel = new PageFeedBulkEditDataModel();
            // The logic object gets the same model instance, so values it sets are what
            // UpdatePanel reads.
            DataLogic = new DataLogic.PageFeedBulkEditDataLogic(DataModel);
        }

        protected override void UpdatePanel(int rowCount, CancellationToken ct)
        {
            try
            {
                // On this early return the finally block still resets the cursor.
                if (!(Editor.MainForm.ActiveGrid is UcPageFeedTab_GridView))
                {
                    return;
                }

                // テキストボックスの表示を更新
                txtFeedName.Text = FormatText(DataModel.FeedName);
                txtRepresentativeUrl.Text = FormatText(DataModel.RepresentativeUrl);

                // 読み取り専用状態の変更 
                txtFeedName.ReadOnly = DataModel.FeedNameReadOnly;
                txtRepresentativeUrl.ReadOnly = DataModel.RepresentativeUrltReadOnly;

                // 古い値を退避しておく
                oldValues[txtFeedName] = FormatText(DataModel.FeedName);
                // Saved in the same formatted form as the displayed text, so the saved value and
                // the box hold the same string until the user edits.
                oldValues[txtRepresentativeUrl] = FormatText(DataModel.RepresentativeUrl);

                Editor.ParentBrowseBottomPanel.ErrorMessage = DataModel.ErrorMessage;
                EnablePanel();
                SetTabStop(this);
            }
            finally
            {
                SetCursor(this, Cursors.Default);
            }
        }
    }
}
