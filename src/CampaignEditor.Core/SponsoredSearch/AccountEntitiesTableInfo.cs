/*
 * Describes the AccountEntities table. It has twelve columns with ordinals 0 to 11, and each
 * column is also exposed as a property of the same name. accountId serves as both the primary key
 * and the entity ID column. The constructor builds every ColumnInfo in one list and assigns each
 * to its property inside the array initializer, so the list and the properties hold the same
 * instances. SetParentRelation gives the table an empty list of parent relations.
 */
namespace CampaignEditor.SponsoredSearch {
	using System.Collections.Generic;

	using Data;

	using Code.SponsoredSearch.Common;

	public class AccountEntitiesTableInfo : TableInfo {
		internal AccountEntitiesTableInfo() : base("AccountEntities") {
			// Each column receives this table, its name and ordinal, a flag, its database and data
			// types, four more flags, and numeric and string settings. Only accountId sets those
			// four flags true, and only trackingURL sets the flag that follows the ordinal.
			Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new[]
			{
				accountId = new ColumnInfo(this, 
					"accountId", 0, false,
					DbDataType.BigInt      , DataType.Number, true, true, true, true, 0, 0,
					0, LengthCountType.Length, "", "", ""),
				accountName = new ColumnInfo(this, 
					"accountName", 1, false,
					DbDataType.VarChar     , DataType.String, false, false, false, false, 0, 0,
					0, LengthCountType.Length, "", "", ""),
				accountType = new ColumnInfo(this, 
					"accountType", 2, false,
					DbDataType.BigInt      , DataType.Number, false, false, false, false, 0, 0,
					0, LengthCountType.Length, "", "", ""),
				accountStatus = new ColumnInfo(this, 
					"accountStatus", 3, false,
					DbDataType.BigInt      , DataType.Number, false, false, false, false, 0, 0,
					0, LengthCountType.Length, "", "", ""),
				deliveryStatus = new ColumnInfo(this, 
					"deliveryStatus", 4, false,
					DbDataType.BigInt      , DataType.Number, false, false, false, false, 0, 0,
					0, LengthCountType.Length, "", "", ""),
				amount = new ColumnInfo(this, 
					"amount", 5, false,
					DbDataType.BigInt      , DataType.Number, false, false, false, false, 0, 0,
					0, LengthCountType.Length, "", "", ""),
				limitChargeType = new ColumnInfo(this, 
					"limitChargeType", 6, false,
					DbDataType.BigInt      , DataType.Number, false, false, false, false, 0, 0,
					0, LengthCountType.Length, "", "", ""),
				startDate = new ColumnInfo(this, 
					"startDate", 7, false,
					DbDataType.VarChar     , DataType.String, false, false, false, false, 0, 0,
					0, LengthCountType.Length, "", "", ""),
				endDate = new ColumnInfo(this, 
					"endDate", 8, false,
					DbDataType.VarChar     , DataType.String, false, false, false, false, 0, 0,
					0, LengthCountType.Length, "", "50", ""),
				dlDate = new ColumnInfo(this, 
					"dlDate", 9, false,
					DbDataType.VarChar     , DataType.String, false, false, false, false, 0, 0,
					0, LengthCountType.Length, "", "", ""),
				status = new ColumnInfo(this, 
					"status", 10, false,
					DbDataType.BigInt      , DataType.Number, false, false, false, false, 0, 0,
					0, LengthCountType.Length, "1", "50000", ""),
				trackingURL = new ColumnInfo(this, 
					"trackingURL", 11, true,
					DbDataType.VarChar     , DataType.String, false, false, false, false, 0, 0,
					0, LengthCountType.Length, "", "", ""),
			});

			// These lines must run after the Columns assignment, because accountId is only set
			// inside the initializer above; moved earlier, both keys would be null.
			PrimaryKey = accountId;
			EntityIdColumn = accountId;
		}

		/// <summary>
		/// The table has no parent tables, so the infos dictionary of other tables is not
		/// consulted.
		/// </summary>
		internal override void SetParentRelation(IDictionary<string , TableInfo> infos) {
			Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[]
			{
			});
		}

		/// <summary>
		/// Like the other column properties, this is get-only, so it can be set only inside the
		/// constructor, which is where the array initializer assigns it.
		/// </summary>
		public ColumnInfo accountId { get; }

		public ColumnInfo accountName { get; }

		public ColumnInfo accountType { get; }

		public ColumnInfo accountStatus { get; }

		public ColumnInfo deliveryStatus { get; }

		public ColumnInfo amount { get; }

		public ColumnInfo limitChargeType { get; }

		public ColumnInfo startDate { get; }

		public ColumnInfo endDate { get; }

		public ColumnInfo dlDate { get; }

		public ColumnInfo status { get; }

		public ColumnInfo trackingURL { get; }
	}
}
