/*
 * Declares entity writes that each return a sequence of IEntityWriterResult: a batch or a single
 * DataCommand through Execute, or a typed InsertCommand, DeleteCommand or UpdateCommand through
 * its own method.
 */
using System.Collections.Generic;
using CampaignEditor.Data.Commands;

namespace CampaignEditor.Data {

    /// <summary>
    /// エンティティを書き込むインターフェイスです。
    /// </summary>
    public interface IEntityWriter {

        IEnumerable<IEntityWriterResult> Execute(IEnumerable<DataCommand> commands);

        IEnumerable<IEntityWriterResult> Execute(DataCommand cmd);

        IEnumerable<IEntityWriterResult> Insert(InsertCommand cmd);

        IEnumerable<IEntityWriterResult> Delete(DeleteCommand cmd);

        IEnumerable<IEntityWriterResult> Update(UpdateCommand cmd);
    }
}
