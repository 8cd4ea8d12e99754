/*
 * Describes the ids a write touched, either as plain sequences or as a min/max range. The first
 * three constructors store sequences that the properties return unchanged. The min/max constructor
 * stores the two bounds and sets IsMinMax, after which each property read passes the smaller and
 * larger stored value to MinToMax; for example, entity ids 5 and 8 are stored as {5, 8}.
 */
using System.Collections.Generic;
using System.Linq;
using Yahoo.Linq;

namespace CampaignEditor.Models
{
    public class EntityChanges
    {
        /// <summary>
        /// A call with a single long, such as new EntityChanges(type, 7), binds here rather than to
        /// the params overload, so the value lands in InsertedIdList; two or more values go to the
        /// entity id list.
        /// </summary>
        public EntityChanges(EntityType entityType, long id)
        {
            EntityType = entityType;
            _InsertedIdList = new[] { id };
            _InsertedEntityIdList = Enumerable.Empty<long>();
        }

        public EntityChanges(EntityType entityType, params long[] entityIds)
        {
            EntityType = entityType;
            _InsertedIdList = Enumerable.Empty<long>();
            _InsertedEntityIdList = entityIds;
        }

        public EntityChanges(EntityType entityType, IEntityChange[] list)
        {
            EntityType = entityType;
            // Deferred LINQ: Id and EntityId are read from the array on each enumeration, not at
            // construction.
            _InsertedIdList = list.Select(item => item.Id).Select(id => id);
            _InsertedEntityIdList = list.Select(item => item.EntityId);
        }

        public EntityChanges(EntityType entityType, long? minId, long? maxId, long minEntityId, long maxEntityId)
        {
            this.EntityType = entityType;
            // Ids are kept only when both bounds are given; otherwise the id list is empty.
            this._InsertedIdList = minId.HasValue && maxId.HasValue ? new[] { minId.Value, maxId.Value } : Enumerable.Empty<long>();
            this._InsertedEntityIdList = new[] { minEntityId, maxEntityId };
            IsMinMax = true;
        }

        public EntityType EntityType { get; }

        //最大最小の場合があるしリストの場合が有る
        public IEnumerable<long> InsertedIdList => IsMinMax
            ? _InsertedIdList.Min().MinToMax(_InsertedIdList.Max())
           : _InsertedIdList;

        //最大最小の場合があるしリストの場合が有る
        public IEnumerable<long> InsertedEntityIdList => IsMinMax
           ? _InsertedEntityIdList.Min().MinToMax(_InsertedEntityIdList.Max())
           : _InsertedEntityIdList;

        /// <summary>
        /// Public setter, checked on every read, so changing it switches how both lists are
        /// returned.
        /// </summary>
        public bool IsMinMax { get; set; }
        IEnumerable<long> _InsertedIdList;
        IEnumerable<long> _InsertedEntityIdList;
    }
}
