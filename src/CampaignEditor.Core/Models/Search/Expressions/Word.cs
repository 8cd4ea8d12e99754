/*
 * Holds a parsed token's text with its Sprache start position and length, and exposes Start and
 * End for position lookups.
 */
using Sprache;

namespace CampaignEditor.Models.Search.Expressions
{
    public class Word : IPositionAware<Word>, IPositionItem
    {
        public Word(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public Word SetPos(Position startPos, int length)
        {
            StartPos = startPos;
            Length = length;
            return this;
        }

        /// <summary>
        /// Only SetPos can change this.
        /// </summary>
        public Position StartPos { get; private set; }

        public int Length { get; set; }

        #region IPositionItem

        /// <summary>
        /// With no position set, Start is -1 and End is Length minus one.
        /// </summary>
        public int Start { get { return StartPos?.Pos ?? -1; } }

        public int End { get { return Start + Length; } }

        #endregion

        public override string ToString()
        {
            return Text;
        }
    }
}
