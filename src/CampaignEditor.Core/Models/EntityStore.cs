/*
 * Routes entity writes through the writer, then validates what was written and publishes one
 * change event; reads go straight to the reader. Add stamps each entity with the current account
 * id before inserting, and Update and Remove force min/max result mode because Run throws on
 * on-memory results. ExecuteWithMinMaxResults streams the writer's results while tracking the
 * lowest and highest Id and EntityId. Its finally block then re-reads the rows in that Id range,
 * hands them to the validator and sends an EntityChanges event. Nothing executes until the
 * returned sequence is enumerated, which is why Update and Remove call ToList.
 */
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Models.Services;
using CampaignEditor.Models.Validation;

namespace CampaignEditor.Models
{
    /// <summary>
    /// エンティティの変更時のチェックや影響を受けるモデルの更新を行う
    /// また変更イベントの送出
    /// </summary>
    public class EntityStore : System.MarshalByRefObject, IEntityStore, IEntityStoreService
    {
        /// <summary>
        /// All collaborators are injected except the event hub, which is the CampaignEditorEvents
        /// singleton.
        /// </summary>
        public EntityStore(
            IProcessingAccount processingAccount,
            IEntityWriter writer,
            IEntityReader reader,
            IHistoryWriter historyWriter,
            IValidator validator
        )
        {
            _processingAccount = processingAccount;
            _writer = writer;
            _reader = reader;
            _historyWriter = historyWriter;
            _validator = validator;
        }

        #region IEntityStore

        /// <summary>
        /// First() stops after one id and disposes the iterator, so validation and the event cover
        /// only the results seen up to that point.
        /// </summary>
        public long Add(IEntity entity) => Add(new IEntity[] { entity }, entity.EntityType).First();

        public IEnumerable<long> Add(IEnumerable<IEntity> entities, EntityType entityType)
        {
            // Read once here for stamping; ExecuteWithMinMaxResults reads it again for validation
            // when enumeration starts.
            long accountId = _processingAccount.GetValidAccountId();

            // Stamping and insert are both deferred: nothing runs until the returned ids are
            // enumerated, and each enumeration runs the command again.
            var ids = Run(new InsertCommand(entities.Select((en) =>
            {
                en.AccountId = accountId;
                return en;
            }), entityType)).Select(result => result.EntityId);


            return ids;
        }

        public void Update(EntityType entityType, UpdateParameter updateValues, params long[] entityIds)
        {
            Update(new UpdateCommand(entityType, updateValues, entityIds));
        }

        public void Update(EntityType entityType, EntityPropertyInfo propertyInfo, object value, params long[] entityIds)
        {
            Update(new UpdateCommand(entityType, propertyInfo, value, entityIds));
        }

        public void Update(UpdateCommand updateCommand)
        {
            // The store reports results by their min and max ids (Run rejects on-memory results).
            updateCommand.ResultIdsHasOnMemory = false;
            // ToList drives the lazy result sequence to its end, so the write, validation and
            // event have all happened before Update returns; without it nothing would execute.
            Run(updateCommand).ToList();
        }

        public void Remove(EntityType entityType, params long[] ids)
        {
            // Same pattern as Update: the initializer clears ResultIdsHasOnMemory before Run
            // checks it, and ToList forces execution.
            Run(
                new DeleteCommand(
                    entityType,
                    Condition.CreateFromId(ids)
                ) { ResultIdsHasOnMemory = false }
            ).ToList();
        }

        #endregion IEntityStore

        #region IEntityStoreService

        /// <summary>
        /// Reads skip the account check, validation and events entirely.
        /// </summary>
        public IEnumerable<IEntity> Select(SelectCommand selectCommand)
        {
            return _reader.Query(selectCommand);
        }

        public IEntity GetById(EntityType entityType, long id) => _reader.SingleById(entityType, id);
        public IEnumerable<IEntity> GetByEntityId(EntityType entityType, long entityId) => _reader.GetByEntityId(entityType, entityId);
        public int Count(EntityType entityType, Condition filter) => _reader.Count(entityType, filter);

        public long[] GetEntityIdList(EntityType entityType, Condition filter) => _reader.GetEntityIdList(entityType, filter);

        public EntityKey[] GetEntityKeyList(EntityType entityType, Condition filter) => _reader.GetEntityKeyList(entityType, filter);
        #endregion IEntityStoreService

        /// <summary>
        /// Run is not an iterator, so an on-memory command throws as soon as Run is called, while
        /// the min/max path defers all work until enumeration.
        /// </summary>
        IEnumerable<IEntityChange> Run(DataCommand command)
        {
            if (command.ResultIdsHasOnMemory)
            {
                throw new System.InvalidOperationException($"ExecuteWithOnMemoryResultsは対応していません");
            }
            else
            {
                return ExecuteWithMinMaxResults(command);
            }
        }

        IEnumerable<IEntityChange> ExecuteWithMinMaxResults(DataCommand command)
        {
            // Read on the first MoveNext, before the writer runs; passed to the validator
            // afterwards.
            long accountId = _processingAccount.GetValidAccountId();
            // Sentinels that the first result replaces; for Ids 12, 10, 15 the loop ends with
            // minId 10 and maxId 15.
            long minId = long.MaxValue;
            long maxId = long.MinValue;
            long minEntityId = long.MaxValue;
            long maxEntityId = long.MinValue;

            // The finally block runs when enumeration completes, when a consumer disposes early,
            // or when the writer throws, so the results seen so far are still validated and
            // announced.
            try
            {
                foreach (var result in _writer.Execute(command))
                {
                    if (result.Id < minId)
                    {
                        minId = result.Id;
                    }

                    if (maxId < result.Id)
                    {
                        maxId = result.Id;
                    }

                    if (result.EntityId < minEntityId)
                    {
                        minEntityId = result.EntityId;
                    }

                    if (maxEntityId < result.EntityId)
                    {
                        maxEntityId = result.EntityId;
                    }

                    // Yielded after the bounds are updated, so the caller receives results as the
                    // writer produces them.
                    yield return result;
                }
            }
            finally
            {
                // resultsは最後まで取得するので
                // ここでチェック処理を書いても大丈夫
                if (minId != long.MaxValue || maxId != long.MinValue)
                {
                    // The surrounding check already skips validation and the event when the writer
                    // returned nothing; hasResults turns unset Id bounds into nulls for
                    // EntityChanges.
                    bool hasResults = minId != long.MaxValue;

                    // The validator gets rows re-read from the reader over the tracked Id range,
                    // not the writer's results; if Check throws, the event below is not sent.
                    _validator.Check(
                        accountId,
                        // 更新対象とIDが比較対象とはかぎらないので
                        // 登録した種別を使用する
                        command.EntityType
                        , _reader.Query(
                            new SelectCommand(
                                command.EntityType,
                                Condition.CreateFromMinMaxId(
                                    minId,
                                    maxId
                                )))
                        );

                    // Sent synchronously to current subscribers; the entity ids travel as a
                    // min/max pair that EntityChanges expands when read.
                    CampaignEditorEvents.Instance.Send(new EntityChangeEventArgs()
                    {
                        Data = new EntityChanges(
                            // 更新対象とIDが比較対象とはかぎらないので
                            // 登録した種別を使用する
                            command.EntityType,
                            hasResults ? (long?)minId : null,
                            hasResults ? (long?)maxId : null,
                            minEntityId,
                            maxEntityId
                        )
                    });
                }
            }
        }

        readonly IProcessingAccount _processingAccount;
        readonly IHistoryWriter _historyWriter;
        readonly IEntityReader _reader;
        readonly IValidator _validator;
        readonly IEntityWriter _writer;
    }
}
