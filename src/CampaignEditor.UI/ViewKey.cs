/*
 * Lookup key for view registrations. Two keys match on view type, on entity type or sub view, and
 * on view option.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.UI
{
    public class ViewKey : IEqualityComparer<ViewKey>
    {
        public ViewType Type { get; set; }
        public EntityType EntityType { get; set; }
        public SubView? SubView { get; set; }
        public object ViewOption { get; set; }

        public bool Equals(ViewKey x, ViewKey y)
        {
            if (x != null && x.Type.Equals(y?.Type))
            {
                // A null EntityType or SubView on both sides does not count as a match, because
                // the null-conditional comparison then yields null rather than true.
                if (x?.EntityType?.Equals(y?.EntityType) == true
                    || x?.SubView?.Equals(y?.SubView) == true)
                {
                    // View options are compared only when either side has one. Two null options
                    // match.
                    return x.ViewOption != null || y.ViewOption != null ?
                        (x.ViewOption?.Equals(y?.ViewOption) ?? false) : true;
                }
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj is ViewKey other)
            {
                return Equals(this, other);
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return GetHashCode(this);
        }

        public int GetHashCode(ViewKey obj)
        {
            var h1 = obj.Type.GetHashCode();
            var h2 = obj.EntityType?.GetHashCode();
            var h3 = obj.SubView?.GetHashCode();
            var h4 = obj.ViewOption?.GetHashCode();
            // Any null part makes the whole XOR null and the hash 1, so every key that lacks an
            // entity type, a sub view or an option hashes to 1.
            return (h1 ^ h2 ^ h3 ^ h4) ?? 1;
        }
    }
}
