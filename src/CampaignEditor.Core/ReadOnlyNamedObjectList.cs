using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor
{
   /// <summary>
   /// Read-only list of named objects, indexed by position or by name (case-insensitive).
   /// </summary>
   public class ReadOnlyNamedObjectList<T> : IReadOnlyList<T> where T : INamedObject
   {
      private readonly T[] _items;
      private readonly Dictionary<string, T> _byName = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);

      public ReadOnlyNamedObjectList(IEnumerable<T> items)
      {
         _items = items.ToArray();
         foreach (var item in _items)
         {
            // The first of two items with the same name wins a lookup by name.
            if (!_byName.ContainsKey(item.Name))
            {
               _byName.Add(item.Name, item);
            }
         }
      }

      public ReadOnlyNamedObjectList(params T[] items) : this((IEnumerable<T>)items)
      {
      }

      public T this[int index] => _items[index];

      /// <summary>
      /// Throws KeyNotFoundException for an unknown name; use TryGet to get null instead.
      /// </summary>
      public T this[string name] => _byName[name];

      public T TryGet(string name)
      {
         T item;
         return name != null && _byName.TryGetValue(name, out item) ? item : default(T);
      }

      public bool Contains(string name) => name != null && _byName.ContainsKey(name);

      public int Count => _items.Length;

      public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)_items).GetEnumerator();

      IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
   }
}
