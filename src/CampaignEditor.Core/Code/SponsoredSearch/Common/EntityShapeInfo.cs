/*
 * Sets up the three entity shape entries in array order Set, Add, Remove, each built from a name
 * string and two resource texts. The constructor gives the array to the ReadOnlyCodeItemList base
 * and caches each item in a property. The enum indexer maps a shape value back to the cached item.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// エレメント操作種類
    /// </summary>
    public class EntityShapeInfo : ReadOnlyCodeItemList<CodeItem<EntityShape>>
    {
        /// <summary>
        /// 変更
        /// </summary>
        public CodeItem<EntityShape> Set { get; }

        /// <summary>
        /// 追加/差し替え
        /// </summary>
        public CodeItem<EntityShape> Add { get; }

        /// <summary>
        /// 削除
        /// </summary>
        public CodeItem<EntityShape> Remove { get; }

        /// <summary>
        /// The three items share the same numeric and boolean arguments and differ only in enum
        /// value, name and CodeDisplayTextResourceManager texts.
        /// </summary>
        public EntityShapeInfo() : base(new CodeItem<EntityShape>[] {
                new CodeItem<EntityShape>(0, EntityShape.Set, "Set", CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityShape_Set, CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityShape_Set_Custom, 0, false, false, false),
                new CodeItem<EntityShape>(0, EntityShape.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityShape_Add, CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityShape_Add_Custom, 0, false, false, false),
                new CodeItem<EntityShape>(0, EntityShape.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityShape_Remove, CodeDisplayTextResourceManager.SponsoredSearch_Common_EntityShape_Remove_Custom, 0, false, false, false),
        })
        {

            // Set, Add and Remove take base indexes 0, 1 and 2, matching their places in the
            // array.
            this.Set = base[0];
            this.Add = base[1];
            this.Remove = base[2];
        }

        public CodeItem<EntityShape> this[EntityShape code]
        {
            get
            {
                // Cases are listed Add, Remove, Set, which differs from the array order without
                // effect, since the match is by value. Other values throw
                // ArgumentOutOfRangeException.
                switch (code)
                {
                case EntityShape.Add: return this.Add;
                case EntityShape.Remove: return this.Remove;
                case EntityShape.Set: return this.Set;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
