/*
 * Source span of a parsed item: a Sprache Position for the start, plus integer length, start and
 * end.
 */
using Sprache;

namespace CampaignEditor.Models.Search.Expressions {
    /// <summary>
    /// parser.comment();で取った位置情報
    /// </summary>
    public interface IPositionItem
    {
        Position StartPos { get; }

        int Length { get; }

        int Start { get; }

        int End { get; }
    }
}
