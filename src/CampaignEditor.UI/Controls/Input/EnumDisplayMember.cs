/*
 * Pairs a stored value with its display text; ToString returns the text, so plain lists show it.
 */
namespace CampaignEditor.UI.Controls.Input
{
    /// <summary>
    /// 選択肢一つ分の値と表示文字
    /// </summary>
    public class EnumDisplayMember
    {
        public object Value { get; set; }

        public string Text { get; set; }

        public override string ToString() => Text;
    }
}
