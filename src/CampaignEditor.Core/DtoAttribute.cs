using System;

namespace CampaignEditor
{
    /// <summary>
    /// Marks a DTO class with the entity it is read from; EntityInfo.GetEntityType resolves a DTO
    /// type to that entity type as it does for the entity class itself.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public class DtoAttribute : EntityAttribute
    {
        public DtoAttribute(string domain, string entityName)
            : base(domain, entityName)
        {
        }
    }
}
