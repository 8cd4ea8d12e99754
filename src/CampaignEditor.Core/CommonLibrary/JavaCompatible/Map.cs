using System.Collections.Generic;

namespace CommonLibrary.JavaCompatible
{
    /// <summary>
    /// Java's Map interface name over IDictionary, so the put/get helpers of MapExt apply.
    /// </summary>
    interface Map<TKey, TValue> : IDictionary<TKey, TValue>
    {
    }
}
