/*
 * Stores a Sprache start position and a length and derives Start and End from them. UpdatePosition
 * re-anchors the item at an offset in generated query text.
 */
using Sprache;

namespace CampaignEditor.Models.Search.Expressions
{
    public class PositionBase : IPositionItem
    {
        public void SetPosition(Position startPos, int length)
        {
            StartPos = startPos;
            Length = length;
        }

        public Position StartPos { get; set; }

        public int Length { get; set; }

        #region IPositionItem

        /// <summary>
        /// With no position set, Start is 0 and End equals Length.
        /// </summary>
        public int Start { get { return StartPos?.Pos ?? 0; } }

        public int End { get { return Start + Length; } }

        #endregion

        public string UpdatePosition(int startPos, string text)
        {
            // Line and column are set to 0. Null text gives length 0.
            SetPosition(new Position(startPos, 0, 0), text?.Length ?? 0);
            return text;
        }
    }
}
