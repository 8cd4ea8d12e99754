/*
 * Writes the outcome of label mutations sent to the remote label services into the per-account
 * SQLite database, and provides helpers that clear undo/redo rows, repoint or physically delete
 * child rows, and update or remove label associations. Each public Mutate…SyncResult method opens
 * its own connection and a single transaction, walks the result array alongside idData by
 * position, and commits once at the end. A successful result updates the entity row. An errored
 * result inserts error information and marks the owning entity row as failed. Any exception is
 * logged and reported as ResultCode.EXCEPTION. The private helpers run on a connection the caller
 * supplies and open no transaction of their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AdGroupAdLabelService;
using CampaignEditor.LanlaDor.AdGroupCriterionLabelService;
using CampaignEditor.LanlaDor.AdGroupLabelService;
using CampaignEditor.LanlaDor.CampaignLabelService;
using CampaignEditor.LanlaDor.LabelService;
using CampaignEditor.Multithread.Common;
using Dapper;

namespace CampaignEditor.Multithread.Database
{
	/// <summary>
	/// uploadDatabase同期処理クラス
	/// </summary>
	public partial class UploadDatabaseSync : IDisposable
	{
		#region メソッド

		#region zeroFixed

		#region label

		/// <summary>
		/// ラベルの更新・作成・削除の適用結果の更新を行います。
		/// </summary>
		/// <param name="labels">更新・作成・削除の内容</param>
		/// <param name="values">更新・作成・削除の適用結果</param>
		/// <param name="idData">更新・作成・削除に使用したエンティティのid(行ID,CID)</param> 
		/// <param name="shape">更新・作成・削除</param>
		public ResultCode MutateLabelWithLynksAPISyncResult(
			Label[] labels,
			LabelValues[] values,
			EntityIDData[] idData,
			EntityShape shape
			)
		{
			// Any exception from opening, building commands, indexing idData or executing SQL
			// lands in the catch. Because Commit is then never reached, disposing the transaction
			// discards every write made so far.
			try
			{
				using (var connection = SSDbConnection.CreateConnection(this.accountId))
				{
					connection.Open();
					// One transaction covers every result, so the batch is recorded
					// all-or-nothing. The four commands are built once and reused per row,
					// changing only their parameter values.
					using (var transaction = connection.BeginTransaction())
					using (var commandMutateLabelEntities = this.CreateCommandMutateLabelEntities(connection, shape))
					using (var commandLabelEntitiesLower = this.CreateCommandLabelEntitiesLower(connection, shape))
					using (var commandFailed = this.CreateCommandFailed(connection,
						"LabelEntities"))
					using (var commandErrorInformation = this.CreateCommandErrorInformation(
						connection))
					{
						// Pairs each result with its position so the same index can read idData.
						// idData must be at least as long as values, otherwise the indexer throws
						// and the whole batch returns EXCEPTION.
						foreach (var valueWithIndex in values.Select(
							(value, index) => new { value = value, index = index }))
						{
							EntityIDData data = idData[valueWithIndex.index];
							// A result counts as success when its error array is null or empty;
							// any error entry sends it to the failure branch.
							if (valueWithIndex.value.error == null
								|| valueWithIndex.value.error.Length == 0)
							{
								AccountDbDataSet.LabelEntitiesDataTable table;
								// Converts the single result into a one-row LabelEntitiesDataTable
								// so its fields can be read column by column; table[0] is that
								// row.
								RepackLabelValues.Repack(
									new LabelValues[] { valueWithIndex.value }, out table);
								AccountDbDataSet.LabelEntitiesRow row = table[0];
								// Copies each column into the command parameter named '@' plus the
								// column name, skipping columns the command does not declare. The
								// command built for this shape therefore decides which columns are
								// written.
								foreach (DataColumn column in table.Columns)
								{
									string parameterName = '@' + column.ColumnName;
									if (commandMutateLabelEntities.Parameters.Contains(parameterName))
									{
										commandMutateLabelEntities.Parameters[parameterName].Value
											= row[column];
									}
								}

								// Every shape except REMOVE stamps @reflectedDate with the current
								// local time as text in the form yyyy/MM/dd HH:mm:ss.
								if (shape != EntityShape.REMOVE)
								{
									commandMutateLabelEntities.Parameters["@reflectedDate"].Value =
										DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
								}

								// Set after the column loop, so the local row id wins over any
								// same-named value copied from the result row.
								commandMutateLabelEntities.Parameters["@id"].Value = data.RowID;
								commandMutateLabelEntities.ExecuteNonQuery();
								// Only ADD supplies @beforeLabelId: the label id held locally
								// before the mutation, so the lower command can match rows still
								// carrying it.
								if (shape == EntityShape.ADD)
								{
									commandLabelEntitiesLower.Parameters["@beforeLabelId"].Value =
										data.LabelID;
								}

								// default(EntityShape) is the enum's zero value; for any other
								// shape the label id returned by the service is bound and the
								// lower command runs after the main update.
								if (shape != default(EntityShape))
								{
									commandLabelEntitiesLower.Parameters["@labelId"].Value =
										valueWithIndex.value.label.labelId;
									commandLabelEntitiesLower.ExecuteNonQuery();
								}
							}
							else
							{
								// ErrorSetting turns the error array and the service tag into a
								// detail and a message. ReplaceColName then rewrites the detail
								// for the LABEL component before both are stored.
								string errorDetail, errorMessage;
								ErrorSetting(valueWithIndex.value.error, "LabelService,MUTATE",
									out errorDetail, out errorMessage);

								ReplaceColName(ref errorDetail, ComponentType.LABEL);

								this.SetErrorInformationParameter(commandErrorInformation.Parameters,
									data, ComponentType.LABEL, errorDetail, errorMessage);
								commandErrorInformation.ExecuteNonQuery();

								// The label row is marked failed by its local row id, after its
								// error information has been inserted.
								commandFailed.Parameters["@id"].Value =
									data.RowID;
								commandFailed.ExecuteNonQuery();
							}
						}

						// Reached only when every result was written without an exception.
						transaction.Commit();
					}
				}

				return ResultCode.SUCCESS;
			}
			catch (Exception e)
			{
				// The exception is logged and not rethrown; callers see only ResultCode.EXCEPTION.
				CampaignEditor.Common.Logger.Log.Error("MutateLabelWithLynksAPISyncResultでエラーが発生しました。", e);
				return ResultCode.EXCEPTION;
			}
		}
		#endregion

		#region campaignLabel
		/// <summary>
		/// キャンペーンラベルの更新・作成・削除の適用結果の更新を行います。
		/// </summary>
		/// <param name="labels">更新・作成・削除の内容</param>
		/// <param name="values">更新・作成・削除の適用結果</param>
		/// <param name="idData">更新・作成・削除に使用したエンティティのid(行ID,CID)</param> 
		/// <param name="shape">更新・作成・削除</param>
		public ResultCode MutateCampaignLabelWithLynksAPISyncResult(
			CampaignLabel[] labels,
			CampaignLabelValues[] values,
			EntityIDData[] idData,
			EntityShape shape
			)
		{
			try
			{
				using (var connection = SSDbConnection.CreateConnection(this.accountId))
				{
					connection.Open();
					// Same per-batch transaction pattern as the label method. Here the mutate
					// command comes from the shared association builder for this shape, and the
					// failure and error commands target CampaignEntities keyed by campaignId.
					using (var transaction = connection.BeginTransaction())
					using (var commandMutateLabelEntities = this.CreateCommandMutateLabelAssociatinosEntities(connection, shape))
					using (var commandFailed = this.CreateCommandFailedWithColumn(connection,
						"CampaignEntities", "campaignId"))
					using (var commandErrorInformation = this.CreateCommandLabelAssociationErrorInformation(
						connection, "CampaignEntities", "campaignId"))
					{
						foreach (var valueWithIndex in values.Select(
							(value, index) => new { value = value, index = index }))
						{
							EntityIDData data = idData[valueWithIndex.index];
							if (valueWithIndex.value.error == null
								|| valueWithIndex.value.error.Length == 0)
							{
								// A successful association result needs only the local row id;
								// nothing from the returned value is copied.
								commandMutateLabelEntities.Parameters["@id"].Value = data.RowID;
								commandMutateLabelEntities.ExecuteNonQuery();
							}
							else
							{
								string errorDetail, errorMessage;
								ErrorSetting(valueWithIndex.value.error, "CampaignLabelService,MUTATE",
									out errorDetail, out errorMessage);

								// Whatever detail ErrorSetting produced is replaced, so the error
								// is always attached to the labelNames column; only its message is
								// kept.
								errorDetail = "labelNames";

								this.SetErrorInformationParameter(commandErrorInformation.Parameters,
									data, ComponentType.CAMPAIGN, errorDetail, errorMessage);
								commandErrorInformation.ExecuteNonQuery();

								// The failure is recorded on the owning campaign row, found by
								// campaign id, not on the association row.
								commandFailed.Parameters["@campaignId"].Value =
									data.CampaignID;
								commandFailed.ExecuteNonQuery();
							}
						}

						transaction.Commit();
					}
				}

				return ResultCode.SUCCESS;
			}
			catch (Exception e)
			{
				CampaignEditor.Common.Logger.Log.Error("MutateCampaignLabelWithLynksAPISyncResultでエラーが発生しました。", e);
				return ResultCode.EXCEPTION;
			}
		}
		#endregion

		#region adgroupLabel
		/// <summary>
		/// 広告グループラベルの更新・作成・削除の適用結果の更新を行います。
		/// </summary>
		/// <param name="labels">更新・作成・削除の内容</param>
		/// <param name="values">更新・作成・削除の適用結果</param>
		/// <param name="idData">更新・作成・削除に使用したエンティティのid(行ID,CID)</param> 
		/// <param name="shape">更新・作成・削除</param>
		public ResultCode MutateAdGroupLabelWithLynksAPISyncResult(
			AdGroupLabel[] labels,
			AdGroupLabelValues[] values,
			EntityIDData[] idData,
			EntityShape shape
			)
		{
			try
			{
				using (var connection = SSDbConnection.CreateConnection(this.accountId))
				{
					connection.Open();
					// Mirrors the campaign-label method, but failures are written to
					// AdGroupEntities keyed by adGroupId.
					using (var transaction = connection.BeginTransaction())
					using (var commandMutateLabelEntities = this.CreateCommandMutateLabelAssociatinosEntities(connection, shape))
					using (var commandFailed = this.CreateCommandFailedWithColumn(connection,
						"AdGroupEntities", "adGroupId"))
					using (var commandErrorInformation = this.CreateCommandLabelAssociationErrorInformation(
						connection, "AdGroupEntities", "adGroupId"))
					{
						foreach (var valueWithIndex in values.Select(
							(value, index) => new { value = value, index = index }))
						{
							EntityIDData data = idData[valueWithIndex.index];
							if (valueWithIndex.value.error == null
								|| valueWithIndex.value.error.Length == 0)
							{
								// On success, the association row identified by RowID is updated
								// by the shape-specific command.
								commandMutateLabelEntities.Parameters["@id"].Value = data.RowID;
								commandMutateLabelEntities.ExecuteNonQuery();
							}
							else
							{
								string errorDetail, errorMessage;
								ErrorSetting(valueWithIndex.value.error, "AdGroupLabelService,MUTATE",
									out errorDetail, out errorMessage);

								// The detail is fixed to labelNames so the ad group's error points
								// at its label column.
								errorDetail = "labelNames";

								this.SetErrorInformationParameter(commandErrorInformation.Parameters,
									data, ComponentType.AD_GROUP, errorDetail, errorMessage);
								commandErrorInformation.ExecuteNonQuery();

								// Marks the ad group row failed using the ad group id from idData.
								commandFailed.Parameters["@adGroupId"].Value =
									data.AdGroupID;
								commandFailed.ExecuteNonQuery();
							}
						}

						transaction.Commit();
					}
				}

				return ResultCode.SUCCESS;
			}
			catch (Exception e)
			{
				CampaignEditor.Common.Logger.Log.Error("MutateAdGroupLabelWithLynksAPISyncResultでエラーが発生しました。", e);
				return ResultCode.EXCEPTION;
			}
		}
		#endregion

		#region AdLabel
		/// <summary>
		/// 広告ラベルの更新・作成・削除の適用結果の更新を行います。
		/// </summary>
		/// <param name="labels">更新・作成・削除の内容</param>
		/// <param name="values">更新・作成・削除の適用結果</param>
		/// <param name="idData">更新・作成・削除に使用したエンティティのid(行ID,CID)</param> 
		/// <param name="shape">更新・作成・削除</param>
		public ResultCode MutateAdGroupAdLabelWithLynksAPISyncResult(
			AdGroupAdLabel[] labels,
			AdGroupAdLabelValues[] values,
			EntityIDData[] idData,
			EntityShape shape
			)
		{
			try
			{
				using (var connection = SSDbConnection.CreateConnection(this.accountId))
				{
					connection.Open();
					// Same flow for ad labels; failures go to AdGroupAdEntities keyed by adId.
					using (var transaction = connection.BeginTransaction())
					using (var commandMutateLabelEntities = this.CreateCommandMutateLabelAssociatinosEntities(connection, shape))
					using (var commandFailed = this.CreateCommandFailedWithColumn(connection,
						"AdGroupAdEntities", "adId"))
					using (var commandErrorInformation = this.CreateCommandLabelAssociationErrorInformation(
						connection, "AdGroupAdEntities", "adId"))
					{
						foreach (var valueWithIndex in values.Select(
							(value, index) => new { value = value, index = index }))
						{
							EntityIDData data = idData[valueWithIndex.index];
							if (valueWithIndex.value.error == null
								|| valueWithIndex.value.error.Length == 0)
							{
								// On success only the local row id is bound before execution.
								commandMutateLabelEntities.Parameters["@id"].Value = data.RowID;
								commandMutateLabelEntities.ExecuteNonQuery();
							}
							else
							{
								string errorDetail, errorMessage;
								ErrorSetting(valueWithIndex.value.error, "AdGroupAdLabelService,MUTATE",
									out errorDetail, out errorMessage);

								// The detail from ErrorSetting is discarded in favour of
								// labelNames.
								errorDetail = "labelNames";

								this.SetErrorInformationParameter(commandErrorInformation.Parameters,
									data, ComponentType.AD, errorDetail, errorMessage);
								commandErrorInformation.ExecuteNonQuery();

								// The failed flag is set on the ad row matched by data.AdID.
								commandFailed.Parameters["@adId"].Value =
									data.AdID;
								commandFailed.ExecuteNonQuery();
							}
						}

						transaction.Commit();
					}
				}

				return ResultCode.SUCCESS;
			}
			catch (Exception e)
			{
				CampaignEditor.Common.Logger.Log.Error("MutateAdGroupAdLabelWithLynksAPISyncResultでエラーが発生しました。", e);
				return ResultCode.EXCEPTION;
			}
		}
		#endregion

		#region keywordLabel
		/// <summary>
		/// キーワードラベルの更新・作成・削除の適用結果の更新を行います。
		/// </summary>
		/// <param name="labels">更新・作成・削除の内容</param>
		/// <param name="values">更新・作成・削除の適用結果</param>
		/// <param name="idData">更新・作成・削除に使用したエンティティのid(行ID,CID)</param> 
		/// <param name="shape">更新・作成・削除</param>
		public ResultCode MutateAdGroupCriterionLabelWithLynksAPISyncResult(
			AdGroupCriterionLabel[] labels,
			AdGroupCriterionLabelValues[] values,
			EntityIDData[] idData,
			EntityShape shape
			)
		{
			try
			{
				using (var connection = SSDbConnection.CreateConnection(this.accountId))
				{
					connection.Open();
					// Same flow for keyword labels; failures go to AdGroupCriterionEntities keyed
					// by criterionId.
					using (var transaction = connection.BeginTransaction())
					using (var commandMutateLabelEntities = this.CreateCommandMutateLabelAssociatinosEntities(connection, shape))
					using (var commandFailed = this.CreateCommandFailedWithColumn(connection,
						"AdGroupCriterionEntities", "criterionId"))
					using (var commandErrorInformation = this.CreateCommandLabelAssociationErrorInformation(
						connection, "AdGroupCriterionEntities", "criterionId"))
					{
						foreach (var valueWithIndex in values.Select(
							(value, index) => new { value = value, index = index }))
						{
							EntityIDData data = idData[valueWithIndex.index];
							if (valueWithIndex.value.error == null
								|| valueWithIndex.value.error.Length == 0)
							{
								// On success the association row is updated by its local row id.
								commandMutateLabelEntities.Parameters["@id"].Value = data.RowID;
								commandMutateLabelEntities.ExecuteNonQuery();
							}
							else
							{
								string errorDetail, errorMessage;
								ErrorSetting(valueWithIndex.value.error, "AdGroupCriterionLabelService,MUTATE",
									out errorDetail, out errorMessage);

								// The detail is overwritten with labelNames, as for the other
								// association kinds.
								errorDetail = "labelNames";

								this.SetErrorInformationParameter(commandErrorInformation.Parameters,
									data, ComponentType.KEYWORD, errorDetail, errorMessage);
								commandErrorInformation.ExecuteNonQuery();

								// The keyword row is marked failed by criterion id.
								commandFailed.Parameters["@criterionId"].Value =
									data.CriterionID;
								commandFailed.ExecuteNonQuery();
							}
						}

						transaction.Commit();
					}
				}

				return ResultCode.SUCCESS;
			}
			catch (Exception e)
			{
				CampaignEditor.Common.Logger.Log.Error("MutateAdGroupCriterionLabelWithLynksAPISyncResultでエラーが発生しました。", e);
				return ResultCode.EXCEPTION;
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Deletes the Redo rows and then the Undo rows for the given campaigns, limited to
		/// accountId. campaignIds is inserted verbatim into the IN list, so it must be a
		/// comma-separated list of numeric ids; for example "10,11" yields campaignId IN ( 10,11 ).
		/// </summary>
		private void _deleteCampaignUndoRedo(SQLiteConnection tmpConn, long accountId, String campaignIds)
		{
			// Redo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM CampaignEntitiesRedo WHERE accountId = " + accountId + " AND campaignId IN ( " + campaignIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}

			// Undo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM CampaignEntitiesUndo WHERE accountId = " + accountId + " AND campaignId IN ( " + campaignIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Clears Redo then Undo rows for campaign criteria, matched by accountId and the
		/// comma-separated criterionIds inserted into the IN list.
		/// </summary>
		private void _deleteCampaignCriterionUndoRedo(SQLiteConnection tmpConn, long accountId, long campaignId, String criterionIds)
		{
			// Redo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM CampaignCriterionEntitiesRedo WHERE accountId = " + accountId + " AND criterionId IN ( " + criterionIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}

			// Undo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM CampaignCriterionEntitiesUndo WHERE accountId = " + accountId + " AND criterionId IN ( " + criterionIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Unlike the other undo/redo helpers, rows are matched by adGroupId alone, with no
		/// accountId condition.
		/// </summary>
		private void _deleteAdGroupUndoRedo(SQLiteConnection tmpConn, String adGroupIds)
		{
			// Redo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = @" DELETE FROM AdGroupEntitiesRedo WHERE adGroupId IN ( " + adGroupIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}

			// Undo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = @" DELETE FROM AdGroupEntitiesUndo WHERE adGroupId IN ( " + adGroupIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Removes keyword Redo and Undo rows matched by accountId and the criterion id list.
		/// </summary>
		private void _deleteAdGroupCriterionUndoRedo(SQLiteConnection tmpConn, long accountId, long campaignId, long adGroupId, String criterionIds)
		{
			// Redo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM AdGroupCriterionEntitiesRedo WHERE accountId = " + accountId + " AND criterionId IN ( " + criterionIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}

			// Undo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM AdGroupCriterionEntitiesUndo WHERE accountId = " + accountId + " AND criterionId IN ( " + criterionIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Removes ad Redo and Undo rows matched by accountId and the adIds list.
		/// </summary>
		private void _deleteAdGroupAdUndoRedo(SQLiteConnection tmpConn, long accountId, long campaignId, long adGroupId, String adIds)
		{
			// Redo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM AdGroupAdEntitiesRedo WHERE accountId = " + accountId + " AND adId IN ( " + adIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}

			// Undo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM AdGroupAdEntitiesUndo WHERE accountId = " + accountId + " AND adId IN ( " + adIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Removes feed item Redo and Undo rows matched by accountId and the feedItemIds list.
		/// </summary>
		private void _deleteFeedItemUndoRedo(SQLiteConnection tmpConn, long accountId, String feedItemIds)
		{
			// Redo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM FeedItemEntitiesRedo WHERE accountId = " + accountId + " AND feedItemId IN ( " + feedItemIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}

			// Undo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM FeedItemEntitiesUndo WHERE accountId = " + accountId + " AND feedItemId IN ( " + feedItemIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Removes campaign target Redo and Undo rows matched by accountId and the targetIds list.
		/// </summary>
		private void _deleteCampaignTargetUndoRedo(SQLiteConnection tmpConn, long accountId, String targetIds)
		{
			// Redo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM CampaignTargetEntitiesRedo WHERE accountId = " + accountId + " AND targetId IN ( " + targetIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}

			// Undo
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				String sql = ""
						+ " DELETE FROM CampaignTargetEntitiesUndo WHERE accountId = " + accountId + " AND targetId IN ( " + targetIds + " ) ;";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// 対象設定の子要素を更新する
		/// </summary>
		/// <param name="tmpConn"></param>
		/// <param name="table"></param>
		/// <param name="columnName"></param>
		/// <param name="beforeId"></param>
		/// <param name="afterId"></param>
		private void entityUpdateFollowers(SQLiteConnection tmpConn, String table, String columnName, long beforeId, long afterId)
		{
			// Repoints every row in the table whose column equals beforeId to afterId. For
			// example, beforeId 5 and afterId 900 turn all 5s in that column into 900.
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				// Table and column names are formatted into the text; the column is used twice, in
				// SET and in WHERE. The ids are bound as Int64 parameters.
				command.CommandText = String
					.Format("UPDATE {0} SET {1} = @afterId WHERE {1} = @beforeId;", table, columnName);

				command.Parameters.Add("@beforeId", DbType.Int64).Value = beforeId;
				command.Parameters.Add("@afterId", DbType.Int64).Value = afterId;

				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// 子要素を物理削除する
		/// </summary>
		/// <param name="tmpConn"></param>
		/// <param name="table"></param>
		/// <param name="accountId"></param>
		/// <param name="campaignIds"></param>
		private void hardDeleteCampaignFollowers(SQLiteConnection tmpConn, String table, long accountId, string campaignIds)
		{
			// Physically deletes the rows of the named table that belong to the account and to any
			// of the listed campaigns.
			using (SQLiteCommand command = tmpConn.CreateCommand())
			{
				StringBuilder sql = new StringBuilder();

				sql.Append(@"DELETE FROM ");
				sql.Append(table);
				sql.Append(" WHERE accountId = @accountId ");
				// accountId is bound as a parameter, while campaignIds is concatenated as a
				// ready-made comma-separated list.
				sql.Append(" AND campaignId IN ( " + campaignIds + " ) ;");

				command.CommandText = sql.ToString();
				command.Parameters.Add(new SQLiteParameter("@accountId", accountId));

				command.ExecuteNonQuery();
			}
		}

		#region ラベル関連付き

		/// <param name="connection"></param>
		/// <param name="ids"></param>
		/// <param name="targetComponent"></param>
		/// <param name="isRemove">削除かどうか</param>
		/// <param name="updateId">削除でない場合に値が必要</param>
		private void MutateLabelAssociations(SQLiteConnection connection, string ids, CampaignEditor.Common.ComponentType targetComponent, bool isRemove, string updateId, string[] tables=null)
		{
			// root is the column used to pick entities by the caller's ids. pairs maps a
			// LabelComponentType value to the entity table and the column whose values appear in
			// LabelAssociations.entityId.
			string root = null;
			Dictionary<int, string[]> pairs = new Dictionary<int, string[]>();
			//すべてのラベル付き
			if (tables == null)
			{
				// By default the same statement runs against LabelAssociations,
				// LabelAssociationsUndo and LabelAssociationsRedo, in that order.
				tables = new[] { "", "Undo", "Redo" };
			}
			//対象のラベル付き
			switch (targetComponent)
			{
				case CampaignEditor.Common.ComponentType.CAMPAIGN:
					root = "campaignId";
					pairs.Add((int)LabelAssociation.LabelComponentType.Campaign, new[] { "CampaignEntities", "campaignId" });
					// When a campaign is removed, control falls into the AD_GROUP case.
					// Associations of the campaign, its ad groups, keywords and ads are then all
					// removed: four component types times three tables gives twelve statements. A
					// campaign update touches only campaign associations.
					if (isRemove) goto case CampaignEditor.Common.ComponentType.AD_GROUP;
					break;
				case CampaignEditor.Common.ComponentType.AD_GROUP:
					// On the fall-through from CAMPAIGN, root is already campaignId and is kept,
					// so the child tables are filtered by campaign.
					root = root ?? "adGroupId";
					pairs.Add((int)LabelAssociation.LabelComponentType.AdGroup, new[] { "AdGroupEntities", "adGroupId" });
					// Keyword and ad associations are added only on removal; an ad group update
					// touches only ad group associations.
					if (isRemove)
					{
						pairs.Add((int)LabelAssociation.LabelComponentType.Criterion, new[] { "AdGroupCriterionEntities", "criterionId" });
						pairs.Add((int)LabelAssociation.LabelComponentType.Ad, new[] { "AdGroupAdEntities", "adId" });
					}
					break;
				case CampaignEditor.Common.ComponentType.KEYWORD:
					root = "criterionId";
					pairs.Add((int)LabelAssociation.LabelComponentType.Criterion, new[] { "AdGroupCriterionEntities", "criterionId" });
					break;
				// Any component type without a case leaves pairs empty, so no statement runs.
				case CampaignEditor.Common.ComponentType.AD:
					root = "adId";
					pairs.Add((int)LabelAssociation.LabelComponentType.Ad, new[] { "AdGroupAdEntities", "adId" });
					break;
			}

			//ラベル付きの更新/削除
			using (SQLiteCommand command = connection.CreateCommand())
			{
				foreach (var pair in pairs)
				{
					foreach (var table in tables)
					{
						// Removal deletes matching associations. Otherwise entityId is set to
						// updateId, which is concatenated as literal SQL. For example, a KEYWORD
						// update becomes UPDATE LabelAssociations SET entityId = X WHERE
						// componentType = @type AND entityId IN (SELECT criterionId FROM
						// AdGroupCriterionEntities WHERE criterionId IN (ids)).
						command.CommandText = @"
" + (isRemove ? "DELETE FROM LabelAssociations" + table
		   : "UPDATE LabelAssociations" + table + " SET entityId = " + updateId) + @"
WHERE
    componentType = @type
    AND entityId IN
    (
        SELECT " + pair.Value[1] + " FROM " + pair.Value[0] + " WHERE " + root + " IN (" + ids + @")
    );";
						// The dictionary key, the LabelComponentType cast to int, becomes @type,
						// so only associations of that component kind are touched.
						command.Parameters.Add("@type", DbType.Int32).Value = pair.Key;
						command.ExecuteNonQuery();
					}
				}
			}
		}

		/// <summary>
		/// ラベルに関連するラベル付きを更新する
		/// </summary>
		/// <param name="connection"></param>
		/// <param name="ids">ラベルのID</param>
		/// <param name="targetComponent">ラベルのコンポーネントタイプ</param>
		/// <param name="updateId">ラベル付きが更新される値</param>
		private void UpdateLabelAssociations(SQLiteConnection connection, string ids, CampaignEditor.Common.ComponentType targetComponent, string updateId)
		{
			// Runs the update path against all three association tables, setting the matched
			// entityId values to updateId.
			MutateLabelAssociations(connection, ids, targetComponent, false, updateId);
		}

		/// <summary>
		/// ラベルに関連するラベル付きを削除する
		/// </summary>
		/// <param name="connection"></param>
		/// <param name="ids">ラベルのID</param>
		/// <param name="targetComponent">ラベルのコンポーネントタイプ</param>
		private void RemoveLabelAssociations(SQLiteConnection connection, string ids, CampaignEditor.Common.ComponentType targetComponent, string[] tables = null)
		{
			// updateId is passed empty because the delete statement never uses it. tables, when
			// given, limits which of the main, Undo and Redo association tables are cleared.
			MutateLabelAssociations(connection, ids, targetComponent, true, "", tables);
		}

		#endregion

		#endregion
	}
}
