/*
 * Runs insert, update and delete commands and reports the affected rows by reading them back
 * through the entity reader. Inserts use the values the executor returns as the ids to read back,
 * updates collect the matching primary keys before executing, and deletes read the matching rows
 * beforehand because they cannot be read afterwards. Results is the read-back step shared by
 * inserts and updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;

namespace CampaignEditor.Data {

    /// <summary>
    /// Writes entities through the command executor; each result is the row as it stands after an
    /// insert or update, or as it stood before a delete.
    /// </summary>
    public class EntityWriter : IEntityWriter {

        private readonly IDataCommandExecutor _executor;
        private readonly IEntityReader _reader;

        public EntityWriter(IDataCommandExecutor executor, IEntityReader reader) {
            _executor = executor;
            _reader = reader;
        }

        public IEnumerable<IEntityWriterResult> Execute(IEnumerable<DataCommand> commands)
            => commands.SelectMany(Execute).ToList();

        public IEnumerable<IEntityWriterResult> Execute(DataCommand cmd) {
            switch (cmd.Type) {
                case DataCommandType.Insert: return Insert((InsertCommand)cmd);
                case DataCommandType.Update: return Update((UpdateCommand)cmd);
                case DataCommandType.Delete: return Delete((DeleteCommand)cmd);
                default: throw new ArgumentException(cmd.Type + "は書き込みコマンドではありません。", nameof(cmd));
            }
        }

        public IEnumerable<IEntityWriterResult> Insert(InsertCommand cmd) {
            // ToArray makes the insert run now, and the returned values become the ids that
            // Results reads back.
            var ids = _executor.ExecuteCommand(cmd).ToArray();
            return Results(cmd.EntityType, ids);
        }

        public IEnumerable<IEntityWriterResult> Delete(DeleteCommand cmd) {
            var before = _reader.Query(new SelectCommand(cmd.EntityType, cmd.Condition)).ToList();
            // The rows were captured just above, so the result lists what the delete removed.
            _executor.ExecuteCommand(cmd);
            return before.Select(entity => (IEntityWriterResult)new DefaultEntityWriterAddResult(entity)).ToList();
        }

        public IEnumerable<IEntityWriterResult> Update(UpdateCommand cmd) {
            // The rows are picked before the update, since the new values may no longer match the
            // condition.
            var ids = _reader.Query(new SelectCommand(cmd.EntityType, cmd.Condition)).Select(entity => entity.Pk).ToArray();
            _executor.ExecuteCommand(cmd);
            return Results(cmd.EntityType, ids);
        }

        private List<IEntityWriterResult> Results(EntityType entityType, long[] ids) {
            // With no ids no select is issued and an empty list comes back, e.g. for an update
            // whose condition matched nothing.
            if (ids.Length == 0) {
                return new List<IEntityWriterResult>();
            }
            return _reader.Query(new SelectCommand(entityType, Condition.CreateFromId(ids)))
                .Select(entity => (IEntityWriterResult)new DefaultEntityWriterAddResult(entity))
                .ToList();
        }
    }
}
