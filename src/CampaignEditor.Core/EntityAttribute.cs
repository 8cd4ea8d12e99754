/*
 * Marks a class with the domain and entity name that EntityInfo.GetEntityType uses to find its
 * entity type information.
 */
namespace CampaignEditor {
	using System;

	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	public class EntityAttribute : Attribute {
		public EntityAttribute(string domain, string entityName) {
			this.Domain = domain;
			this.EntityName = entityName;
		}

		public string EntityName { get; set; }

		public string Domain { get; }
	}
}
