/*
 * A managed IList wrapper over a native array of OdDbBlockLookupAction.ColumnInfo values. Every
 * list operation is forwarded through TD_DbCoreIntegrated_GlobalsPINVOKE, using the native handle
 * held in swigCPtr. The constructors allocate the native array and decide who frees it. When the
 * caller does not ask for GC ownership and a memory-manager transaction is open, this instance
 * does not own the memory, and a second, owning wrapper for the same handle is registered with
 * that transaction. After each native call except the delete in Dispose, a pending native
 * exception is rethrown as a managed one. The nested enumerator reads elements through the indexer
 * and detects changes in size.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<OdDbBlockLookupAction.ColumnInfo>
 {
  /// <summary>
  /// Native handle wrapped in a HandleRef so this object stays reachable during each P/Invoke call.
  /// Dispose sets it to zero, and after that getCPtr hands out a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native array. Dispose clears it before calling delete, so
  /// the array is deleted at most once even if Dispose runs again.
  /// </summary>
  protected bool swigCMemOwn;
    private object locker = new object();


  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator() {
    // The finalizer passes false. Dispose(bool) does not look at the flag, so the native release
    // path is the same from either caller.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
      // Holds the lock on this so the finalizer thread and an explicit Dispose cannot both pass
      // the ownership check. A non-owning wrapper only drops its handle, and in either case the
      // handle becomes zero, so later calls do nothing.
      lock(this)
      {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
  }

  /// <summary>
  /// Chains to the bool constructor with false, so the same transaction-based ownership rule
  /// applies. It then appends each element with Add, and the foreach cast throws if an element is
  /// not a ColumnInfo.
  /// </summary>
  public OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator(System.Collections.ICollection c) : this(false) {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OdDbBlockLookupAction.ColumnInfo element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Ownership is true when bGCMemory_Own is set or no transaction is current. For example, with
  /// bGCMemory_Own false and a transaction open, this wrapper is non-owning and the transaction
  /// receives an owning twin, so the array lives on after this wrapper is disposed. With no
  /// transaction, this wrapper owns the array and frees it on Dispose or finalization.
  /// </summary>
  public OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator(bool bGCMemory_Own = false) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator__SWIG_0(), (bGCMemory_Own || (QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null))) {
      // The transaction is read again here because the initializer's value is not kept. The test
      // below must mirror the initializer, so that exactly one wrapper ends up owning the handle.
      var top = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && top != null)
      {
          top.AddObject(new OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator(swigCPtr.Handle, true));
      }
    // Checked after registration, so a native failure during construction surfaces only once the
    // wrapper is fully built.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a native copy of other; a null other passes a zero handle. Ownership and transaction
  /// registration follow the same rule as the default constructor.
  /// </summary>
  public OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator(OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator other, bool bGCMemory_Own = false) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator__SWIG_1(OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator.getCPtr(other)), (bGCMemory_Own || (QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null))) {
      var top = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && top != null)
      {
          top.AddObject(new OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator(swigCPtr.Handle, true));
      }
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Preallocates native storage for capacity elements; the list still starts empty, so Count is 0.
  /// </summary>
  public OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator(int capacity, bool bGCMemory_Own = false) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator__SWIG_2(capacity), (bGCMemory_Own || (QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null))) {
      var top = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && top != null)
      {
          top.AddObject(new OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator(swigCPtr.Handle, true));
      }
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public OdDbBlockLookupAction.ColumnInfo this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The getter casts the native unsigned capacity to int.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Shrinking below the current size is refused. For example, with Count 5, setting 3 throws
      // and setting 10 reserves room for 10.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  /// <summary>
  /// Count is the native unsigned size cast to int, and every bounds check in CopyTo and the
  /// enumerator relies on it.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(OdDbBlockLookupAction.ColumnInfo[] array)
  {
    // Both short overloads copy the whole list from source index 0 and leave all range checks to
    // the full overload.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OdDbBlockLookupAction.ColumnInfo[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// The index, arrayIndex and count arguments are checked in order before any element is copied,
  /// so a failed check leaves array untouched.
  /// </summary>
  public void CopyTo(int index, OdDbBlockLookupAction.ColumnInfo[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: with Count 4, index 2 and count 3, index+count is 5, which is greater than 4, so it
    // throws. With an array of length 3, arrayIndex 1 and count 3, arrayIndex+count is 4, which is
    // greater than 3, so it throws.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Elements come from getitemcopy, so each array slot gets its own owning native copy that
    // stays valid after this list changes or is disposed.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// All three GetEnumerator forms return the same enumerator type. The public one lets foreach
  /// avoid the interface call.
  /// </summary>
  System.Collections.Generic.IEnumerator<OdDbBlockLookupAction.ColumnInfo> System.Collections.Generic.IEnumerable<OdDbBlockLookupAction.ColumnInfo>.GetEnumerator() {
    return new OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocatorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocatorEnumerator(this);
  }

  public OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocatorEnumerator GetEnumerator() {
    return new OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocatorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocatorEnumerator : System.Collections.IEnumerator,
      System.Collections.Generic.IEnumerator<OdDbBlockLookupAction.ColumnInfo>, IDisposable
  {
    /// <summary>
    /// collectionRef is the list read on each step; currentSize is its Count when the enumerator
    /// was created. currentObject is null until MoveNext succeeds and again after it fails.
    /// </summary>
    private OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocatorEnumerator(OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public OdDbBlockLookupAction.ColumnInfo Current {
      get {
        // The checks run in order: before the first MoveNext, then past the last position, then
        // after a failed move.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (OdDbBlockLookupAction.ColumnInfo)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // A move succeeds only if the next index is in range and Count still equals the snapshot.
      // For example, with a snapshot of 3, an Add makes Count 4, and the next MoveNext returns
      // false.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so Current is a non-owning view into the native array, not a
        // copy.
        currentObject = collectionRef[currentIndex];

      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // The position is reset before the size check, so the enumerator is already rewound when a
      // size change makes it throw.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {

        throw new InvalidOperationException("Collection modified.");

      }
    }

    /// <summary>
    /// Disposing only rewinds the position; the list itself is left alone.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }
    /// <summary>
    /// size, capacity and reserve are private native accessors behind Count and Capacity; each
    /// rethrows a pending native exception.
    /// </summary>
    private uint size() {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_size(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_capacity(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_reserve(swigCPtr, n);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the native logical length directly, without the Capacity setter's size check.
  /// </summary>
  public void resize(uint logicalLength) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_resize(swigCPtr, logicalLength);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Empties the native array. An enumerator taken earlier then fails its size check on the next
  /// MoveNext, unless Count was already 0.
  /// </summary>
  public void Clear() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_Clear(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OdDbBlockLookupAction.ColumnInfo val) {
    // Passes the element's native pointer, not a managed reference. What happens to that element
    // when it is stored is up to the native side.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_Add(swigCPtr, OdDbBlockLookupAction.ColumnInfo.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private OdDbBlockLookupAction.ColumnInfo getitemcopy(int index) {
    // The wrapper is created as owning (true), so disposing or finalizing it frees only this copy.
    // CopyTo relies on that.
    OdDbBlockLookupAction.ColumnInfo ret = new OdDbBlockLookupAction.ColumnInfo(TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_getitemcopy(swigCPtr, index), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private OdDbBlockLookupAction.ColumnInfo getitem(int index) {
    // the childs will be removed by the parent class, do NOT delete it.
    OdDbBlockLookupAction.ColumnInfo ret = new OdDbBlockLookupAction.ColumnInfo(TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_getitem(swigCPtr, index), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdDbBlockLookupAction.ColumnInfo val) {
    // Backs the indexer setter and passes the native pointer of val. Index checking is left to the
    // native call.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_setitem(swigCPtr, index, OdDbBlockLookupAction.ColumnInfo.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the elements of values in native code. A null values passes a zero handle through
  /// getCPtr.
  /// </summary>
  public void AddRange(OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator values) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_AddRange(swigCPtr, OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator.getCPtr(values));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator GetRange(int index, int count) {
    // The result uses the pointer constructor with ownership false and is not registered with any
    // transaction, so disposing it does not free the returned native array.
    OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator ret = new OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator(TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_GetRange(swigCPtr, index, count), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OdDbBlockLookupAction.ColumnInfo x) {
    // Index range rules and shifting are handled by the native call; a native failure is rethrown
    // after it returns.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_Insert(swigCPtr, index, OdDbBlockLookupAction.ColumnInfo.getCPtr(x));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator values) {
    // Inserts all of values at index in one native call; a null values becomes a zero handle.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_InsertRange(swigCPtr, index, OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator.getCPtr(values));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    // Removes the element at index natively, so Count drops by one and any open enumerator stops
    // at its next MoveNext.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_RemoveAt(swigCPtr, index);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    // Removes count elements starting at index in one native call. Any range error is reported
    // through the pending native exception.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_RemoveRange(swigCPtr, index, count);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator Repeat(OdDbBlockLookupAction.ColumnInfo value, int count) {
    // Static factory that builds a native array holding count copies of value. As with GetRange,
    // the wrapper is non-owning and not added to a transaction.
    OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator ret = new OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator(TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_Repeat(OdDbBlockLookupAction.ColumnInfo.getCPtr(value), count), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Reverses in place without changing Count, so an open enumerator keeps going but sees
    // elements in the new order.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_Reverse__SWIG_0(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    // Reverses only the count elements starting at index; range checking is done natively.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator values) {
    // Overwrites elements starting at index with those in values, in one native call.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_SetRange(swigCPtr, index, OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator.getCPtr(values));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(OdDbBlockLookupAction.ColumnInfo value) {
    // Membership is decided in native code from value's native pointer. Contains, IndexOf and
    // LastIndexOf all pass the element the same way.
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_Contains(swigCPtr, OdDbBlockLookupAction.ColumnInfo.getCPtr(value));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdDbBlockLookupAction.ColumnInfo value) {
    // Returns whatever index the native search reports.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_IndexOf(swigCPtr, OdDbBlockLookupAction.ColumnInfo.getCPtr(value));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdDbBlockLookupAction.ColumnInfo value) {
    // Searches from the end in native code and returns the index it reports.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_LastIndexOf(swigCPtr, OdDbBlockLookupAction.ColumnInfo.getCPtr(value));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdDbBlockLookupAction.ColumnInfo value) {
    // Returns the native result flag. Removing an element changes Count, which stops any open
    // enumerator at its next MoveNext.
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdDbBlockLookupAction_ColumnInfo_OdObjectsAllocator_Remove(swigCPtr, OdDbBlockLookupAction.ColumnInfo.getCPtr(value));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
