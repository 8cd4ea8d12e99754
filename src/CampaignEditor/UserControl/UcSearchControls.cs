/*
 * Holds one search-condition row: a column combo, a condition combo and a value box, with add and
 * delete buttons that pass the work to the SS03_3 form that hosts the row. InitializeGridSettings
 * must run before either button is clicked, because it stores the host form that both button
 * handlers call. Choosing a column swaps the condition list between numeric and character sets.
 */
using CampaignEditor.Common;
using System;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// ユーザコントロール：検索条件コントロール
    /// </summary>
    public partial class UcSearchControls : System.Windows.Forms.UserControl
    {
        /// <summary>呼出元画面</summary>
        SSForm.Main.SS03_3 CallForm;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcSearchControls()
        {
            InitializeComponent();
        }

        /// <summary>
        /// イベント：追加ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            CallForm.AddUcSearchControls(null);
        }

        /// <summary>
        /// イベント：削除ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // The sender is btnDel, whose Parent is this control, so the name sent tells the host
            // form which row to remove.
            Control txt = (Control)sender;
            string txtName = txt.Parent.Name;
            CallForm.DelUcSearchControls(txtName);
        }


        /// <summary>
        /// イベント：検索列変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSearchColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 検索条件を取れない項目は検索条件を非表示にする
            string columnId = ((ComboBoxItem)cmbSearchColumn.SelectedItem).Id;

            // The three max-CPC columns use numeric conditions and a single-line value; every
            // other column uses character conditions and a multiline value.
            switch (columnId)
            {
                case "adGroupMaxCpc":
                case "criterionMaxCpc":
                case "pageFeedMaxCpc":
                    // Multiline records which condition set is loaded, so the list and value are
                    // reset only when the column kind changes; moving between two numeric columns
                    // keeps the typed value.
                    if (txtVal.Multiline)
                    {
                        this.cmbWhere.Items.Clear();
                        this.cmbWhere.Items.AddRange(ComboCollectiveSearchNumWhere.ComboCollectiveSearchNumWhereItem().ToArray());
                        this.cmbWhere.SelectedIndex = 0;

                        txtVal.Multiline = false;
                        txtVal.Text = "";
                    }
                    break;
                default:
                    if (!txtVal.Multiline)
                    {
                        this.cmbWhere.Items.Clear();
                        this.cmbWhere.Items.AddRange(ComboCollectiveSearchCharWhere.ComboCollectiveSearchCharWhereItem().ToArray());
                        this.cmbWhere.SelectedIndex = 0;

                        txtVal.Multiline = true;
                        txtVal.Text = "";
                    }
                    break;
            }
        }

        /// <summary>
        /// グリッドの検索コンボを設定する。
        /// </summary>
        internal void InitializeGridSettings(SSForm.Main.SS03_3 SS03_3)
        {

            CallForm = SS03_3;
            // 検索項目設定
            this.cmbSearchColumn.Items.Clear();
            this.cmbSearchColumn.Items.AddRange(ComboSearchColumn.ComboSearchMenuItem().ToArray());

            // 検索条件設定（表示はすぐに表示されないような作りになっていたので初回実行時は明示的に設定）
            this.cmbWhere.Items.Clear();
            this.cmbWhere.Items.AddRange(ComboCollectiveSearchCharWhere.ComboCollectiveSearchCharWhereItem().ToArray());

            // Setting this index can raise cmbSearchColumn_SelectedIndexChanged, which may replace
            // the condition list filled just above.
            this.cmbSearchColumn.SelectedIndex = 0;
            this.cmbWhere.SelectedIndex = 0;

            this.txtVal.Text = string.Empty;
        }

    }
}
