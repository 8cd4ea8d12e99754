using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace CampaignEditor.DBAccess.Cache {
  /// <summary>
  /// Thread Safe List
  /// </summary>
  public sealed class RowIdList :
      IList<long>,
      IList,
      IDisposable {
    /// <summary>
    /// Holds the row ids; every public member except Capacity and the read-only flags reaches it
    /// only inside one of the locks below.
    /// </summary>
    private List<long> list;
    /// <summary>
    /// The same instance as list, seen through the non-generic interface so the object-typed
    /// members can pass values straight to List&lt;long&gt;.
    /// </summary>
    private IList      iList;

    /// <summary>
    /// The policy is NoRecursion, so a thread that enters a lock it already holds gets a
    /// LockRecursionException; the Enter helpers below check what the thread already holds to avoid
    /// that.
    /// </summary>
    private ReaderWriterLockSlim lockObject;
    private bool                 disposed;

    /// <summary>
    /// A negative capacity throws ArgumentOutOfRangeException from List&lt;long&gt;.
    /// </summary>
    public RowIdList(int capacity) {
      list       = new List<long>(capacity);
      iList      = list;
      lockObject = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);

      disposed = false;
    }

    // ReSharper disable once MemberCanBePrivate.Global
    internal void EnterReadLock(ref bool lockTaken) {
      // The Is...Held properties only look at the calling thread. If it already holds any mode,
      // that lock already covers the read, so nothing is entered and lockTaken stays false.
      if((lockObject.IsWriteLockHeld || lockObject.IsUpgradeableReadLockHeld || lockObject.IsReadLockHeld)
       == false) {
        lockObject.EnterReadLock();
        // This is set only after EnterReadLock returns, so if entering throws, the finally block
        // does not release a lock it never took.
        lockTaken = true;
      }
    }

    // ReSharper disable once MemberCanBePrivate.Global
    internal void ExitReadLock(bool lockTaken) {
      // This is false when an outer call owns the lock; that call must release it.
      if(lockTaken) {
        lockObject.ExitReadLock();
      }
    }

    // ReSharper disable once MemberCanBePrivate.Global
    internal void EnterWriteLock(ref bool lockTaken) {
      // Only an existing write lock is skipped. A thread holding just the read or upgradeable lock
      // must not get here, because with NoRecursion the write request throws rather than
      // upgrading.
      if(lockObject.IsWriteLockHeld == false) {
        lockObject.EnterWriteLock();
        // This is set after entry succeeds, for the same reason as in EnterReadLock.
        lockTaken = true;
      }
    }

    // ReSharper disable once MemberCanBePrivate.Global
    internal void ExitWriteLock(bool lockTaken) {
      if(lockTaken) {
        lockObject.ExitWriteLock();
      }
    }

    public void AddRange(IEnumerable<long> collection) {
      bool lockTaken = false;
      EnterWriteLock(ref lockTaken);
      try {
        // A null collection throws ArgumentNullException from List<long>. The write lock stays
        // held while the whole sequence is enumerated.
        list.AddRange(collection);
      } finally {
        ExitWriteLock(lockTaken);
      }
    }

    /// <summary>Gets or sets the total number of elements the internal data structure can hold without resizing.</summary>
    public int Capacity {
      get {
        return list.Capacity;
      }
      set {
        list.Capacity = value;
      }
    }

    /// <summary>Searches the entire list for an element using the default equality comparer and returns the zero-based index of the first occurrence.</summary>
    public int IndexOf(long item) {
      bool lockTaken = false;
      EnterReadLock(ref lockTaken);
      try {
        // This returns -1 when the id is absent; with duplicates it returns the lowest index.
        return list.IndexOf(item);
      } finally {
        ExitReadLock(lockTaken);
      }
    }

    /// <summary>Inserts an item to the <see cref="T:System.Collections.Generic.IList`1" /> at the specified index.</summary>
    /// <param name="index">The zero-based index at which <paramref name="item" /> should be inserted.</param>
    /// <param name="item">The object to insert into the <see cref="T:System.Collections.Generic.IList`1" />.</param>
    /// <exception cref="T:System.ArgumentOutOfRangeException">
    ///   <paramref name="index" /> is not a valid index in the <see cref="T:System.Collections.Generic.IList`1" />.</exception>
    /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.Generic.IList`1" /> is read-only.</exception>
    public void Insert(int index, long item) {
      bool lockTaken = false;
      EnterWriteLock(ref lockTaken);
      try {
        // An index equal to Count is valid and appends.
        list.Insert(index, item);
      } finally {
        ExitWriteLock(lockTaken);
      }
    }

    /// <summary>Removes the <see cref="T:System.Collections.Generic.IList`1" /> item at the specified index.</summary>
    /// <param name="index">The zero-based index of the item to remove.</param>
    /// <exception cref="T:System.ArgumentOutOfRangeException">
    ///   <paramref name="index" /> is not a valid index in the <see cref="T:System.Collections.Generic.IList`1" />.</exception>
    /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.Generic.IList`1" /> is read-only.</exception>
    public void RemoveAt(int index) {
      bool lockTaken = false;
      EnterWriteLock(ref lockTaken);
      try {
        list.RemoveAt(index);
      } finally {
        ExitWriteLock(lockTaken);
      }
    }

    /// <summary>Gets or sets the element at the specified index.</summary>
    /// <param name="index">The zero-based index of the element to get or set.</param>
    /// <exception cref="T:System.ArgumentOutOfRangeException">
    ///   <paramref name="index" /> is not a valid index in the <see cref="T:System.Collections.Generic.IList`1" />.</exception>
    /// <exception cref="T:System.NotSupportedException">The property is set and the <see cref="T:System.Collections.Generic.IList`1" /> is read-only.
    /// </exception>
    /// <returns>The element at the specified index.</returns>
    public long this[int index] {
      get {
        bool lockTaken = false;
        EnterReadLock(ref lockTaken);
        try {
          return list[index];
        } finally {
          ExitReadLock(lockTaken);
        }
      }
      set {
        bool lockTaken = false;
        EnterWriteLock(ref lockTaken);
        try {
          list[index] = value;
        } finally {
          ExitWriteLock(lockTaken);
        }
      }
    }

    /// <summary>Adds an item to the <see cref="T:System.Collections.Generic.ICollection`1" />.</summary>
    /// <param name="item">The object to add to the <see cref="T:System.Collections.Generic.ICollection`1" />.</param>
    /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.Generic.ICollection`1" /> is read-only.</exception>
    public void Add(long item) {
      bool lockTaken = false;
      EnterWriteLock(ref lockTaken);
      try {
        list.Add(item);
      } finally {
        ExitWriteLock(lockTaken);
      }
    }

    /// <summary>Removes all items from the <see cref="T:System.Collections.Generic.ICollection`1" />.</summary>
    /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.Generic.ICollection`1" /> is read-only.</exception>
    public void Clear() {
      bool lockTaken = false;
      EnterWriteLock(ref lockTaken);
      try {
        list.Clear();
      } finally {
        ExitWriteLock(lockTaken);
      }
    }

    /// <summary>Determines whether the <see cref="T:System.Collections.Generic.ICollection`1" /> contains a specific value.</summary>
    /// <param name="item">The object to locate in the <see cref="T:System.Collections.Generic.ICollection`1" />.</param>
    /// <returns>
    ///   <see langword="true" /> if <paramref name="item" /> is found in the <see cref="T:System.Collections.Generic.ICollection`1" />; otherwise, <see langword="false" />.</returns>
    public bool Contains(long item) {
      bool lockTaken = false;
      EnterReadLock(ref lockTaken);
      try {
        // This is a linear scan, O(n) under the read lock.
        return list.Contains(item);
      } finally {
        ExitReadLock(lockTaken);
      }
    }

    public void CopyTo(long[] array, int arrayIndex) {
      bool lockTaken = false;
      EnterReadLock(ref lockTaken);
      try {
        // A null array, a negative arrayIndex or too little room throws from List<long>. The read
        // lock is released by the finally block.
        list.CopyTo(array, arrayIndex);
      } finally {
        ExitReadLock(lockTaken);
      }
    }

    /// <summary>Gets the number of elements contained in the <see cref="T:System.Collections.Generic.ICollection`1" />.</summary>
    /// <returns>The number of elements contained in the <see cref="T:System.Collections.Generic.ICollection`1" />.</returns>
    public int Count {
      get {
        bool lockTaken = false;
        EnterReadLock(ref lockTaken);
        try {
          return list.Count;
        } finally {
          ExitReadLock(lockTaken);
        }
      }
    }

    /// <summary>Gets a value indicating whether the <see cref="T:System.Collections.Generic.ICollection`1" /> is read-only.</summary>
    /// <returns>
    /// <see langword="true" /> if the <see cref="T:System.Collections.Generic.ICollection`1" /> is read-only; otherwise, <see langword="false" />.</returns>
    bool ICollection<long>.IsReadOnly {
      get {
        // For List<long> this is always false and never changes, so it is read without a lock.
        return ((IList<long>)list).IsReadOnly;
      }
    }

    /// <summary>Removes the first occurrence of a specific object from the <see cref="T:System.Collections.Generic.ICollection`1" />.</summary>
    /// <param name="item">The object to remove from the <see cref="T:System.Collections.Generic.ICollection`1" />.</param>
    /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.Generic.ICollection`1" /> is read-only.</exception>
    /// <returns>
    ///   <see langword="true" /> if <paramref name="item" /> was successfully removed from the <see cref="T:System.Collections.Generic.ICollection`1" />;
    /// otherwise, <see langword="false" />. This method also returns false if <paramref name="item" /> is not found in the original
    /// <see cref="T:System.Collections.Generic.ICollection`1" />.</returns>
    public bool Remove(long item) {
      bool lockTaken = false;
      EnterWriteLock(ref lockTaken);
      try {
        // Only the first occurrence is removed; duplicates further on remain.
        return list.Remove(item);
      } finally {
        ExitWriteLock(lockTaken);
      }
    }

    /// <summary>Returns an enumerator that iterates through the collection.</summary>
    /// <returns>A <see cref="T:System.Collections.Generic.IEnumerator`1" /> that can be used to iterate through the collection.</returns>
    IEnumerator<long> IEnumerable<long>.GetEnumerator() {
      bool lockTaken = false;
      EnterReadLock(ref lockTaken);
      try {
        // The read lock is held only while a snapshot is copied; the enumerator walks that copy.
        return new List<long>(list).GetEnumerator();
      } finally {
        ExitReadLock(lockTaken);
      }
    }

    /// <summary>Returns an enumerator that iterates through a collection.</summary>
    /// <returns>An <see cref="T:System.Collections.IEnumerator" /> object that can be used to iterate through the collection.</returns>
    IEnumerator IEnumerable.GetEnumerator() {
      bool lockTaken = false;
      EnterReadLock(ref lockTaken);
      try {
        return new List<long>(list).GetEnumerator();
      } finally {
        ExitReadLock(lockTaken);
      }
    }

    /// <summary>Releases unmanaged and - optionally - managed resources</summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged
    /// resources.</param>
    private void Dispose(bool disposing) {
      if(disposed) {
        return;
      }
      // The flag is set before anything is released, so a second Dispose returns at once.
      disposed = true;
      if(disposing) {
        if(lockObject != null) {
          // After this the field is null; any later member that locks will fail.
          lockObject.Dispose();
          lockObject = null;
        }
        list.Clear();
        list = null;
      }
    }

    /// <summary>Releases unmanaged and - optionally - managed resources</summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <exception cref="T:System.ArgumentNullException">
    ///   <paramref name="array" /> is <c>null</c></exception>
    /// <exception cref="T:System.IndexOutOfRangeException">
    ///   <paramref name="startIndex" /> is equal to or greater than list count.</exception>
    /// <exception cref="T:System.IndexOutOfRangeException">
    ///   <paramref name="startIndex" /> is less than zero.</exception>
    /// <exception cref="T:System.IndexOutOfRangeException">
    ///   <paramref name="length" /> is greater than <paramref name="array" /> length.</exception>
    /// <summary>Copies to.</summary>
    public void CopyTo(long[] array, int startIndex, int length) {
      // These checks need no list state, so they run before the lock is taken.
      if(array == null) {
        throw new ArgumentNullException(nameof(array));
      }
      if(startIndex < 0) {
        throw new IndexOutOfRangeException(nameof(startIndex));
      }
      // length is the exclusive end index, not a count. It applies to both the list and array, and
      // the same index is used on both sides.
      if(array.Length < length) {
        throw new IndexOutOfRangeException(nameof(length));
      }

      bool lockTaken = false;
      EnterReadLock(ref lockTaken);
      try {
        // Count can change between calls, so it is checked only while the lock is held.
        if(startIndex >= list.Count) {
          throw new IndexOutOfRangeException(nameof(startIndex));
        }
        // For example, startIndex 2 and length 5 copy list[2], list[3] and list[4] into array[2],
        // array[3] and array[4]. A length above the list count throws ArgumentOutOfRangeException
        // from the indexer partway through. The elements already written stay in array.
        for(int i = startIndex; i < length; i++) {
          array[i] = list[i];
        }
      } finally {
        ExitReadLock(lockTaken);
      }
    }

    /// <summary>Adds an item to the <see cref="T:System.Collections.IList" />.</summary>
    /// <returns>The position into which the new element was inserted, or -1 to indicate that the item was not inserted into the collection.</returns>
    /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.IList" /> is read-only.-or- The <see cref="T:System.Collections.IList" /> has a fixed size.</exception>
    /// <param name="value">The <see cref="T:System.Object" /> to add to the <see cref="T:System.Collections.IList" />.</param>
    int IList.Add(object value) {
      bool lockTaken = false;
      EnterWriteLock(ref lockTaken);
      try {
        // List<long> unboxes the value. A null or a non-long object throws ArgumentException, and
        // nothing is added.
        return iList.Add(value);
      } finally {
        ExitWriteLock(lockTaken);
      }
    }

    /// <summary>Removes all items from the <see cref="T:System.Collections.IList" />.</summary>
    /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.IList" /> is read-only.</exception>
    void IList.Clear() {
      // Clear takes the write lock itself, so no lock is taken here.
      Clear();
    }

    /// <summary>Determines whether the <see cref="T:System.Collections.IList" /> contains a specific value.</summary>
    /// <returns>true if the <see cref="T:System.Object" /> is found in the <see cref="T:System.Collections.IList" />; otherwise, false.</returns>
    /// <param name="value">The <see cref="T:System.Object" /> to locate in the <see cref="T:System.Collections.IList" />.</param>
    bool IList.Contains(object value) {
      bool lockTaken = false;
      EnterReadLock(ref lockTaken);
      try {
        // A value that is not a boxed long returns false and does not throw.
        return iList.Contains(value);
      } finally {
        ExitReadLock(lockTaken);
      }
    }

    /// <summary>Determines the index of a specific item in the <see cref="T:System.Collections.IList" />.</summary>
    /// <returns>The index of value if found in the list; otherwise, -1.</returns>
    /// <param name="value">The <see cref="T:System.Object" /> to locate in the <see cref="T:System.Collections.IList" />.</param>
    int IList.IndexOf(object value) {
      bool lockTaken = false;
      EnterReadLock(ref lockTaken);
      try {
        // A value that is not a boxed long returns -1.
        return iList.IndexOf(value);
      } finally {
        ExitReadLock(lockTaken);
      }
    }

    /// <summary>Inserts an item to the <see cref="T:System.Collections.IList" /> at the specified index.</summary>
    /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.IList" /> is read-only.-or- The <see cref="T:System.Collections.IList" /> has a fixed size.-or- The <paramref name="index " />is unexpectedly null.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">
    ///   <paramref name="index" /> is not a valid index in the <see cref="T:System.Collections.IList" />.</exception>
    /// <param name="index">The zero-based index at which <paramref name="value" /> should be inserted.</param>
    /// <param name="value">The <see cref="T:System.Object" /> to insert into the <see cref="T:System.Collections.IList" />.</param>
    void IList.Insert(int index, object value) {
      bool lockTaken = false;
      EnterWriteLock(ref lockTaken);
      try {
        // Like IList.Add, a value that is not a long throws before anything is inserted.
        iList.Insert(index, value);
      } finally {
        ExitWriteLock(lockTaken);
      }
    }

    /// <summary>Gets a value indicating whether the <see cref="T:System.Collections.IList" /> has a fixed size.</summary>
    /// <returns>true if the <see cref="T:System.Collections.IList" /> has a fixed size; otherwise, false.</returns>
    bool IList.IsFixedSize {
      get {
        // For List<long> this is always false, so no lock is taken.
        return iList.IsFixedSize;
      }
    }

    /// <summary>Gets a value indicating whether the <see cref="T:System.Collections.IList" /> is read-only.</summary>
    /// <returns>true if the <see cref="T:System.Collections.IList" /> is read-only; otherwise, false.</returns>
    bool IList.IsReadOnly {
      get {
        return iList.IsReadOnly;
      }
    }

    /// <summary>Removes the first occurrence of a specific object from the <see cref="T:System.Collections.IList" />.</summary>
    /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.IList" /> is read-only.-or- The <see cref="T:System.Collections.IList" /> has a fixed
    /// size.</exception>
    /// <param name="value">The <see cref="T:System.Object" /> to remove from the <see cref="T:System.Collections.IList" />.</param>
    void IList.Remove(object value) {
      bool lockTaken = false;
      EnterWriteLock(ref lockTaken);
      try {
        // A value that is not a boxed long is ignored. Only the first match is removed.
        iList.Remove(value);
      } finally {
        ExitWriteLock(lockTaken);
      }
    }

    /// <summary>Removes the <see cref="T:System.Collections.IList" /> item at the specified index.</summary>
    /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.IList" /> is read-only.-or- The <see cref="T:System.Collections.IList" /> has a fixed size.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">
    ///   <paramref name="index" /> is not a valid index in the <see cref="T:System.Collections.IList" />.</exception>
    /// <param name="index">The zero-based index of the item to remove.</param>
    void IList.RemoveAt(int index) {
      bool lockTaken = false;
      EnterWriteLock(ref lockTaken);
      try {
        list.RemoveAt(index);
      } finally {
        ExitWriteLock(lockTaken);
      }
    }

    /// <summary>Gets or sets the element at the specified index.</summary>
    /// <returns>The element at the specified index.</returns>
    /// <exception cref="T:System.NotSupportedException">The property is set, and the <see cref="T:System.Collections.IList" /> is read-only.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">
    ///   <paramref name="index" /> is not a valid index in the <see cref="T:System.Collections.IList" />.</exception>
    object IList.this[int index] {
      get {
        bool lockTaken = false;
        EnterReadLock(ref lockTaken);
        try {
          // The long is boxed into a new object on every read.
          return iList[index];
        } finally {
          ExitReadLock(lockTaken);
        }
      }
      set {
        bool lockTaken = false;
        EnterWriteLock(ref lockTaken);
        try {
          // The value must be a boxed long, or List<long> throws ArgumentException.
          iList[index] = value;
        } finally {
          ExitWriteLock(lockTaken);
        }
      }
    }

    /// <summary>Copies the elements of the <see cref="T:System.Collections.ICollection" /> to an <see cref="T:System.Array" />, starting at a particular <see cref="T:System.Array" /> index.</summary>
    /// <param name="array">The one-dimensional <see cref="T:System.Array" /> that is the destination of the elements copied from <see cref="T:System.Collections.ICollection" />. The <see cref="T:System.Array" />
    /// must have zero-based indexing.</param>
    /// <param name="index">The zero-based index in <paramref name="array" /> at which copying begins.</param>
    void ICollection.CopyTo(Array array, int index) {
      bool lockTaken = false;
      EnterReadLock(ref lockTaken);
      try {
        // The target must be a one-dimensional array whose element type can take a long; otherwise
        // Array.Copy throws.
        iList.CopyTo(array, index);
      } finally {
        ExitReadLock(lockTaken);
      }
    }

    /// <summary>Gets the number of elements contained in the <see cref="T:System.Collections.ICollection" />.</summary>
    /// <returns>The number of elements contained in the <see cref="T:System.Collections.ICollection" />.</returns>
    int ICollection.Count {
      get {
        // This goes through Count so the read lock is taken there.
        return Count;
      }
    }

    /// <summary>Gets a value indicating whether access to the <see cref="T:System.Collections.ICollection" /> is synchronized (thread safe).</summary>
    /// <returns>true if access to the <see cref="T:System.Collections.ICollection" /> is synchronized (thread safe); otherwise, false.</returns>
    bool ICollection.IsSynchronized {
      get {
        // This reports the inner List<long>, which always returns false; it does not reflect the
        // ReaderWriterLockSlim.
        return iList.IsSynchronized;
      }
    }

    /// <summary>Gets an object that can be used to synchronize access to the <see cref="T:System.Collections.ICollection" />.</summary>
    /// <returns>An object that can be used to synchronize access to the <see cref="T:System.Collections.ICollection" />.</returns>
    object ICollection.SyncRoot {
      get {
        // This is the inner list's SyncRoot. Locking on it does not exclude the reads and writes
        // guarded by lockObject.
        return iList.SyncRoot;
      }
    }
  }
}
