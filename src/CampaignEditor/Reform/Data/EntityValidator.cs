/*
 * Runs the account database consistency check over entities the entity store has written, for
 * campaigns, ad groups, ads and keywords only. Each entity is turned into a detached one-row
 * DataTable row plus an edit type derived from its Shape, then wrapped by ValidTargetDTO.Make. The
 * whole batch is passed to ErrorCheck on one connection opened for the given account.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using EntityShape = CampaignEditor.Code.SponsoredSearch.Common.EntityShape;
using CampaignEditor.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Validation;
using CampaignEditor.SponsoredSearch.Common;

namespace CampaignEditor.Reform.Data
{
    /// <summary>
    /// エンティティストアが書き込んだ行を、DBAccess の整合性チェック(ErrorCheck)にかける。
    /// エラー情報とエラービット、審査状況はチェック側がアカウントDBに書き込む。
    /// チェック対象の種別を持たないエンティティ型は何もしない。
    /// </summary>
    public class EntityValidator : IValidator
    {
        /// <summary>
        /// Entity types absent from this map make Check return without opening a connection.
        /// </summary>
        private static readonly Dictionary<EntityTypeCode, ComponentType> ComponentTypes = new Dictionary<EntityTypeCode, ComponentType>
        {
            { EntityTypeCode.SponsoredSearch_Campaign, ComponentType.CAMPAIGN },
            { EntityTypeCode.SponsoredSearch_AdGroup, ComponentType.AD_GROUP },
            { EntityTypeCode.SponsoredSearch_AdGroupAd, ComponentType.AD },
            { EntityTypeCode.SponsoredSearch_AdGroupCriterion, ComponentType.KEYWORD },
        };

        private readonly IConnectionService _connectionService;

        public EntityValidator(IConnectionService connectionService)
        {
            _connectionService = connectionService;
        }

        public void Check<T>(long accountId, EntityType entityType, IEnumerable<T> entities)
            where T : IEntity
        {
            if (!ComponentTypes.TryGetValue(entityType.CodeValue, out var componentType))
            {
                return;
            }
            // 対象の ID は画面の行と同じく ValidTargetDTO.Make で行から取り出す
            var targets = entities.Select(entity => ValidTargetDTO.Make(componentType, ToRow(entity), ToEditType(entity))).ToList();

            // The targets are materialized with ToList above, so the entities are enumerated once,
            // before any connection opens. AccountId must be set on the factory before
            // CreateConnection so that the connection points at this account's database.
            var factory = (IAccountConnectionFactory)_connectionService.GetFactory(DataBases.AccountDB);
            factory.AccountId = accountId;
            using (var connection = factory.CreateConnection())
            {
                // The connection is opened only if the factory did not return it already open; the
                // using block disposes it after the check.
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                DBAccess.Data.DBAccess.ErrorCheck(connection, componentType, accountId, targets);
            }
        }

        private static DataRow ToRow(IEntity entity)
        {
            // Every property becomes an object-typed column named after it, so the row keeps the
            // entity's values without conversion.
            var table = new DataTable();
            var values = entity.GetPropertyValues();
            foreach (var property in values.Keys)
            {
                table.Columns.Add(property.Name, typeof(object));
            }
            // NewRow gives a row with the table's schema that is never added to the table; null
            // values are stored as DBNull.Value, as DataRow expects.
            var row = table.NewRow();
            foreach (var value in values)
            {
                row[value.Key.Name] = value.Value ?? DBNull.Value;
            }
            return row;
        }

        /// <summary>形状が追加なら INSERT、削除なら DELETE、それ以外は UPDATE。</summary>
        private static ValidTargetDTO.EditType ToEditType(IEntity entity)
        {
            // An absent Shape property, or a value that is not an EntityShape, gives null and so
            // counts as UPDATE.
            switch (entity.HasProperty("Shape") ? entity.GetPropertyValue("Shape") as EntityShape? : null)
            {
                case EntityShape.Add:
                    return ValidTargetDTO.EditType.INSERT;
                case EntityShape.Remove:
                    return ValidTargetDTO.EditType.DELETE;
                default:
                    return ValidTargetDTO.EditType.UPDATE;
            }
        }
    }
}
