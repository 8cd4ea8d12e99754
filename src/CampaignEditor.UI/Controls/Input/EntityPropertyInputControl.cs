using System.Windows.Controls;

namespace CampaignEditor.UI.Controls.Input
{
    /// <summary>
    /// エンティティの属性一つを編集する入力コントロールの基底。サブ画面のコマンドは
    /// <see cref="InputProperty"/> で対象の属性を、<see cref="Value"/> で今の値を得る
    /// </summary>
    public abstract class EntityPropertyInputControl : ContentControl
    {
        /// <summary>
        /// 編集している属性
        /// </summary>
        public abstract InputPropertyInfo InputProperty { get; }

        /// <summary>
        /// 今の値
        /// </summary>
        public abstract object Value { get; }
    }

    /// <summary>
    /// 入力コントロールが編集している属性
    /// </summary>
    public class InputPropertyInfo
    {
        public InputPropertyInfo(string property)
        {
            Property = property;
        }

        /// <summary>
        /// 属性名
        /// </summary>
        public string Property { get; }
    }
}
