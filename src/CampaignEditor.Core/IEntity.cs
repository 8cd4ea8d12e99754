/*
 * Declares the contracts for an entity row and for the set of entity types in one domain. An
 * entity exposes its type, account, key and values, keyed either by property or by column. The
 * collection resolves entity types by code or by name and reaches their properties through them.
 */
namespace CampaignEditor {
	using System.Collections.Generic;

	using Data;

	/// <summary>
	/// エンティティIDを持つものです。
	/// </summary>
	public interface IHasEntityId {
		long EntityId { get; }
	}

	/// <summary>
	/// エンティティです。エンティティ型情報を通して値を列やプロパティに対応付けます。
	/// </summary>
	public interface IEntity : IHasEntityId {
		EntityType EntityType { get; }

		/// <summary>
		/// Settable, unlike EntityId and Pk, which are read-only here.
		/// </summary>
		long AccountId { get; set; }

		/// <summary>行のキー(主キーの値)。</summary>
		long Pk { get; }

		/// <summary>算出プロパティを含む全プロパティの値。</summary>
		Dictionary<EntityPropertyInfo, object> GetPropertyValues();

		/// <summary>自テーブルの列に対応するプロパティの値。</summary>
		Dictionary<EntityPropertyInfo, object> GetMyPropertyValues();

		Dictionary<ColumnInfo, object> GetColumnValues();

		void SetPropertyValues(Dictionary<string, object> values);

		void SetPropertyValue(string propertyName, object value);

		object GetPropertyValue(string propertyName);

		bool HasProperty(string propertyName);

		/// <summary>
		/// Returns IEntity, so callers must cast to reach the concrete type.
		/// </summary>
		IEntity Clone();
	}

	/// <summary>
	/// あるドメインの全エンティティ型情報です。
	/// </summary>
	public interface IEntityTypeCollection : IEnumerable<EntityType> {
		EntityType Get(EntityTypeCode entityTypeCode);

		EntityType this[EntityTypeCode entityTypeCode] { get; }

		/// <summary>名前が見つからなければ null。</summary>
		EntityType Get(string entityName);

		EntityType this[string entityName] { get; }

		EntityPropertyInfo TryGetProperty(string entityName, string propertyName);
	}
}
