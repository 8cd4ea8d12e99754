/*
 * Shows disapproval reasons in a grid with two read-only columns whose long text wraps and is
 * trimmed with an ellipsis. InitializeGridSettings sets core and registers the grid, and
 * SetReasonInfo binds a DataTable directly to the grid; both then run GridViewSetting, which
 * reapplies styles and fits row heights to the wrapped text. Sorting refits row heights too.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;
using System.Drawing;
using System.Windows.Forms;

namespace CampaignEditor.UserControl
{
    public partial class UcReasonForExaminationDenialTab_GridView : UcBasicGrid
    {
        #region メンバー宣言・初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcReasonForExaminationDenialTab_GridView()
        {
            this.InitializeComponent();

            this.editableColumnNames = new string[] { };
            this.editableColumnNamesWithinNewRow = new string[] { };
            this.gridName = "ReasonForExaminationDenialView";

            // The handler is attached to AfterSort, so row heights are refit once rows are in
            // their new order.
            this.gridReasonForExaminationDenial.AfterSort += gridReasonForExaminationDenial_BeforeSort;
        }

        /// <summary>
        /// ソート後のイベント
        /// 行の高さを自動調整
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント内容</param>
        private void gridReasonForExaminationDenial_BeforeSort(object sender, SortColEventArgs e)
        {
            gridReasonForExaminationDenial.AutoSizeRows();
        }

        #endregion

        /// <summary>
        /// グリッドの初期化処理
        /// </summary>
        internal override void GridViewSetting()
        {
            FlexGrid.Cols[0].AllowResizing = false;
            gridReasonForExaminationDenial.AutoGenerateColumns = false;

            core.SetGridDisplayStylesAndName(FlexGrid, gridName);
            // AutoResize is turned off after styles load, leaving row heights to the AutoSizeRows
            // call at the end.
            this.gridReasonForExaminationDenial.AutoResize = false;
            this.gridReasonForExaminationDenial.Cols["disapprovalReasonCode"].Style.Trimming = StringTrimming.EllipsisCharacter;
            this.gridReasonForExaminationDenial.Cols["discription"].Style.Trimming = StringTrimming.EllipsisCharacter;
            this.gridReasonForExaminationDenial.Cols["disapprovalReasonCode"].AllowEditing = false;
            this.gridReasonForExaminationDenial.Cols["discription"].AllowEditing = false;
            // Scroll resets to the top-left, so new data from SetReasonInfo opens at its first
            // row.
            this.gridReasonForExaminationDenial.ScrollPosition = new Point(0, 0);
            // Word wrap must be on before AutoSizeRows, so heights grow to fit wrapped
            // descriptions.
            this.gridReasonForExaminationDenial.Styles.Normal.WordWrap = true;
                        
            //AutoSizeRowsメソッドで行間を調整
            this.gridReasonForExaminationDenial.AutoSizeRows();
        }

        #region 外部メソッド

        // -----------------------------------------------------------
        /// <summary>
        /// 初期化処理
        /// CoreLogicをセットし、グリッドの表示設定を行います。
        /// </summary>
        /// <param name="core">中核ロジック</param>
        // -----------------------------------------------------------
        internal void InitializeGridSettings(CoreLogic core)
        {
            this.core = core;

            RegistFlexGrid(gridReasonForExaminationDenial);
            GridViewSetting();
        }

        // -----------------------------------------------------------
        /// <summary>
        /// データセットをグリッド表示します。
        /// </summary>
        /// <param name="dt"></param>
        // -----------------------------------------------------------
        internal void SetReasonInfo(GridDataSet.DisapprovalReasonsDataTable dt)
        {
            // The DataTable replaces the designer's binding source as the grid's data, and
            // GridViewSetting runs again so styles, trimming and row heights apply to the new
            // rows.
            gridReasonForExaminationDenial.DataSource = dt;
            GridViewSetting();
        }
        #endregion
    }
}
