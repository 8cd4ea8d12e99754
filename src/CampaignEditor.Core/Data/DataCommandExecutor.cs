using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using Dapper;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Parameters;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models;
using CampaignEditor.Models.Services;
using CampaignEditor.SponsoredSearch.Common;

namespace CampaignEditor.Data {

    /// <summary>
    /// Runs the SQL that DynamicQueryGenerator builds for each data command on the database of the
    /// account being processed.
    /// </summary>
    public class DataCommandExecutor : IDataCommandExecutor {

        private readonly IConnectionService _connectionService;
        private readonly IProcessingAccount _processingAccount;

        public DataCommandExecutor(IConnectionService connectionService, IProcessingAccount processingAccount) {
            _connectionService = connectionService;
            _processingAccount = processingAccount;
        }

        /// <summary>
        /// Inserts every entity in one transaction and returns the new row ids in order.
        /// </summary>
        public IEnumerable<long> ExecuteCommand(InsertCommand cmd) {
            var sql = DynamicQueryGenerator.InsertQuery(cmd.EntityType);
            var ids = new List<long>();
            using (var connection = Open())
            using (var transaction = connection.BeginTransaction()) {
                foreach (var entity in cmd.Entities) {
                    connection.Execute(sql, Parameters(entity.CreateInsertSqlParameter()), transaction);
                    ids.Add(connection.LastInsertRowId);
                }
                transaction.Commit();
            }
            return ids;
        }

        /// <summary>
        /// Returns the number of rows changed.
        /// </summary>
        public long ExecuteCommand(UpdateCommand cmd) {
            return ExecuteNonQuery(
                DynamicQueryGenerator.UpdateQuery(cmd.EntityType, cmd.UpdateValues.Keys, cmd.Condition),
                cmd.CreateSqlParameter());
        }

        /// <summary>
        /// Returns the number of rows deleted.
        /// </summary>
        public long ExecuteCommand(DeleteCommand cmd) {
            return ExecuteNonQuery(
                DynamicQueryGenerator.DeleteQuery(cmd.EntityType, cmd.Condition),
                cmd.CreateSqlParameter());
        }

        /// <summary>
        /// Reads the matching rows into new entities; the select lists the entity's properties in
        /// order, so the n-th column is the n-th property.
        /// </summary>
        public IEnumerable<IEntity> ExecuteCommand(SelectCommand cmd) {
            var entityType = cmd.EntityType;
            var properties = entityType.Properties.ToArray();
            var clrType = EntityService.GetEntityClrType(entityType);
            var sql = DynamicQueryGenerator.SelectQuery(entityType, cmd.Filter, cmd.Order, cmd.Limit, cmd.Offset);
            var entities = new List<IEntity>();
            using (var connection = Open())
            using (var reader = connection.ExecuteReader(sql, Parameters(cmd.CreateSqlParameter()))) {
                while (reader.Read()) {
                    var entity = (IEntity)Activator.CreateInstance(clrType);
                    for (int i = 0; i < properties.Length; i++) {
                        entity.SetPropertyValue(properties[i].Name, FromDatabase(properties[i].Column, reader.GetValue(i)));
                    }
                    entities.Add(entity);
                }
            }
            return entities;
        }

        private long ExecuteNonQuery(string sql, SqlParameter parameter) {
            using (var connection = Open()) {
                return connection.Execute(sql, Parameters(parameter));
            }
        }

        private SQLiteConnection Open() {
            var factory = (IAccountConnectionFactory)_connectionService.GetFactory(DataBases.AccountDB);
            factory.AccountId = _processingAccount.GetValidAccountId();
            var connection = factory.CreateConnection();
            if (connection.State != ConnectionState.Open) {
                connection.Open();
            }
            return connection;
        }

        /// <summary>
        /// Dapper binds the values; a list value (the id conditions) is expanded into a tuple for
        /// "IN :name".
        /// </summary>
        private static DynamicParameters Parameters(SqlParameter parameter) {
            var parameters = new DynamicParameters();
            if (parameter != null) {
                foreach (var item in parameter) {
                    parameters.Add(item.Key, ToDatabase(item.Value));
                }
            }
            return parameters;
        }

        /// <summary>
        /// Code values are stored as their numbers.
        /// </summary>
        private static object ToDatabase(object value) {
            if (value is Enum) {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            return value;
        }

        /// <summary>
        /// Dates come back from the text they were stored as (see SqlParameterFactory).
        /// </summary>
        private static object FromDatabase(ColumnInfo column, object value) {
            if (value == null || value is DBNull) {
                return null;
            }
            if (value is string text && column != null) {
                switch (column.DataType) {
                    case DataType.Date:
                        return DateTime.ParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture);
                    case DataType.DateTime:
                        return DateTime.ParseExact(text, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
                }
            }
            return value;
        }
    }
}
