/*
 * Extends IEntityChange with the IEntity that a write produced.
 */
using CampaignEditor.Models;

namespace CampaignEditor.Data {

    /// <summary>
    /// エンティティの書き込み結果を表します。
    /// </summary>
    public interface IEntityWriterResult : IEntityChange {

        IEntity Entity { get; }
    }
}
