using System.Collections.Generic;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    /// <summary>
    /// Java's Map interface name over IDictionary, so the put/get helpers of MapExtensions apply.
    /// </summary>
    public interface Map<TKey, TValue> : IDictionary<TKey, TValue>
    {
    }

    /// <summary>
    /// Java's HashMap name over Dictionary.
    /// </summary>
    public class HashMap<TKey, TValue> : Dictionary<TKey, TValue>, Map<TKey, TValue>
    {
    }
}
