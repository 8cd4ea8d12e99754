/*
 * Carries a preset's header text and its position. SetPos stores the span and returns the same
 * instance so parser calls can chain.
 */
using Sprache;

namespace CampaignEditor.Models.Search.Expressions
{
    public class PresetHeader : PositionBase, IPositionAware<PresetHeader>
    {
        public PresetHeader(string headerText)
        {
            Text = headerText;
        }

        public string Text { get; set; }

        public PresetHeader SetPos(Position startPos, int length)
        {
            SetPosition(startPos, length);
            return this;
        }
    }
}
