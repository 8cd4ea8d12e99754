/*
 * Shows geo locations from a DataTable as a two-level tree in a C1FlexGrid. DataBind keeps the
 * table and loads its rows in sortOrder. SearchTree reloads from that same stored table, keeping
 * only rows whose fullName contains the key and showing them flat. Both paths write the rows
 * through SelectGeoLocationGridSetting, which then reapplies the tree layout. DataBind must run
 * before SearchTree, because SearchTree reads pdt.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.UserControl.Basic;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 選擇Geo Tab的控制項
    /// </summary>
    public class UcAddSelectGeoTab_GridView : UcBasicGrid
    {
        #region 設定使用者控制項所需資料

        /// <summary>
        /// Geo地區資料
        /// </summary>
        internal DataTable pdt;

        #endregion 設定使用者控制項所需資料

        #region 宣告Component

        /// <summary>
        /// Designer container that owns the binding source and is released in Dispose.
        /// </summary>
        private IContainer components; //宣告Component
        /// <summary>
        /// Grid used as the tree. Column 0 holds the visible name and column 1 the status marker.
        /// Columns 2 to 8 are hidden and hold code, parent, name, fullName, sortOrder, status and
        /// the row's grid position.
        /// </summary>
        internal C1FlexGrid trvSelectGeoLocation;
        private BindingSource AddSelectGeoTabViewDataTableBindingSource;

        #endregion 宣告Component

        #region 基礎方法

        /// <summary>
        /// 基礎方法
        /// </summary>
        public UcAddSelectGeoTab_GridView()
        {
            InitializeComponent();
        }

        #endregion 基礎方法

        #region 初始化元件設定(InitializeGridSettings)

        /// <summary>
        /// 設定CoreLogic
        /// </summary>
        internal void InitializeGridSettings(Mediator.CoreLogic core)
        {
            this.core = core;
        }

        internal void DataBind(DataTable dt)
        {
            // Kept so SearchTree can filter again later. Until this runs pdt is null, and
            // SearchTree's pdt.Select would throw a NullReferenceException.
            this.pdt = dt;
            // In the query's sortOrder, parents before their children (Select() alone gives the key (code) order: 日本 (JP) after its prefectures)
            var aapDataRow = pdt.Select("", "sortOrder");
            // Passing false keeps the hierarchy: only rows with a blank parent become roots.
            this.SelectGeoLocationGridSetting(aapDataRow, false);
            GridViewSetting();
        }

        /// <summary>
        /// Rebuilds the grid rows from arDataRow. Rows.Count is kept one ahead of index so the next
        /// cell write has a row, and the spare row is removed after the loop. With 3 rows the count
        /// ends at 4 and is trimmed to 3. With an empty array it goes from 1 to 0.
        /// </summary>
        private void SelectGeoLocationGridSetting(DataRow[] arDataRow, bool SearchFlg)
        {
            // init row count
            this.trvSelectGeoLocation.Rows.Count = 1;
            int index = 0;
            foreach (DataRow aoDataRow in arDataRow)
            {
                // insert row data
                this.trvSelectGeoLocation[index, 0] = aoDataRow["fullName"].ToString();
                // Only the exact string "0" clears the marker. Any other status, including an
                // empty one, shows the icon and "!".
                if (aoDataRow["status"].ToString().Equals("0"))
                {
                    this.trvSelectGeoLocation.SetCellImage(index, 1, null);
                    this.trvSelectGeoLocation[index, 1] = null;
                }
                else
                {
                    // The relative path is resolved against the process's current working
                    // directory, and the image is loaded again for every flagged row.
                    this.trvSelectGeoLocation.SetCellImage(index, 1, System.Drawing.Image.FromFile("Resources/senderror_icon.png"));
                    this.trvSelectGeoLocation[index, 1] = "!";
                }
                this.trvSelectGeoLocation[index, 2] = aoDataRow["code"].ToString();
                this.trvSelectGeoLocation[index, 3] = aoDataRow["parent"].ToString();
                this.trvSelectGeoLocation[index, 4] = aoDataRow["name"].ToString();
                this.trvSelectGeoLocation[index, 5] = aoDataRow["fullName"].ToString();
                this.trvSelectGeoLocation[index, 6] = aoDataRow["sortOrder"].ToString();
                this.trvSelectGeoLocation[index, 7] = aoDataRow["status"].ToString();
                // Records the position within this load, not the row's position in pdt, so after a
                // search it numbers only the matches.
                this.trvSelectGeoLocation[index, 8] = index;
                // In search mode every match becomes a root, so children appear flat beside their
                // parents. Otherwise a row with a parent becomes level 1 and nests under the
                // nearest level-0 row above it, which is why the sortOrder ordering matters.
                if (string.IsNullOrWhiteSpace(aoDataRow["parent"].ToString()) || SearchFlg)
                {
                    this.trvSelectGeoLocation.Rows[index].IsNode = true;
                    this.trvSelectGeoLocation.Rows[index].Node.Level = 0;
                }
                else
                {
                    this.trvSelectGeoLocation.Rows[index].IsNode = true;
                    this.trvSelectGeoLocation.Rows[index].Node.Level = 1;
                }
                index++;
                this.trvSelectGeoLocation.Rows.Count = index + 1; // 有TreeNode
            }
            // Removes the spare row left by the last loop pass.
            this.trvSelectGeoLocation.Rows.Count = this.trvSelectGeoLocation.Rows.Count - 1;
            initTreeView();
        }

        /// <summary>
        /// Overrides the designer layout. It sets no fixed header row so row 0 holds data, and
        /// moves the tree from column 1 to column 0. It keeps exactly the nine columns that the
        /// loader writes to.
        /// </summary>
        private void initTreeView()
        {
            // init treeView
            this.trvSelectGeoLocation.Rows.Fixed = 0;
            this.trvSelectGeoLocation.Cols.Fixed = 0;
            this.trvSelectGeoLocation.Cols.Count = 9;
            this.trvSelectGeoLocation.Tree.Column = 0;
            this.trvSelectGeoLocation.Cols[0].Width = 200;
            this.trvSelectGeoLocation.Cols[1].Width = 15;
            this.trvSelectGeoLocation.Cols[2].Width = 3;
            this.trvSelectGeoLocation.Cols[3].Width = 50;
            this.trvSelectGeoLocation.Rows.DefaultSize = 20;
            this.trvSelectGeoLocation.Cols[1].Style.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.trvSelectGeoLocation.Styles.Normal.Border.Style = BorderStyleEnum.None;
            this.trvSelectGeoLocation.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
            this.trvSelectGeoLocation.FocusRect = FocusRectEnum.None;
            this.trvSelectGeoLocation.Cols[0].AllowEditing = false;
            this.trvSelectGeoLocation.Cols[1].AllowEditing = false;
            this.trvSelectGeoLocation.Cols[2].AllowEditing = false;
            this.trvSelectGeoLocation.Cols[3].AllowEditing = false;
            this.trvSelectGeoLocation.Cols[4].AllowEditing = false;
            this.trvSelectGeoLocation.Cols[5].AllowEditing = false;
            this.trvSelectGeoLocation.Cols[6].AllowEditing = false;
            this.trvSelectGeoLocation.Cols[7].AllowEditing = false;
            this.trvSelectGeoLocation.Cols[8].AllowEditing = false;
            this.trvSelectGeoLocation.Cols[1].ImageAlign = ImageAlignEnum.RightCenter;
            this.trvSelectGeoLocation.Cols[1].ImageAndText = false;
            this.trvSelectGeoLocation.Cols[2].Visible = false;
            this.trvSelectGeoLocation.Cols[3].Visible = false;
            this.trvSelectGeoLocation.Cols[4].Visible = false;
            this.trvSelectGeoLocation.Cols[5].Visible = false;
            this.trvSelectGeoLocation.Cols[6].Visible = false;
            this.trvSelectGeoLocation.Cols[7].Visible = false;
            this.trvSelectGeoLocation.Cols[8].Visible = false;
            this.trvSelectGeoLocation.ExtendLastCol = true;
            // Expands to level 1 and then collapses back to level 0, so a load ends with only the
            // roots showing.
            this.trvSelectGeoLocation.Tree.Show(1);
            this.trvSelectGeoLocation.Tree.Show(0);
        }

        internal void SearchTree(string searchKey)
        {
            this.initTreeView();
            // An empty key takes every row without a sort argument, so rows come back in key order
            // rather than sortOrder. Any other key becomes a LIKE substring match on the escaped
            // text.
            var aapDataRow = searchKey == "" ? pdt.Select() : pdt.Select("fullName like '%" + EscapeLikeValue(searchKey) + "%'");
            // Any non-empty key, even one of spaces only, switches to the flat display.
            var searchFlg = searchKey == "" ? false : true;
            this.SelectGeoLocationGridSetting(aapDataRow, searchFlg);
            GridViewSetting();
        }

        /// <summary>
        /// 跳脫篩選運算式中的特殊字元
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Null is returned unchanged rather than turned into an empty string.
            if (value == null)
            {
                return value;
            }
            var sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        #region 宣告Component

        /// <summary>
        /// 釋放使用中的資源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called through Dispose rather
            // than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 宣告Component

        #region 組件設計工具產生的程式碼

        /// <summary>
        /// 設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UcAddSelectGeoTab_GridView));
            AddSelectGeoTabViewDataTableBindingSource = new BindingSource(components);
            trvSelectGeoLocation = new C1FlexGrid();
            ((ISupportInitialize)(AddSelectGeoTabViewDataTableBindingSource)).BeginInit();
            ((ISupportInitialize)(trvSelectGeoLocation)).BeginInit();
            SuspendLayout();
            // 
            // AddSelectGeoTabViewDataTableBindingSource
            // 
            AddSelectGeoTabViewDataTableBindingSource.DataSource = typeof(DBAccess.GridDataSet.AddSelectGeoViewEntitiesDataTable);
            // 
            // trvSelectGeoLocation
            // 
            resources.ApplyResources(trvSelectGeoLocation, "trvSelectGeoLocation");
            trvSelectGeoLocation.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            trvSelectGeoLocation.Name = "trvSelectGeoLocation";
            trvSelectGeoLocation.Rows.Count = 1;
            trvSelectGeoLocation.Rows.DefaultSize = 24;
            trvSelectGeoLocation.SelectionMode = SelectionModeEnum.ListBox;
            trvSelectGeoLocation.StyleInfo = resources.GetString("trvSelectGeoLocation.StyleInfo");
            trvSelectGeoLocation.Tree.Column = 1;
            trvSelectGeoLocation.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines | TreeStyleFlags.Complete;
            trvSelectGeoLocation.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // UcAddSelectGeoTab_GridView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(trvSelectGeoLocation);
            this.Name = "UcAddSelectGeoTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.trvSelectGeoLocation, 0);
            ((ISupportInitialize)(AddSelectGeoTabViewDataTableBindingSource)).EndInit();
            ((ISupportInitialize)(trvSelectGeoLocation)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion 組件設計工具產生的程式碼

        #endregion 初始化元件設定(InitializeGridSettings)
    }
}
