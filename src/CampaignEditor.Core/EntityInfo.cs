/*
 * Resolves entity type information either from a domain name plus entity name, or from the
 * EntityAttribute on a class. A domain string is parsed into the Domain enum and mapped to that
 * domain's type collection, where the entity is looked up by name. Results for each class are kept
 * in a concurrent dictionary.
 */
namespace CampaignEditor {
	using System;
	using System.Collections.Concurrent;
	using System.Linq;

	public static class EntityInfo {
		#region 検索広告

		#region 全エンティティ型情報
		public static SponsoredSearch.EntityTypeCollection
			SponsoredSearch
			=> CampaignEditor.SponsoredSearch.EntityTypeCollection.Instance;

		#endregion

		#endregion

		private static readonly ConcurrentDictionary<Type, EntityType> cache = new ConcurrentDictionary<Type, EntityType>();

		private static IEntityTypeCollection GetCollection(string domain) {
			// If parsing fails, domain2 keeps the enum's default value (0), and the switch below
			// decides what that value yields.
			Enum.TryParse(domain, out Domain domain2);
			return GetCollection(domain2);
		}

		private static IEntityTypeCollection GetCollection(Domain domain) {
			switch (domain) {
				case Domain.Empty:
					return null;
				case Domain.SponsoredSearch:
					return SponsoredSearch;
			}

			throw new ArgumentOutOfRangeException();
		}

		public static EntityType Get(string domain, string entityName) {
			return GetCollection(domain).Get(entityName);
		}

		/// <summary>
		/// エンティティ型情報を取得します。
		/// </summary>
		/// <param name="entityOrDtoType">エンティティのクラスの型か、エンティティのDTOクラスの型か、のどちらか。</param>
		public static EntityType GetEntityType(Type entityOrDtoType) {
			// A class without the attribute caches null, so the reflection lookup runs once per
			// type whether or not the attribute is found.
			return cache.GetOrAdd(
				entityOrDtoType,
				type => type.GetCustomAttributes(typeof(EntityAttribute), false).FirstOrDefault() is EntityAttribute attr
					? GetCollection(attr.Domain)[attr.EntityName]
					: null);
		}
	}
}
