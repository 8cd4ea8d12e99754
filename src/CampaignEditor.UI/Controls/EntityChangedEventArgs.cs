using System;

namespace CampaignEditor.UI.Controls
{
    public delegate void EntityChangedEventHandler(object sender, EntityChangedEventArgs e);

    /// <summary>
    /// 属性一つ分の表示状態の変更
    /// </summary>
    public class EntityChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 属性名
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// 読み取り専用か
        /// </summary>
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// 読み取り専用時の表示文字
        /// </summary>
        public string ReadOnlyText { get; set; }

        /// <summary>
        /// 未入力時の透かし文字
        /// </summary>
        public string WatermarkText { get; set; }
    }
}
