/*
 * Dialog logic for fetching related keyword suggestions for one account and choosing which of them
 * to add as biddable or negative keywords. An extraction sends the typed keywords, optional bid,
 * match type, related flag and URL to RelatedKeywordsInternalProcess, stores the result in
 * rkCom.ExtractList and copies it into dtExtractList for the left grid. Ticking the biddable or
 * negative check columns there, one row at a time, for a selected range or for all rows, goes
 * through setRowCheck, which keeps rkCom.SelectedList, dtSelectedList and the right grid in step.
 * Input checks run on every text or option change and control whether extraction is allowed, and
 * DoReflesh recomputes counters and button states after each change. OK hands the chosen keywords,
 * the tree selection and the generated default parent names to DataImport, and each grid can be
 * saved to a text file.
 */
using System;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ResultCode = CampaignEditor.LanlaDor.ResultCode;
using DBTools = CampaignEditor.DBAccess.Common.Tools;
using CampaignEditor.UserControl;
using System.Text;
using UpperTreeNode = CampaignEditor.SSForm.Create.MultipleLowerEntity.UpperTreeNode;

using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Create
{
    using Mediator = CampaignEditor.Mediator.CoreLogic;
    public partial class frmRelatedKeywords : BaseForm
    {
        #region メンバ変数

        /// <summary>
        /// Holds the two lists the rest of the form works from: ExtractList (the last extraction
        /// result) and SelectedList (keywords the user has chosen). The DataTables and grids are
        /// display copies of these lists, so every change must go through both.
        /// </summary>
        private RelatedKeywordsCommon rkCom;

        /// <summary>
        /// Supplies the message box caption and message helpers used for error reporting and for
        /// the import call.
        /// </summary>
        private Mediator Core;

        private long _accountID;
        /// <summary>
        /// The URL box starts with this text, and SearchUrl treats text equal to it as no URL at
        /// all.
        /// </summary>
        private const string UrlDefault = "http://";

        /// <summary>
        /// File dialog filter and title, read from the code master in the constructor and shared by
        /// both export handlers.
        /// </summary>
        private readonly string SelectFileFilter;
        private readonly string SelectFileTitle;

        /// <summary>入札単価上限</summary>
        private const int _bidsUpper = 50000;
        /// <summary>入札単価下限</summary>
        private const int _bidsLower = 1;
        /// <summary>入力キーワード最大文字列数</summary>
        private const int _bidsUpperLength = 80;
        /// <summary>入力キーワード可能個数</summary>
        private const int _canEnterKeywordsNumRelated = 50;
        /// <summary>
        /// Limit on non-blank keyword lines when the related option is off; the 50-line limit above
        /// applies when it is on.
        /// </summary>
        private const int _canEnterKeywordsNum = 100;

        private string SearchUrl => txbUrl.Text == UrlDefault ? string.Empty : txbUrl.Text;

        /// <summary>
        /// Read on every validation pass, so toggling chkRelated changes the allowed line count
        /// immediately.
        /// </summary>
        private int CanEnterKeywordsNum => chkRelated.Checked ? _canEnterKeywordsNumRelated : _canEnterKeywordsNum;

        #region 表示文言

        /// <summary>
        /// These readonly display strings are all assigned again in the constructor from the code
        /// master; the initial values only satisfy the field declarations.
        /// </summary>
        private readonly string MatchTypeName_Broad = "";
        private readonly string CountDispNega = "";
        private readonly string CountDispBidd = "";
        private readonly string DispNegative = "";
        private readonly string DispBiddable = "";
        private readonly string ButtonDelete = "";
        private readonly string DuplicateErrorMsg = "";

        #region 親コンポーネント名

        /// <summary>
        /// Default names for a new campaign, ad group and shared list, filled once by
        /// SetParentComponentName and passed to both the download and the import.
        /// </summary>
        private readonly Dictionary<ComponentType, string> _parentComponentNameList = new Dictionary<ComponentType, string>();
        #endregion
        #endregion

        /// <summary>
        /// Both tables use "keyword" as their primary key, which lets rows be found by keyword with
        /// Rows.Find and Rows.Contains.
        /// </summary>
        private DataTable dtExtractList = new DataTable();
        private DataTable dtSelectedList = new DataTable();

        /// <summary>
        /// Button lookups tied to rows of gridSelectedList; they are emptied together with the
        /// grid's hosted controls whenever its rows are rebuilt or sorted, because row positions
        /// change.
        /// </summary>
        Dictionary<int, Button> cellButtons = new Dictionary<int, Button>();
        System.Collections.ArrayList _alButton = new System.Collections.ArrayList();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Sets up fields and display strings only; binding and grid layout wait for the Load
        /// event, and the tree context waits for Shown.
        /// </summary>
        internal frmRelatedKeywords(long accountID, string accountName, Mediator core)
        {
            InitializeComponent();

            Icon = Properties.Resources.frmIcon;

            _accountID = accountID;
            rkCom = new RelatedKeywordsCommon(_accountID);
            Core = core;

            // Appends "[id:name]" to the designer title so the dialog shows which account it works
            // on.
            Text += $" [{_accountID.ToString()}:{accountName}]";
            MatchTypeName_Broad = CodeMasterDisplayValue.core.GetDisplayValue("Constant", "BroadMatch");

            SelectFileFilter = CodeMasterDisplayValue.core.GetDisplayValue("Constant", "SelectFileFilter");
            SelectFileTitle = CodeMasterDisplayValue.core.GetDisplayValue("Constant", "SelectFileTitle");
            CountDispNega = CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "CountNegative");
            CountDispBidd = CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "CountBiddable");
            DispNegative = CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "negative");
            DispBiddable = CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "biddable");
            ButtonDelete = CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "ButtonDelete");
            DuplicateErrorMsg = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0248");

            // Assigning the URL text raises txbUrl_TextChanged, which runs input validation once
            // during construction.
            txbUrl.Text = UrlDefault;

            // Called exactly once per form; a second call would hit Dictionary.Add with keys
            // already present and throw.
            SetParentComponentName();

            gridSelectKeyWord.DrawMode = DrawModeEnum.OwnerDraw;
            gridSelectedList.DrawMode = DrawModeEnum.OwnerDraw;

            // Tree check changes only re-evaluate button states, since OK depends on the number of
            // checked tree nodes.
            ucSelect.treeChecked += ucSelect_treeChecked;
        }

        /// <summary>Set the parent component name</summary>
        private void SetParentComponentName()
        {
            // One timestamp is shared by all three names, so a campaign, ad group and shared list
            // created from the same dialog carry the same suffix, in the form
            // DefaultName_yyyyMMddHHmmss.
            var date = DateTime.Now.ToString("yyyyMMddHHmmss");
            var campaignName = string.Join("_", CampaignEditor.Common.RelatedKeywordsConst.Const.NAME.DefaultCampaignName, date);
            var adgroupName = string.Join("_", CampaignEditor.Common.RelatedKeywordsConst.Const.NAME.DefaultAdGroupName, date);
            var sharedListName = string.Join("_", CampaignEditor.Common.RelatedKeywordsConst.Const.NAME.DefaultSharedListName, date);
            _parentComponentNameList.Add(ComponentType.Campaign, campaignName);
            _parentComponentNameList.Add(ComponentType.AdGroup, adgroupName);
            _parentComponentNameList.Add(ComponentType.ACCOUNT_SHARED, sharedListName);
        }
        /// <summary>
        /// The order matters: columns must exist before binding, and GridViewSetting addresses grid
        /// columns by name, which exist only after resetExtractList and the DataSource assignment
        /// have bound the tables.
        /// </summary>
        private void frmRelatedKeywords_Load(object sender, EventArgs e)
        {
            lblErrorMsg.Text = string.Empty;
            lblErrorMsg.Visible = false;

            // Checking chkRelated raises its CheckedChanged handler, so validation runs with the
            // 50-line limit from the start.
            optMatchBroad.Checked = true;
            chkRelated.Checked = true;

            ucSelect.campLvMode = false;
            // With case-sensitive tables, "Shoes" and "shoes" are different primary keys and both
            // get rows.
            dtExtractList.CaseSensitive = true;
            dtSelectedList.CaseSensitive = true;
            SetList1Col(dtExtractList);
            SetList2Col(dtSelectedList);

            resetExtractList();
            gridSelectedList.DataSource = dtSelectedList;

            GridViewSetting();
            DoReflesh();

            // Sets the initial state of the extract button from the URL box and the keyword box.
            CheckEmpty();
        }
        private void frmRelatedKeywords_Shown(object sender, EventArgs e)
        {
            // The tree is given chkNewCampaign only after the form is shown; the check that
            // follows then switches the tree into new-campaign mode.
            ucSelect.InitializeContext(chkNewCampaign);

            chkNewCampaign.Checked = true;
            // Repeats what chkNewCampaign_CheckedChanged does, so the tree state is applied even
            // if the assignment above raised no change event.
            ucSelect.SetAllChildCheck(!chkNewCampaign.Checked);
        }
        /// <summary>Set list 1 col.</summary>
        /// <param name="result">list</param>
        private void SetList1Col(DataTable result)
        {
            // The order of these calls fixes the grid column positions: with the row-number column
            // at 0, biddable is column 1, negative column 2 and keyword column 3, which
            // setRowCheck, CheckAllExtractList and the draw handler rely on.
            setDataColumn(result, "biddable", DispBiddable);
            setDataColumn(result, "negative", DispNegative);
            setDataColumn(result, "keyword", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "keyword"));
            setDataColumn(result, "minCpc", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minCpc"));
            setDataColumn(result, "maxCpc", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxCpc"));
            setDataColumn(result, "minRank", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minRank"));
            setDataColumn(result, "maxRank", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxRank"));
            setDataColumn(result, "minCtr", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minCtr"));
            setDataColumn(result, "maxCtr", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxCtr"));
            setDataColumn(result, "minImps", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minImps"));
            setDataColumn(result, "maxImps", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxImps"));
            setDataColumn(result, "minCls", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minCls"));
            setDataColumn(result, "maxCls", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxCls"));
            setDataColumn(result, "minCost", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minCost"));
            setDataColumn(result, "maxCost", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxCost"));
            setDataColumn(result, "error", "");
        }

        /// <summary>Set list 2 col.</summary>
        /// <param name="result">list</param>
        private void SetList2Col(DataTable result)
        {
            // delete comes first so it is grid column 1, the column that the mouse handlers treat
            // as the clickable delete link.
            setDataColumn(result, "delete", ButtonDelete);
            setDataColumn(result, "useType", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "useType"));
            setDataColumn(result, "keyword", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "keyword"));
            setDataColumn(result, "matchType", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "matchType"));
            setDataColumn(result, "minCpc", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minCpc"));
            setDataColumn(result, "maxCpc", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxCpc"));
            setDataColumn(result, "minRank", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minRank"));
            setDataColumn(result, "maxRank", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxRank"));
            setDataColumn(result, "minCtr", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minCtr"));
            setDataColumn(result, "maxCtr", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxCtr"));
            setDataColumn(result, "minImps", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minImps"));
            setDataColumn(result, "maxImps", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxImps"));
            setDataColumn(result, "minCls", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minCls"));
            setDataColumn(result, "maxCls", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxCls"));
            setDataColumn(result, "minCost", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "minCost"));
            setDataColumn(result, "maxCost", CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywords", "maxCost"));
        }

        /// <summary>Set data column.</summary>
        /// <param name="result">list</param>
        /// <param name="colName">col name</param>
        /// <param name="caption">caption</param>
        private static void setDataColumn(DataTable result, string colName, string caption = "")
        {
            // Columns with names not listed in the switch (keyword, delete, useType, matchType)
            // keep DataColumn's default string type.
            var col = new DataColumn();
            col.ColumnName = colName;
            col.Caption = caption;
            switch (colName)
            {
                case "negative":
                case "biddable":
                    col.DataType = typeof(bool);
                    break;
                case "minCpc":
                case "maxCpc":
                case "minImps":
                case "maxImps":
                case "minCls":
                case "maxCls":
                case "minCost":
                case "maxCost":
                // error is stored as a decimal 1 or 0; the draw handler compares its text with
                // "1".
                case "error":
                    col.DataType = typeof(decimal);
                    break;
                case "minRank":
                case "maxRank":
                case "minCtr":
                case "maxCtr":
                    col.DataType = typeof(double);
                    break;
            }
            result.Columns.Add(col);

            // Making keyword the key means a duplicate keyword in Rows.Add would throw, which is
            // why callers check Contains or Find first.
            if (colName == "keyword")
            {
                result.PrimaryKey = new[] { col };
            }
        }

        /// <summary>Grid view setting</summary>
        private void GridViewSetting()
        {
            #region キーワード一覧

            // Runs after binding, so every Cols["name"] lookup below depends on the DataTable
            // column names set by SetList1Col and SetList2Col.
            gridSelectKeyWord.AutoGenerateColumns = false;
            gridSelectedList.AutoGenerateColumns = false;

            gridSelectKeyWord.Rows[0].Height = 40;
            gridSelectKeyWord.Rows[0].TextAlign = TextAlignEnum.CenterCenter;
            // Only the two check columns stay editable in the extraction grid, so a click there
            // raises CellChecked and nothing else can change its data.
            gridSelectKeyWord.Cols["keyword"].AllowEditing = false;

            // The error flag drives row colour only and is hidden from the user.
            gridSelectKeyWord.Cols["error"].Visible = false;
            gridSelectKeyWord.Cols["negative"].AllowSorting = false;
            gridSelectKeyWord.Cols["biddable"].AllowSorting = false;

            // The error row colour comes from the ErrorRowRGB application setting; only its R, G
            // and B parts are used.
            var ec = CampaignEditor.Common.ColorFactory.ConvertColor(Util.GetAppSetting("ErrorRowRGB"));
            gridSelectKeyWord.Styles.Add("ErrorRow").BackColor = System.Drawing.Color.FromArgb(ec.R, ec.G, ec.B);

            ec = CampaignEditor.Common.ColorFactory.ConvertColor("#ffffff");
            gridSelectKeyWord.Styles.Add("NomalCell").BackColor = System.Drawing.Color.FromArgb(ec.R, ec.G, ec.B);

            // These widths reuse _canEnterKeywordsNumRelated, so the check columns are 50 pixels
            // wide and change with that constant.
            gridSelectKeyWord.Cols["negative"].Width = _canEnterKeywordsNumRelated;
            gridSelectKeyWord.Cols["biddable"].Width = _canEnterKeywordsNumRelated;
            gridSelectKeyWord.Cols["minCpc"].Width = 70;
            gridSelectKeyWord.Cols["maxCpc"].Width = 70;
            gridSelectKeyWord.Cols["minRank"].Width = 70;
            gridSelectKeyWord.Cols["maxRank"].Width = 70;
            gridSelectKeyWord.Cols["minCtr"].Width = 70;
            gridSelectKeyWord.Cols["maxCtr"].Width = 70;
            gridSelectKeyWord.Cols["minImps"].Width = 90;
            gridSelectKeyWord.Cols["maxImps"].Width = 90;
            gridSelectKeyWord.Cols["minCls"].Width = 70;
            gridSelectKeyWord.Cols["maxCls"].Width = 70;
            gridSelectKeyWord.Cols["minCost"].Width = 70;
            gridSelectKeyWord.Cols["maxCost"].Width = 70;
            gridSelectKeyWord.Cols["error"].Width = 0;

            // Grid types match the DataTable types; N0 shows counts and money as whole numbers
            // with separators, N1 one decimal place for rank and N2 two for CTR.
            gridSelectKeyWord.Cols["minCpc"].DataType = typeof(decimal);
            gridSelectKeyWord.Cols["minCpc"].Format = "N0";
            gridSelectKeyWord.Cols["minCpc"].AllowEditing = false;
            gridSelectKeyWord.Cols["maxCpc"].DataType = typeof(decimal);
            gridSelectKeyWord.Cols["maxCpc"].Format = "N0";
            gridSelectKeyWord.Cols["maxCpc"].AllowEditing = false;
            gridSelectKeyWord.Cols["minImps"].DataType = typeof(decimal);
            gridSelectKeyWord.Cols["minImps"].Format = "N0";
            gridSelectKeyWord.Cols["minImps"].AllowEditing = false;
            gridSelectKeyWord.Cols["maxImps"].DataType = typeof(decimal);
            gridSelectKeyWord.Cols["maxImps"].Format = "N0";
            gridSelectKeyWord.Cols["maxImps"].AllowEditing = false;
            gridSelectKeyWord.Cols["minCls"].DataType = typeof(decimal);
            gridSelectKeyWord.Cols["minCls"].Format = "N0";
            gridSelectKeyWord.Cols["minCls"].AllowEditing = false;
            gridSelectKeyWord.Cols["maxCls"].DataType = typeof(decimal);
            gridSelectKeyWord.Cols["maxCls"].Format = "N0";
            gridSelectKeyWord.Cols["maxCls"].AllowEditing = false;
            gridSelectKeyWord.Cols["minCost"].DataType = typeof(decimal);
            gridSelectKeyWord.Cols["minCost"].Format = "N0";
            gridSelectKeyWord.Cols["minCost"].AllowEditing = false;
            gridSelectKeyWord.Cols["maxCost"].DataType = typeof(decimal);
            gridSelectKeyWord.Cols["maxCost"].Format = "N0";
            gridSelectKeyWord.Cols["maxCost"].AllowEditing = false;
            gridSelectKeyWord.Cols["minRank"].DataType = typeof(double);
            gridSelectKeyWord.Cols["minRank"].Format = "N1";
            gridSelectKeyWord.Cols["minRank"].AllowEditing = false;
            gridSelectKeyWord.Cols["maxRank"].DataType = typeof(double);
            gridSelectKeyWord.Cols["maxRank"].Format = "N1";
            gridSelectKeyWord.Cols["maxRank"].AllowEditing = false;
            gridSelectKeyWord.Cols["minCtr"].DataType = typeof(double);
            gridSelectKeyWord.Cols["minCtr"].Format = "N2";
            gridSelectKeyWord.Cols["minCtr"].AllowEditing = false;
            gridSelectKeyWord.Cols["maxCtr"].DataType = typeof(double);
            gridSelectKeyWord.Cols["maxCtr"].Format = "N2";
            gridSelectKeyWord.Cols["maxCtr"].AllowEditing = false;

            #endregion

            #region キーワード選択

            // The selection grid is not editable as a whole, so only the settings below affect it;
            // the delete column gets the link style.
            gridSelectedList.Rows[0].Height = 40;
            gridSelectedList.Rows[0].TextAlign = TextAlignEnum.CenterCenter;

            gridSelectedList.Cols["delete"].AllowSorting = false;
            gridSelectedList.Cols["delete"].Width = 60;
            gridSelectedList.Cols["useType"].Width = _canEnterKeywordsNumRelated;
            gridSelectedList.Cols["keyword"].Width = 150;

            gridSelectedList.Cols["minCpc"].Width = 70;
            gridSelectedList.Cols["maxCpc"].Width = 70;
            gridSelectedList.Cols["minRank"].Width = 70;
            gridSelectedList.Cols["maxRank"].Width = 70;
            gridSelectedList.Cols["minCtr"].Width = 70;
            gridSelectedList.Cols["maxCtr"].Width = 70;
            gridSelectedList.Cols["minImps"].Width = 90;
            gridSelectedList.Cols["maxImps"].Width = 90;
            gridSelectedList.Cols["minCls"].Width = 70;
            gridSelectedList.Cols["maxCls"].Width = 70;
            gridSelectedList.Cols["minCost"].Width = 70;
            gridSelectedList.Cols["maxCost"].Width = 70;

            // Underlined blue text on cyan makes the delete column look like a link; the mouse
            // handlers make it act like one.
            var style = gridSelectedList.Styles.Add("NewLink");
            style.Font = new System.Drawing.Font("Meiryo", gridSelectedList.Font.Size, System.Drawing.FontStyle.Underline);
            style.ForeColor = System.Drawing.Color.Blue;
            style.BackColor = System.Drawing.Color.Cyan;
            style.TextAlign = TextAlignEnum.CenterBottom;
            gridSelectedList.Cols["delete"].Style = gridSelectedList.Styles["NewLink"];

            gridSelectedList.Cols["minCpc"].DataType = typeof(decimal);
            gridSelectedList.Cols["minCpc"].Format = "N0";
            gridSelectedList.Cols["maxCpc"].DataType = typeof(decimal);
            gridSelectedList.Cols["maxCpc"].Format = "N0";
            gridSelectedList.Cols["minImps"].DataType = typeof(decimal);
            gridSelectedList.Cols["minImps"].Format = "N0";
            gridSelectedList.Cols["maxImps"].DataType = typeof(decimal);
            gridSelectedList.Cols["maxImps"].Format = "N0";
            gridSelectedList.Cols["minCls"].DataType = typeof(decimal);
            gridSelectedList.Cols["minCls"].Format = "N0";
            gridSelectedList.Cols["maxCls"].DataType = typeof(decimal);
            gridSelectedList.Cols["maxCls"].Format = "N0";
            gridSelectedList.Cols["minCost"].DataType = typeof(decimal);
            gridSelectedList.Cols["minCost"].Format = "N0";
            gridSelectedList.Cols["maxCost"].DataType = typeof(decimal);
            gridSelectedList.Cols["maxCost"].Format = "N0";
            gridSelectedList.Cols["minRank"].DataType = typeof(double);
            gridSelectedList.Cols["minRank"].Format = "N1";
            gridSelectedList.Cols["maxRank"].DataType = typeof(double);
            gridSelectedList.Cols["maxRank"].Format = "N1";
            gridSelectedList.Cols["minCtr"].DataType = typeof(double);
            gridSelectedList.Cols["minCtr"].Format = "N2";
            gridSelectedList.Cols["maxCtr"].DataType = typeof(double);
            gridSelectedList.Cols["maxCtr"].Format = "N2";
            #endregion
        }
        /// <summary>extract keyword n reset.</summary>
        private void resetExtractList()
        {
            // Runs the duplicate lookup against the database before rebuilding, because the
            // rebuild then reads each item's IsError for the error column and the warning label.
            chkDuplicateKeywords();

            // Clearing instead of replacing the table keeps the grid's column settings from
            // GridViewSetting.
            dtExtractList.Clear();

            foreach (var tm in rkCom.ExtractList)
            {
                // Keeps only the first item for each keyword; a second item with the same exact
                // text is skipped so the primary key is never violated.
                if (!dtExtractList.Rows.Contains(tm.Keyword))
                {
                    var dr = dtExtractList.NewRow();

                    dr["negative"] = false;
                    dr["biddable"] = false;

                    // KeywordUse maps to at most one ticked column; NOUSE leaves both unticked.
                    if (tm.KeywordUse == RelatedKeywordUse.BIDDABLE)
                    {
                        dr["biddable"] = true;
                    }
                    else if (tm.KeywordUse == RelatedKeywordUse.NEGATIVE)
                    {
                        dr["negative"] = true;
                    }

                    dr["keyword"] = tm.Keyword;

                    // Changes the DTO itself, so a keyword later added to the selected list shows
                    // the broad match display name instead of an empty match type.
                    if (tm.MatchType == KeywordMatchTypes.Unspecified)
                    {
                        tm.MatchType = KeywordMatchTypes.BROAD;
                        tm.MatchTypeDisp = MatchTypeName_Broad;
                    }

                    dr["minCpc"] = tm.minCpc;
                    dr["maxCpc"] = tm.maxCpc;
                    dr["minRank"] = tm.minRank;
                    dr["maxRank"] = tm.maxRank;
                    dr["minCtr"] = tm.minCtr;
                    dr["maxCtr"] = tm.maxCtr;
                    dr["minImps"] = tm.minImps;
                    dr["maxImps"] = tm.maxImps;
                    dr["minCls"] = tm.minCls;
                    dr["maxCls"] = tm.maxCls;
                    dr["minCost"] = tm.minCost;
                    dr["maxCost"] = tm.maxCost;
                    // Example: an item with IsError true stores 1 here, and the draw handler then
                    // paints its row with the ErrorRow style.
                    dr["error"] = tm.IsError ? 1 : 0;
                    dtExtractList.Rows.Add(dr);
                }
            }

            gridSelectKeyWord.DataSource = dtExtractList;
            // With the row-number column at 0, column 11 is maxImps, so rows come out with the
            // highest maxImps first.
            gridSelectKeyWord.Sort(SortFlags.Descending, 11);

            if (rkCom.ExtractList.Count() > 0)
            {
                // Puts the cursor on the first data row's biddable cell so the range buttons have
                // a current row to work from.
                gridSelectKeyWord.Select(1, 1, 1, 1);
            }
            // This only turns the warning on; callers hide the label beforehand, so a run without
            // errors leaves it hidden.
            if (rkCom.ExtractList.Count(p => p.IsError) > 0)
            {
                lblErrorMsg.Text = DuplicateErrorMsg;
                lblErrorMsg.Visible = true;
            }
        }

        /// <summary>Set the selected item.</summary>
        private void setSelectedItem()
        {
            // After a new extraction, keywords that were already chosen get their previous use
            // copied back and their check column ticked again, so the two lists stay consistent
            // across extractions.
            for (var row = 0; row < rkCom.ExtractList.Count; row++)
            {
                var kwName = rkCom.ExtractList[row].Keyword;
                if (rkCom.SelectedList.Any(p => p.Keyword == kwName))
                {
                    rkCom.ExtractList[row].KeywordUse = rkCom.SelectedList.First(p => p.Keyword == kwName).KeywordUse;
                    for (var listRow = 1; listRow < gridSelectKeyWord.Rows.Count; listRow++)
                    {
                        // Grid row 0 is the header, so the scan starts at 1; every grid row with a
                        // matching keyword is ticked.
                        if (gridSelectKeyWord[listRow, "keyword"].ToString() == kwName)
                        {
                            // Negative ticks column 2 and skips the biddable tick below; any other
                            // use ticks column 1.
                            if (rkCom.ExtractList[row].KeywordUse == RelatedKeywordUse.NEGATIVE)
                            {
                                gridSelectKeyWord[listRow, 2] = true;
                                continue;
                            }
                            gridSelectKeyWord[listRow, 1] = true;
                        }
                    }
                }
            }
        }

        /// <summary>check event</summary>
        /// <param name="row">row</param>
        /// <param name="col">column</param>
        /// <param name="chk">check enum</param>
        private void setRowCheck(int row, int col, CheckEnum chk)
        {
            // Called after the grid cell already holds its new check state; it updates the list
            // entry, the selected list and, for a switch between the two uses, the other column.
            var kwdName = gridSelectKeyWord[row, "keyword"].ToString();

            // Rows without a matching extraction item, such as the header, are ignored.
            if (rkCom.ExtractList.Where(p => p.Keyword == kwdName).Count() == 0)
            {
                return;
            }

            RelatedKeywordsDTO extractListRow = rkCom.ExtractList.First(p => p.Keyword == kwdName);
            if (chk == CheckEnum.Checked)
            {
                // Column 2 is negative. If biddable was ticked, that tick is cleared and the
                // existing selected row is relabelled instead of adding a second one.
                if (col == 2)
                {
                    extractListRow.KeywordUse = RelatedKeywordUse.NEGATIVE;
                    if (gridSelectKeyWord.GetCellCheck(row, 1) == CheckEnum.Checked)
                    {
                        gridSelectKeyWord[row, 1] = false;
                        updateSelectedList(kwdName, RelatedKeywordUse.NEGATIVE);
                    }
                    else
                    {
                        addSelectedList(kwdName, RelatedKeywordUse.NEGATIVE, extractListRow);
                    }
                }
                else
                {
                    // Column 1 is biddable, handled the mirror way: a ticked negative column is
                    // cleared and the selected row relabelled.
                    extractListRow.KeywordUse = RelatedKeywordUse.BIDDABLE;
                    if (gridSelectKeyWord.GetCellCheck(row, 2) == CheckEnum.Checked)
                    {
                        gridSelectKeyWord[row, 2] = false;
                        updateSelectedList(kwdName, RelatedKeywordUse.BIDDABLE);
                    }
                    else
                    {
                        addSelectedList(kwdName, RelatedKeywordUse.BIDDABLE, extractListRow);
                    }
                }
            }
            else
            {
                // Unchecking either column marks the keyword as unused and drops it from the
                // selected list, whatever the other column shows.
                extractListRow.KeywordUse = RelatedKeywordUse.NOUSE;
                removeSelectedList(kwdName);
            }
        }

        /// <summary>Remove the selected list.</summary>
        /// <param name="keywordName">keyword name</param>
        private void removeSelectedList(string keywordName)
        {
            // Does nothing unless the keyword is in both SelectedList and dtSelectedList, so both
            // stay the same size.
            if (rkCom.SelectedList.Where(p => p.Keyword == keywordName).Count() == 0)
            {
                return;
            }

            if (dtSelectedList.Rows.Find(keywordName) == null)
            {
                return;
            }

            rkCom.SelectedList.Remove(rkCom.SelectedList.First(p => p.Keyword == keywordName));
            dtSelectedList.Rows.Remove(dtSelectedList.Rows.Find(keywordName));

            // Row positions change after a removal, so the grid's hosted controls and the
            // row-based button lookups are dropped and the table is bound again.
            gridSelectedList.Controls.Clear();
            _alButton.Clear();
            cellButtons.Clear();
            gridSelectedList.DataSource = dtSelectedList;
        }

        /// <summary>Add the selected list.</summary>
        /// <param name="keywordName">keyword name</param>
        /// <param name="useType">use type</param>
        /// <param name="dto">dto</param>
        private void addSelectedList(string keywordName, RelatedKeywordUse useType, RelatedKeywordsDTO dto)
        {
            // A keyword already in SelectedList is left alone, so repeated ticks never add a
            // duplicate row.
            if (rkCom.SelectedList.Where(p => p.Keyword == keywordName).Count() > 0)
            {
                return;
            }

            rkCom.SelectedList.Add(dto);

            var dr = dtSelectedList.NewRow();

            dr["delete"] = ButtonDelete;

            // The use label comes from dto.KeywordUse, which setRowCheck sets before calling here;
            // an item still marked NOUSE would get no label.
            if (dto.KeywordUse == RelatedKeywordUse.BIDDABLE)
            {
                dr["useType"] = DispBiddable;
            }
            else if (dto.KeywordUse == RelatedKeywordUse.NEGATIVE)
            {
                dr["useType"] = DispNegative;
            }

            dr["keyword"] = dto.Keyword;
            dr["matchType"] = dto.MatchTypeDisp;
            dr["minCpc"] = dto.minCpc;
            dr["maxCpc"] = dto.maxCpc;
            dr["minRank"] = dto.minRank;
            dr["maxRank"] = dto.maxRank;
            dr["minCtr"] = dto.minCtr;
            dr["maxCtr"] = dto.maxCtr;
            dr["minImps"] = dto.minImps;
            dr["maxImps"] = dto.maxImps;
            dr["minCls"] = dto.minCls;
            dr["maxCls"] = dto.maxCls;
            dr["minCost"] = dto.minCost;
            dr["maxCost"] = dto.maxCost;

            dtSelectedList.Rows.Add(dr);

            gridSelectedList.Controls.Clear();
            _alButton.Clear();
            cellButtons.Clear();
            gridSelectedList.DataSource = dtSelectedList;
        }

        /// <summary>Update the selected list.</summary>
        /// <param name="keywordName">keyword name</param>
        /// <param name="useType">use type</param>
        private void updateSelectedList(string keywordName, RelatedKeywordUse useType)
        {
            // Only relabels an existing entry; adding and removing go through the other two
            // helpers.
            if (rkCom.SelectedList.Where(p => p.Keyword == keywordName).Count() == 0)
            {
                return;
            }

            if (dtSelectedList.Rows.Find(keywordName) == null)
            {
                return;
            }

            rkCom.SelectedList.First(p => p.Keyword == keywordName).KeywordUse = useType;
            var dr = dtSelectedList.Rows.Find(keywordName);
            if (useType == RelatedKeywordUse.BIDDABLE)
            {
                dr["useType"] = DispBiddable;
            }
            else if (useType == RelatedKeywordUse.NEGATIVE)
            {
                dr["useType"] = DispNegative;
            }
            // Rebinding here does not clear the hosted buttons, since no row is added or removed.
            gridSelectedList.DataSource = dtSelectedList;
        }

        /// <summary>Check all extract list.</summary>
        /// <param name="allType">all type（0:Selected Action 1:All Action)</param>
        /// <param name="useType">use type</param>
        private void CheckAllExtractList(int allType, RelatedKeywordUse useType)
        {
            // allType 1 covers every data row; allType 0 covers the current selection from Row to
            // RowSel.
            var visibleRowBegin = allType == 1 ? gridSelectKeyWord.Rows.Fixed : gridSelectKeyWord.Row;
            var visibleRowEnd = allType == 1 ? gridSelectKeyWord.Rows.Count - 1 : gridSelectKeyWord.RowSel;
            var col = useType == RelatedKeywordUse.NEGATIVE ? 2 : 1;
            // A value of 0 or below means the header row or no current row (the grid reports -1),
            // and then nothing is changed.
            if (visibleRowBegin <= 0 || visibleRowEnd <= 0)
            {
                return;
            }
            // Example: a selection dragged upward from row 7 to row 3 gives Row 7 and RowSel 3,
            // which are swapped so the loop runs 3 to 7.
            if (visibleRowBegin > visibleRowEnd)
            {
                var intWork = visibleRowBegin;
                visibleRowBegin = visibleRowEnd;
                visibleRowEnd = intWork;
            }

            try
            {
                // Both grids are frozen during the loop because each row can add a row to the
                // selected list; EndUpdate in finally unfreezes them even if a row fails.
                gridSelectKeyWord.BeginUpdate();
                gridSelectedList.BeginUpdate();

                for (var row = visibleRowBegin; row <= visibleRowEnd; row++)
                {
                    // Rows hidden by the grid filter are skipped, so the range actions only act on
                    // what the user can see; rows already ticked in the target column are left as
                    // they are.
                    if (gridSelectKeyWord.Rows[row].Visible && gridSelectKeyWord.GetCellCheck(row, col) != CheckEnum.Checked)
                    {
                        // The cell is set before setRowCheck so that setRowCheck sees the other
                        // column's state before any change and switches use when needed.
                        gridSelectKeyWord[row, col] = true;
                        setRowCheck(row, col, CheckEnum.Checked);
                    }
                }
            }
            finally
            {
                gridSelectKeyWord.EndUpdate();
                gridSelectedList.EndUpdate();
            }
        }

        /// <summary>Dell all extract list.</summary>
        /// <param name="allType">allType（0:Selected Action 1:All Action)</param>
        private void DellAllExtractList(int allType)
        {
            // Same range rules as CheckAllExtractList, but clears both check columns of each
            // visible row.
            var visibleRowBegin = allType == 1 ? gridSelectKeyWord.Rows.Fixed : gridSelectKeyWord.Row;
            var visibleRowEnd = allType == 1 ? gridSelectKeyWord.Rows.Count - 1 : gridSelectKeyWord.RowSel;
            if (visibleRowBegin <= 0 || visibleRowEnd <= 0)
            {
                return;
            }
            if (visibleRowBegin > visibleRowEnd)
            {
                var intWork = visibleRowBegin;
                visibleRowBegin = visibleRowEnd;
                visibleRowEnd = intWork;
            }

            try
            {
                gridSelectKeyWord.BeginUpdate();
                gridSelectedList.BeginUpdate();

                for (var row = visibleRowBegin; row <= visibleRowEnd; row++)
                {
                    if (gridSelectKeyWord.Rows[row].Visible)
                    {
                        // Each ticked column is cleared and passed to setRowCheck as unchecked,
                        // which removes the keyword from the selected list.
                        for (var col = 1; col <= 2; col++)
                        {
                            if (gridSelectKeyWord.GetCellCheck(row, col) == CheckEnum.Checked)
                            {
                                gridSelectKeyWord[row, col] = false;
                                setRowCheck(row, col, CheckEnum.Unchecked);
                            }
                        }
                    }
                }
            }
            finally
            {
                gridSelectKeyWord.EndUpdate();
                gridSelectedList.EndUpdate();
            }
        }

        /// <summary>Doreflesh.</summary>
        private void DoReflesh()
        {
            // Called after every change to the lists so counters and button states match them.
            ShowCount();
            ChangeControlEnable();
        }

        /// <summary>show count.</summary>
        private void ShowCount()
        {
            // The code master texts are format strings whose first placeholder receives the count.
            lblKwListNegaCnt.Text = string.Format(CountDispNega, rkCom.ExtractList.Where(p => p.KeywordUse == RelatedKeywordUse.NEGATIVE).Count());
            lblKwListBiddCnt.Text = string.Format(CountDispBidd, rkCom.ExtractList.Where(p => p.KeywordUse == RelatedKeywordUse.BIDDABLE).Count());
            lblSelListNegaCnt.Text = string.Format(CountDispNega, rkCom.SelectedList.Where(p => p.KeywordUse == RelatedKeywordUse.NEGATIVE).Count());
            lblSelListBiddCnt.Text = string.Format(CountDispBidd, rkCom.SelectedList.Where(p => p.KeywordUse == RelatedKeywordUse.BIDDABLE).Count());
        }

        /// <summary>change control enable</summary>
        private void ChangeControlEnable()
        {
            // Exporting the extraction list needs at least one extracted keyword; exporting the
            // selection and deleting all need at least one selected keyword.
            btnExportAll.Enabled = !(rkCom.ExtractList.Count <= 0);

            var isEnable = rkCom.SelectedList.Count > 0;
            btnExport.Enabled = isEnable;
            btnAllDelete.Enabled = isEnable;

            // OK also needs a target: either the new campaign option or at least one checked node
            // in the tree.
            isEnable = isEnable && (IsNewParentComponent() || GetCheckCount() > 0);

            btnOK.Enabled = isEnable;
        }

        private void ProcessingChangeControlEnable(bool isEnable)
        {
            // Only the extract button is toggled while a download runs.
            btnExtract.Enabled = isEnable;
        }

        /// <summary>Delete the selected list.</summary>
        /// <param name="keywordName">keyword name</param>
        private void deleteSelectedList(string keywordName)
        {
            // Scans the extraction grid for the keyword; row 0 is included but holds the header
            // text.
            var cnt = -1;
            for (var listRow = 0; listRow <= gridSelectKeyWord.Rows.Count - 1; listRow++)
            {
                if (gridSelectKeyWord[listRow, "keyword"].ToString() == keywordName)
                {
                    cnt = listRow;
                    break;
                }
            }

            // If the keyword is still in the extraction grid, both its ticks are cleared and its
            // item marked unused so the left side matches the removal.
            if (cnt >= 0)
            {
                gridSelectKeyWord[cnt, 1] = false;
                gridSelectKeyWord[cnt, 2] = false;
                rkCom.ExtractList.First(p => p.Keyword == keywordName).KeywordUse = RelatedKeywordUse.NOUSE;
            }

            // The selected row is removed even if the keyword is no longer in the extraction list,
            // for example after a new extraction without it.
            removeSelectedList(keywordName);
            DoReflesh();
        }
        /// <summary>Get the selected upper entity.</summary>
        /// <returns>The selected upper entity.</returns>
        private List<UpperTreeNode> GetSelectedUpperEntity()
        {
            // Returns the tree nodes chosen in the selection control; OK passes them to the
            // import.
            return ucSelect.GetSelectedItemList();
        }
        /// <summary>Get the check count.</summary>
        /// <returns>The check count.</returns>
        private int GetCheckCount()
        {
            return ucSelect.GetCheckCount();
        }
        /// <summary>Is new parent component.</summary>
        /// <returns>The is new parent component.</returns>
        private bool IsNewParentComponent()
        {
            return chkNewCampaign.Checked;
        }
        /// <summary>chk duplicate keywords.</summary>
        private void chkDuplicateKeywords()
        {
            // Passes the account and the whole current extraction list to the database helper for
            // the duplicate lookup.
            var di = new DBConnectForRelatedKeywords();
            di.GetDuplicateKeywords(rkCom.AccountId, rkCom.ExtractList);
        }


        /// <summary>check input valueBase</summary>
        /// <returns>result</returns>
        private bool CheckInputValueMain()
        {
            // The three checks share one skip flag: the first one that fails shows its message and
            // sets the flag, and the later ones then only reset their control's colour without
            // touching the message label.
            var skip = false;

            // eventHandler発火時の優先順位
            CheckBidsRange(ref skip);
            ChackKeywordEnterNum(ref skip);
            ChackKeywordLength(ref skip);

            return !skip;
        }

        /// <summary>Changes the error status.</summary>
        /// <param name="isError">is error.</param>
        /// <param name="control">control.</param>
        /// <param name="skipFlag">isSkip.</param>
        /// <param name="message">error message.</param>
        private void ChangeErrorStatus(bool isError, Control control, bool skipFlag = false, string message = "")
        {
            // With skipFlag set only the control colour changes, so an earlier check's message and
            // extract button state stay as they are.
            if (!skipFlag)
            {
                lblErrorMsg.Text = message;
                lblErrorMsg.Visible = isError;

                btnExtract.Enabled = !isError;
            }

            // Red marks the control in error; the standard window colour clears the mark.
            control.BackColor = isError ? System.Drawing.Color.Red : System.Drawing.SystemColors.Window;
        }

        /// <summary>checkMinMaxBidsNum.</summary>
        /// <param name="skipFlag">skip</param>
        private void CheckBidsRange(ref bool skipFlag)
        {
            // An empty bid is allowed and clears any earlier error on the box.
            if (skipFlag || string.IsNullOrEmpty(txtBids.Text))
            {
                ChangeErrorStatus(false, txtBids, skipFlag);
                return;
            }

            var numBids = Convert.ToInt32(txtBids.Text);

            // The allowed range is 1 to 50,000; a bid of 0 or 50001 shows the range message with
            // the bounds formatted as "1" and "50,000".
            if (numBids < _bidsLower || _bidsUpper < numBids)
            {
                var message = string.Format(CampaignEditor.Common.RelatedKeywordsConst.Const.MESSAGE.ExtractMessage_BidsRange, _bidsLower.ToString("#,0"), _bidsUpper.ToString("#,0"));
                ChangeErrorStatus(true, txtBids, skipFlag, message);
                skipFlag = true;
                return;
            }

            // Reached only when skipFlag was false, so this clears the label, the colour and the
            // button lock.
            ChangeErrorStatus(false, txtBids);
        }

        /// <summary>チェック：キーワードボックス入力上限</summary>
        /// <param name="skipFlag">false.null.空文字は、カウントしない</param>
        private void ChackKeywordEnterNum(ref bool skipFlag)
        {
            if (skipFlag)
            {
                ChangeErrorStatus(false, txbKeywords, skipFlag);
                return;
            }

            // Blank and whitespace-only lines are not counted. Example: 60 filled lines fail while
            // chkRelated is ticked (limit 50) and pass once it is cleared (limit 100).
            if (txbKeywords.Lines.Where(keyword => !string.IsNullOrEmpty(keyword.Trim())).ToArray().Length > CanEnterKeywordsNum)
            {
                var message = string.Format(CampaignEditor.Common.RelatedKeywordsConst.Const.MESSAGE.ExtractMessage_KeywordEnterNum, CanEnterKeywordsNum.ToString("#,0"));
                ChangeErrorStatus(true, txbKeywords, skipFlag, message);
                skipFlag = true;
                return;
            }

            ChangeErrorStatus(false, txbKeywords);
        }

        /// <summary>ChackKeywordLength</summary>
        /// <param name="skipFlag">入力checkErrorの場合、処理飛ばし</param>
        private void ChackKeywordLength(ref bool skipFlag)
        {
            // With no filled lines there is nothing to measure; the box is reset only when no
            // earlier check failed.
            var keywordList = txbKeywords.Lines.Where(keyword => !string.IsNullOrEmpty(keyword.Trim())).ToArray();
            if (skipFlag || keywordList == null || keywordList.Length == 0)
            {
                if (!skipFlag)
                {
                    ChangeErrorStatus(false, txbKeywords, skipFlag);
                }
                return;
            }

            // Length is measured on the raw line, spaces included, so an 81-character line fails
            // against the 80-character limit.
            if (txbKeywords.Lines.Any(keyword => keyword.Length > _bidsUpperLength))
            {
                var message = string.Format(CampaignEditor.Common.RelatedKeywordsConst.Const.MESSAGE.ExtractMessage_KeywordLength, _bidsUpperLength.ToString("#,0"));
                ChangeErrorStatus(true, txbKeywords, skipFlag, message);
                skipFlag = true;
                return;
            }

            ChangeErrorStatus(false, txbKeywords);
        }

        /// <summary>Check empty</summary>
        private void CheckEmpty()
        {
            // Extraction is possible with a URL other than the default prefix or with at least one
            // filled keyword line.
            if (!string.IsNullOrWhiteSpace(SearchUrl) || txbKeywords.Lines.Any(x => !string.IsNullOrEmpty(x.Trim())))
            {
                btnExtract.Enabled = true;
                return;
            }

            btnExtract.Enabled = false;
        }
        /// <summary>セル全選択処理</summary>
        private void SelectAllCel(C1FlexGrid FlexGrid)
        {
            // Selects every data row and every column after the row-number column; a grid with
            // only its header row is left alone.
            if (FlexGrid.Rows.Count > 1)
            {
                FlexGrid.Select(1, 1, FlexGrid.Rows.Count - 1, FlexGrid.Cols.Count - 1, false);
            }
        }

        /// <summary>
        /// Returns the URL unchanged when it is empty or every character is ASCII, because only
        /// then does its UTF-16 length equal its UTF-8 byte count.
        /// </summary>
        private string ConvertPunycode(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            if (value.Length == Encoding.UTF8.GetByteCount(value))
            {
                return value;
            }

            // Any non-ASCII character makes the value go through Uri, which throws
            // UriFormatException for text that is not an absolute URI; btnExtract_Click catches
            // that and reports the URL.
            var uri = new Uri(value);
            // Swaps the host text in the absolute URI for its DnsSafeHost form.
            return uri.AbsoluteUri.Replace(uri.Host, uri.DnsSafeHost);
        }

        #endregion

        #region セル描画

        private void gridSelectKeyWord_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // 行番号描画処理
            if (e.Col == 0 & e.Row >= gridSelectKeyWord.Rows.Fixed & e.Row <= gridSelectKeyWord.Rows.Count - 1)
            {
                // Row captions are numbered by visible position: hidden rows up to and including
                // this one are counted and subtracted. Example: with row 3 hidden, row 4 is
                // captioned 3.
                int at = 0;
                for (int r = gridSelectKeyWord.Rows.Fixed; r <= e.Row; r++)
                {
                    if (!gridSelectKeyWord.Rows[r].Visible)
                    {
                        at++;
                    }
                }
                gridSelectKeyWord.Rows[e.Row].Caption = (e.Row - at).ToString();
            }


            // The whole row style is chosen when the keyword cell (column 3) is drawn: ErrorRow
            // when the hidden error flag reads "1", otherwise the white NomalCell style.
            if (e.Col == 3 & e.Row >= gridSelectKeyWord.Rows.Fixed & e.Row <= gridSelectKeyWord.Rows.Count - 1)
            {
                // エラー行背景色表示
                if (gridSelectKeyWord[e.Row, "error"].ToString() == "1")
                {
                    gridSelectKeyWord.Rows[e.Row].Style = gridSelectKeyWord.Styles["ErrorRow"];
                    return;
                }
                gridSelectKeyWord.Rows[e.Row].Style = gridSelectKeyWord.Styles["NomalCell"];
            }
        }

        #endregion
        private void gridSelectedList_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Puts the link style back on the delete column whenever a data cell in it is drawn.
            if (e.Col == 1 & e.Row >= gridSelectedList.Rows.Fixed & e.Row <= gridSelectedList.Rows.Count - 1)
            {
                gridSelectedList.Cols["delete"].Style = gridSelectedList.Styles["NewLink"];
            }
        }
        private void gridSelectedList_Paint(object sender, PaintEventArgs e)
        {
        }
        #region 列ソート時は、ボタンクリア

        private void gridSelectedList_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Sorting moves rows, so the hosted controls and row-based button lookups are dropped
            // before it.
            gridSelectedList.Controls.Clear();
            _alButton.Clear();
            cellButtons.Clear();
        }

        #endregion
        #region 削除ボタンイベント（ボタンを押した行のキーワードを削除する）

        private void gridSelectedList_CellButtonClick(object sender, System.EventArgs e)
        {
            // The button's Tag holds the grid row number; the keyword read from that row is
            // deleted from the selection.
            var intTag = int.Parse(((Button)sender).Tag.ToString());
            var keyword = gridSelectedList[intTag, "keyword"].ToString();

            deleteSelectedList(keyword);
        }

        #endregion

        private void btnExtract_Click(object sender, EventArgs e)
        {
            // Clears any earlier message before the new request.
            lblErrorMsg.Text = string.Empty;
            lblErrorMsg.Visible = false;

            try
            {
                // Clears the selection before the grid is rebuilt; any exception from this call is
                // ignored.
                gridSelectKeyWord.Select(-1, -1, -1, -1);
            }
            catch
            {
            }

            try
            {
                // The extract button stays off and the grids stay frozen until the finally block,
                // which runs on success, on an error code and on an exception.
                this.ProcessingChangeControlEnable(false);
                Cursor.Current = Cursors.WaitCursor;

                gridSelectKeyWord.BeginUpdate();
                gridSelectKeyWord2.BeginUpdate();

                // Filled lines are deduplicated by exact text, so case or surrounding spaces make
                // lines distinct; a HashSet gives no guaranteed order.
                HashSet<string> hashSet = new HashSet<string>(txbKeywords.Lines.Where(x => !string.IsNullOrEmpty(x.Trim())).ToArray());
                int bids;
                var param = new RelatedKeywordsInputDto();
                string[] keywordValues = new string[hashSet.Count];
                hashSet.CopyTo(keywordValues);
                // Text that does not parse as a whole number sends no bid (null) instead of an
                // error.
                param.Bids = int.TryParse(txtBids.Text, out bids) ? bids : (int?)null;
                param.Keywords = keywordValues;
                // Broad wins if checked, then exact; phrase is used when neither is.
                param.MatchType = optMatchBroad.Checked ? KeywordMatchTypes.BROAD : (optMatchExact.Checked ? KeywordMatchTypes.EXACT : KeywordMatchTypes.PHRASE);
                param.Related = chkRelated.Checked;
                param.Url = this.ConvertPunycode(this.SearchUrl);
                param.accountId = _accountID;

                // The default parent names are sent with the request so its result can use the
                // same names the import will create.
                var rkDtoList = RelatedKeywordsInternalProcess.DownloadRelatedKeywords(_accountID, param, _parentComponentNameList);

                // A non-empty error code means the previous extraction result is kept; an invalid
                // cookie gets its own message, any other code is looked up in the message master.
                if (!string.IsNullOrEmpty(rkDtoList.ErrorCode))
                {
                    if (rkDtoList.ErrorCode == ResultCode.InvalidCookie.ToString())
                    {
                        MessageBox.Show("無効なCookieです。\r\n再度、ログインを行ってください。", Core.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    }
                    else
                    {
                        Core.Message("Message", rkDtoList.ErrorCode, this, MessageBoxButtons.OK, 0);
                    }

                    // Returning here still runs the finally block, so the grids are unfrozen and
                    // the button turned back on.
                    return;
                }

                // The new result replaces the extraction list, then the table is rebuilt and
                // earlier choices ticked again in that order, since setSelectedItem needs the
                // rebuilt grid rows.
                rkCom.ExtractList = rkDtoList.RelatedKeywordsDtoList;

                resetExtractList();
                setSelectedItem();
            }
            catch (UriFormatException)
            {
                // Reports the URL as typed, not the converted value, in the W0003 message.
                var message = "W_" + string.Format(Core.GetDisplayValue("Message", "W0003"), txbUrl.Text);
                Core.MessageOut(message, this, MessageBoxButtons.OK);
            }
            finally
            {
                // DoReflesh at the end recomputes counters and OK state from whatever the lists
                // now hold.
                gridSelectKeyWord.EndUpdate();
                gridSelectKeyWord2.EndUpdate();

                Cursor.Current = Cursors.Default;

                this.ProcessingChangeControlEnable(true);
                DoReflesh();
            }
        }

        #region 確認ボタン（ツリーに反映）

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form closes only when the import reports success; on failure the dialog stays
            // open with its selections intact.
            if (RelatedKeywordsInternalProcess.DataImport(_accountID, IsNewParentComponent(), rkCom.SelectedList, GetSelectedUpperEntity(), this, Core.CAPTION, _parentComponentNameList))
            {
                Close();
            }
        }

        #endregion

        #region キーワードリストをチェックしたイベント（選択キーワードリスト、ツリーへの反映）

        private void ucSelect_CellChanged(object sender, EventArgs e)
        {
            // Re-evaluates counters and OK from the current tree state.
            DoReflesh();
        }

        #endregion

        /// <summary>
        /// The designer gives this button DialogResult.Cancel and makes it the form's CancelButton,
        /// so nothing else is done here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The All buttons act on every visible row and the Selected buttons on the selected rows;
        /// the context menu items call these same handlers.
        /// </summary>
        private void btnAllNegative_Click(object sender, EventArgs e)
        {
            CheckAllExtractList(1, RelatedKeywordUse.NEGATIVE);
            DoReflesh();
        }

        private void btnAllAdd_Click(object sender, EventArgs e)
        {
            CheckAllExtractList(1, RelatedKeywordUse.BIDDABLE);
            DoReflesh();
        }

        private void btnAllRemove_Click(object sender, EventArgs e)
        {
            DellAllExtractList(1);
            DoReflesh();
        }

        private void btnSelectedNegative_Click(object sender, EventArgs e)
        {
            CheckAllExtractList(0, RelatedKeywordUse.NEGATIVE);
            DoReflesh();
        }

        private void btnSelectedAdd_Click(object sender, EventArgs e)
        {
            CheckAllExtractList(0, RelatedKeywordUse.BIDDABLE);
            DoReflesh();
        }

        private void btnSelectedRemove_Click(object sender, EventArgs e)
        {
            DellAllExtractList(0);
            DoReflesh();
        }

        private void btnAllDelete_Click(object sender, EventArgs e)
        {
            // Only the header row means there is nothing to delete.
            if (gridSelectedList.Rows.Count <= 1)
            {
                return;
            }

            try
            {
                gridSelectedList.BeginUpdate();

                // Deleting from the bottom up keeps the row numbers of rows not yet visited valid,
                // since each delete removes a row and rebinds the grid.
                for (var row = gridSelectedList.Rows.Count - 1; row >= gridSelectedList.Rows.Fixed; row--)
                {
                    var keyword = gridSelectedList[row, "keyword"].ToString();
                    this.deleteSelectedList(keyword);
                }
            }
            finally
            {
                gridSelectedList.EndUpdate();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default file name is built from the account ID and the current time.
            var sf = new SaveFileDialog
            {
                FileName = string.Format(CampaignEditor.Common.RelatedKeywordsConst.Const.NAME.DefaultExportFileName_R, _accountID.ToString(), DateTime.Now.ToString("yyyyMMddHHmmss")),
                Filter = SelectFileFilter,
                FilterIndex = 1,
                Title = SelectFileTitle,
                RestoreDirectory = true,
            };

            if (sf.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var saveFileName = sf.FileName;

            try
            {
                // English mode writes tab-separated text in the Unicode encoding named by the
                // constant; other modes write comma-separated text in the Shift-JIS encoding named
                // by the other constant. AsDisplayed writes formatted cell text, header row
                // included.
                gridSelectedList.SaveGrid(
                    saveFileName,
                    DBTools.IsEnglish ? FileFormatEnum.TextTab : FileFormatEnum.TextComma,
                    FileFlags.IncludeFixedCells | FileFlags.AsDisplayed,
                    DBTools.IsEnglish ? Encoding.GetEncoding(CampaignEditor.Common.ComboImportEncoding.Const.NAME.UNICODE_L_1200) : Encoding.GetEncoding(CampaignEditor.Common.ComboImportEncoding.Const.NAME.SJIS_932));
                // Opens Explorer with the saved file selected. An IOException from saving is
                // caught and the export ends without a message.
                System.Diagnostics.Process.Start("EXPLORER.EXE", $@"/select,""{saveFileName}""" );
            }
            catch (System.IO.IOException)
            {
            }
        }

        #region URL関連チェック

        private void chkUrlRelated_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion

        private void chkNewCampaign_CheckedChanged(object sender, EventArgs e)
        {
            // With a new campaign chosen, the tree's child checks are turned off; clearing the
            // option turns them back on. OK state is then re-evaluated.
            ucSelect.SetAllChildCheck(!chkNewCampaign.Checked);
            DoReflesh();
        }
        #region チェックボックス動作

        private void gridSelectKeyWord_CellChecked(object sender, RowColEventArgs e)
        {
            // The grid has already applied the click, so the cell's check state is the new one
            // passed to setRowCheck.
            var chk = gridSelectKeyWord.GetCellCheck(e.Row, e.Col);
            setRowCheck(e.Row, e.Col, chk);
            DoReflesh();
        }

        #endregion

        private void gridSelectKeyWord_MouseDown(object sender, MouseEventArgs e)
        {
            var grid = (C1.Win.C1FlexGrid.C1FlexGrid)sender;
            // A right click on a data row (row 1 or below) with a valid column opens the menu
            // holding the all and selected actions; header and out-of-grid clicks do nothing.
            if (e.Button == MouseButtons.Right)
            {
                C1.Win.C1FlexGrid.HitTestInfo hit = grid.HitTest(e.X, e.Y);

                int row = hit.Row;
                if (row < 0)
                {
                    return;
                }
                int col = hit.Column;
                if (col < 0)
                {
                    return;
                }

                if (row >= 1)
                {
                    cmsAllSet.Show(grid, e.X, e.Y);
                }
            }
        }
        #region グリッドマウス操作

        private void gridSelectedList_MouseDown(object sender, MouseEventArgs e)
        {
            // hit test, identify row and column
            var hit = gridSelectedList.HitTest(e.X, e.Y);

            // ignore clicks on row headers
            if (hit.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.RowHeader)
            {
                return;
            }

            // process click event
            try
            {
                // A click in column 1 deletes that row's keyword from the selection, whichever
                // mouse button was used.
                if (hit.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.Cell && hit.Column == 1)
                {
                    var intRow = hit.Row;
                    var keyword = gridSelectedList[intRow, "keyword"].ToString();
                    deleteSelectedList(keyword);
                }
            }
            finally
            {
                // Default cursor
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// マウス移動イベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント引数</param>
        private void gridSelectedList_MouseMove(object sender, MouseEventArgs e)
        {
            // hit test, identify row and column
            var hit = gridSelectedList.HitTest(e.X, e.Y);

            // ignore row headers
            if (hit.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.RowHeader)
            {
                return;
            }

            // ハイパーリンクの場合はカーソルをハンドに変更
            if (hit.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.Cell && hit.Column == 1)
            {
                // The hand cursor appears only while the pointer is over the width of the delete
                // text itself, measured with the grid font, not over the whole cell.
                var text = Convert.ToString(gridSelectedList[hit.Row, hit.Column]);
                using (var g = gridSelectedList.CreateGraphics())
                {
                    var rcCell = gridSelectedList.GetCellRect(hit.Row, hit.Column, false);
                    var width = (int)g.MeasureString(text, gridSelectedList.Font).Width;

                    if (e.X - rcCell.Left <= width)
                    {
                        Cursor = Cursors.Hand;
                        return;
                    }
                }
            }

            // Default cursor
            Cursor = Cursors.Default;
        }

        #endregion
        #region SyompTreeチェック変更時

        void ucSelect_treeChecked(object sender, EventArgs e)
        {
            // Tree check changes affect only OK's enabled state, not the counters.
            this.ChangeControlEnable();
        }

        #endregion

        #region 入力値checkイベント

        #region 入札単価

        private void txtBids_TextChanged(object sender, EventArgs e)
        {
            // The bid box runs the checks only; the extract button's empty-input rule is applied
            // by the other input handlers.
            this.CheckInputValueMain();
        }

        #endregion

        #region URlTextChanged

        private void txbUrl_TextChanged(object sender, EventArgs e)
        {
            // CheckEmpty runs only when every check passes, so a failed check keeps the extract
            // button off.
            if (!this.CheckInputValueMain())
            {
                return;
            }

            this.CheckEmpty();
        }

        #endregion

        #region KeywordsTextChanged

        private void txbKeywords_TextChanged(object sender, EventArgs e)
        {
            if (!this.CheckInputValueMain())
            {
                return;
            }

            this.CheckEmpty();
        }

        #endregion

        #region 関連キーワードを含む

        private void chkRelated_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the option changes the allowed line count, so the keyword count is checked
            // again here.
            if (!this.CheckInputValueMain())
            {
                return;
            }

            this.CheckEmpty();
        }

        #endregion

        #endregion

        #region ショートカットKey(全選択)

        private void gridSelectKeyWord_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A inside the grid selects all data rows via SelectAllCel.
            if (e.Control && e.KeyCode == Keys.A)
            {
                // フォーカスがグリッド上にある時の Ctrl-A は行全体を選択
                this.SelectAllCel(this.gridSelectKeyWord);
            }
        }

        private void gridSelectedList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                // フォーカスがグリッド上にある時の Ctrl-A は行全体を選択
                this.SelectAllCel(this.gridSelectedList);
            }
        }

        private void txbKeywords_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                // Gives Ctrl+A in the keyword box a select-all action.
                txbKeywords.SelectAll();
            }
        }

        #endregion

        private void btnExportAll_Click(object sender, EventArgs e)
        {
            var sf = new SaveFileDialog
            {
                FileName = string.Format(CampaignEditor.Common.RelatedKeywordsConst.Const.NAME.DefaultExportFileName_L, _accountID.ToString(), DateTime.Now.ToString("yyyyMMddHHmmss")),
                Filter = SelectFileFilter,
                FilterIndex = 1,
                Title = SelectFileTitle,
                RestoreDirectory = true,
            };

            if (sf.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var saveFileName = sf.FileName;

            try
            {
                // No column is fixed while the file is written, and one fixed column is set back
                // afterwards for the on-screen layout.
                gridSelectKeyWord.Cols.Fixed = 0;
                gridSelectKeyWord.SaveGrid(
                    saveFileName,
                    DBTools.IsEnglish ? FileFormatEnum.TextTab : FileFormatEnum.TextComma,
                    FileFlags.IncludeFixedCells,
                    DBTools.IsEnglish ? Encoding.GetEncoding(CampaignEditor.Common.ComboImportEncoding.Const.NAME.UNICODE_L_1200) : Encoding.GetEncoding(CampaignEditor.Common.ComboImportEncoding.Const.NAME.SJIS_932));
                gridSelectKeyWord.Cols.Fixed = 1;
                System.Diagnostics.Process.Start("EXPLORER.EXE", $@"/select,""{saveFileName}""");
            }
            catch (System.IO.IOException)
            {
            }
        }
    }
}
