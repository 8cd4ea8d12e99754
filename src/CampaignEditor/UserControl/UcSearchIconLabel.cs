/*
 * Shows a 20-by-20 label whose image comes from a two-entry image list: index 0 is the loupe icon
 * and index 1 the x-mark icon. ViewIconSearch and ViewIconDelete set the label's ImageIndex, and
 * IsIconSearchView and IsIconDeleteView read it back, so that index is the control's only state.
 * Clicks on the label are passed on through LabelClick.
 */
namespace CampaignEditor.UserControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 虫眼鏡(検索)/バツ(削除)のアイコン表示
    /// </summary>
    public class UcSearchIconLabel : System.Windows.Forms.UserControl
    {
        #region Const
         
        #region 内部定数

        /// <summary>アイコン虫眼鏡：位置</summary>
        private const int IMAGE_INDEX_ICON_LOUPE = 0;
        /// <summary>アイコンバツ：位置</summary>
        private const int IMAGE_INDEX_ICON_X_MARK = 1;

        #endregion

        #endregion

        #region フィールド

        #region プライベートフィールド

        /// <summary>
        /// Owns imgSearch, so disposing it in Dispose also releases the image list.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Public, so callers can change ImageIndex directly, and the two Is...View properties
        /// still reflect that change.
        /// </summary>
        public Label LblClear;

        private ImageList imgSearch;

        #endregion

        #region ステリング

        #endregion

        #endregion

        #region イベント

        /// <summary>
        /// Raised on a label click, and the sender passed on is the label, not this control.
        /// </summary>
        public event EventHandler LabelClick;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化
        /// </summary>
        public UcSearchIconLabel()
        {
            // Creates LblClear and imgSearch, which are null until this runs.
            InitializeComponent();
        }

        #endregion

        #region メソッド

        #region 内部メソッド
            
        /// <summary>
        /// アイコンの表示
        /// </summary>
        /// <param name="imageListIndex">ImageListのインデックス位置</param>
        private void ChangeViewImage(int imageListIndex)
        {
            this.LblClear.ImageIndex = imageListIndex;
        }

        private void LblClear_Click(object sender, EventArgs e)
        {
            // Copying to a local keeps a handler that is removed after the null check from causing
            // a null call.
            EventHandler handler = this.LabelClick;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        #endregion

        #endregion

        #region パブリック メソッド

        /// <summary>
        /// 虫眼鏡アイコンの表示
        /// </summary>
        public void ViewIconSearch()
        {
            ChangeViewImage(IMAGE_INDEX_ICON_LOUPE);
        }

        /// <summary>
        /// バツアイコンの表示
        /// </summary>
        public void ViewIconDelete()
        {
            ChangeViewImage(IMAGE_INDEX_ICON_X_MARK);
        }

        /// <summary>
        /// 虫眼鏡アイコンの判定
        /// </summary>
        /// <returns>判定値</returns>
        public bool IsIconSearchView
        {
            get
            {
                // Only index 0 counts, so if ImageIndex held another value such as -1, both
                // properties would return false.
                return (LblClear.ImageIndex == IMAGE_INDEX_ICON_LOUPE) ? true : false;
            }
        }

        /// <summary>
        /// バツアイコンの判定
        /// </summary>
        /// <returns>判定値</returns>
        public bool IsIconDeleteView
        {
            get
            {
                return (LblClear.ImageIndex == IMAGE_INDEX_ICON_X_MARK) ? true : false;
            }
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer, disposing is false and only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region コンポーネント デザイナによって生成されたコード
        
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSearchIconLabel));
            this.LblClear = new System.Windows.Forms.Label();
            this.imgSearch = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // LblClear
            // 
            this.LblClear.BackColor = System.Drawing.SystemColors.Window;
            this.LblClear.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.LblClear.ImageIndex = 0;
            this.LblClear.ImageList = this.imgSearch;
            this.LblClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LblClear.Location = new System.Drawing.Point(0, 0);
            this.LblClear.Margin = new System.Windows.Forms.Padding(0);
            this.LblClear.Name = "LblClear";
            this.LblClear.Size = new System.Drawing.Size(20, 20);
            this.LblClear.TabIndex = 5;
            this.LblClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblClear.Click += new System.EventHandler(this.LblClear_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSearch.ImageStream")));
            this.imgSearch.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSearch.Images.SetKeyName(0, "icon_loupe.png");
            this.imgSearch.Images.SetKeyName(1, "icon_x_mark.gif");
            // 
            // UcSearchIconLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LblClear);
            this.Name = "UcSearchIconLabel";
            this.Size = new System.Drawing.Size(20, 20);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
