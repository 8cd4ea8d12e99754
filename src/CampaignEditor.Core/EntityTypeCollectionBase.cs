/*
 * Base for a domain's collection of entity types. Subclasses fill _collection. Lookups by entity
 * type code use the list's int indexer, and lookups by name use a dictionary built on first use.
 * Enumeration walks _collection in its own order.
 */
namespace CampaignEditor {
	using System.Collections;
	using System.Collections.Generic;

	using System.Linq;

	using Code;

	public abstract class EntityTypeCollectionBase : IEntityTypeCollection {
		#region エンティティ型情報

		/// <summary>
		/// A subclass must assign this before any lookup or enumeration, or those calls will fail
		/// on a null reference.
		/// </summary>
		protected IReadOnlyCodeItemList<EntityType> _collection;

		#endregion

		#region エンティティ型情報 by コード

		EntityType IEntityTypeCollection.Get(EntityTypeCode entityTypeCode) {
			// The list's int indexer finds the entity type whose code has this integer value.
			return _collection[(int)entityTypeCode];
		}

		EntityType IEntityTypeCollection.this[EntityTypeCode entityTypeCode] => ((IEntityTypeCollection)this).Get(entityTypeCode);

		#endregion

		#region エンティティ型情報 by 名前

		private Dictionary<string, EntityType> _cache;

		/// <summary>
		/// The dictionary is built once, on the first name lookup; ToDictionary throws if two
		/// entity types share the same Name.
		/// </summary>
		private Dictionary<string, EntityType> cache => _cache ?? (_cache = _collection.ToDictionary(x => x.Name));

		public EntityType Get(string entityName) {
			// An unknown name returns null instead of throwing KeyNotFoundException;
			// TryGetProperty below relies on the same check.
			return !cache.ContainsKey(entityName) ? null : cache[entityName];
		}

		public EntityPropertyInfo TryGetProperty(string entityName, string propertyName) {
			var type = cache.ContainsKey(entityName) ? cache[entityName] : null;

			return type?.TryGetProperty(propertyName);
		}

		public EntityType this[string entityName] => Get(entityName);

		/// <summary>
		/// 列挙子を返します。
		/// </summary>
		public IEnumerator<EntityType> GetEnumerator() {
			return _collection.GetEnumerator();
		}

		/// <summary>
		/// 列挙子を返します。
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator() {
			return _collection.GetEnumerator();
		}

		#endregion
	}
}
