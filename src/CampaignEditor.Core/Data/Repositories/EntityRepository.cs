/*
 * Implements the generic and non-generic repository reads for one entity class by building select
 * commands through the reader and casting the rows to TEntity. The entity type comes from the type
 * argument, every list read goes through Select, and the non-generic members forward to the typed
 * ones. Two reflection helpers copy values between plain objects and entities by property name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;

namespace CampaignEditor.Data.Repositories {

    /// <summary>
    /// Repository of one entity class, reading through the entity reader.
    /// </summary>
    public class EntityRepository<TEntity> : IRepository<TEntity>, IRepository where TEntity : IEntity {

        public EntityRepository(IEntityReader reader) {
            Reader = reader;
        }

        protected IEntityReader Reader { get; }

        public EntityType EntityType => EntityInfo.GetEntityType(typeof(TEntity));

        /// <summary>
        /// When no row has the id the reader gives null, so this returns null rather than throwing.
        /// </summary>
        public TEntity FindById(long id) => (TEntity)Reader.SingleById(EntityType, id);

        public TEntity[] FindByIds(long[] ids) => Select(Condition.CreateFromId(ids));

        public TEntity FindByEntityId(long entityId) => Reader.GetByEntityId(EntityType, entityId).Cast<TEntity>().FirstOrDefault();

        public TEntity[] GetAll() => Select(Condition.Empty);

        public TEntity[] Get(int limit, int offset) => Select(Condition.Empty, limit, offset);

        public TEntity[] Get(Expression<Func<TEntity, bool>> whereCondition) => Select(Condition.Create(whereCondition));

        public TEntity[] Get(Expression<Func<TEntity, bool>> whereCondition, int limit, int offset)
            => Select(Condition.Create(whereCondition), limit, offset);

        /// <summary>
        /// Offset and limit are null when not given, and SelectCommand takes offset before limit,
        /// the reverse of the order in Get's parameters.
        /// </summary>
        protected TEntity[] Select(Condition filter, int? limit = null, int? offset = null)
            => Reader.Query(new SelectCommand(EntityType, filter, null, offset, limit)).Cast<TEntity>().ToArray();

        IEntity IRepository.FindById(long id) => FindById(id);

        IEntity IRepository.FindByEntityId(long entityId) => FindByEntityId(entityId);

        IEntity[] IRepository.GetAll() => GetAll().Cast<IEntity>().ToArray();

        IEntity[] IRepository.Get(int limit, int offset) => Get(limit, offset).Cast<IEntity>().ToArray();

        /// <summary>
        /// Copies every non-null public property of source whose name the entity also has
        /// (case ignored), e.g. the values of a create dialog onto a new entity.
        /// </summary>
        protected static void CopyValues(object source, IEntity entity) {
            var names = entity.EntityType.Properties.Select(p => p.Name).ToArray();
            foreach (var property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
                // Names match regardless of case, e.g. a source property campaignName sets
                // CampaignName on the entity.
                var name = names.FirstOrDefault(n => string.Equals(n, property.Name, StringComparison.OrdinalIgnoreCase));
                var value = property.GetValue(source);
                if (name != null && value != null) {
                    entity.SetPropertyValue(name, value);
                }
            }
        }

        /// <summary>
        /// A list item (DTO) filled from the same-named properties of the entity.
        /// </summary>
        protected static TItem ToItem<TItem>(IEntity entity) where TItem : new() {
            var values = entity.GetPropertyValues().ToDictionary(kv => kv.Key.Name, kv => kv.Value);
            var item = new TItem();
            foreach (var property in typeof(TItem).GetProperties().Where(p => p.CanWrite)) {
                if (values.TryGetValue(property.Name, out var value) && value != null) {
                    // A nullable target property is filled through its underlying type, e.g. an
                    // int? property gets Convert.ChangeType(value, typeof(int)).
                    var target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    // Enum targets go through Enum.ToObject, so a stored number 2 becomes the
                    // member whose value is 2; other values go through Convert.ChangeType, which
                    // throws when the value cannot be converted.
                    property.SetValue(item, target.IsEnum ? Enum.ToObject(target, value) : Convert.ChangeType(value, target));
                }
            }
            return item;
        }
    }
}
