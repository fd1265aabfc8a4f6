/*
 * Exposes a native list of OdTtfDescriptor values as a .NET IList. Every read, write, search and
 * range operation is passed through TD_DbCoreIntegrated_GlobalsPINVOKE to the native object held
 * in swigCPtr. After each call, any native error recorded in SWIGPendingException is rethrown as a
 * managed exception. The constructors decide who frees the native list: either this wrapper's
 * Dispose or the current MemoryTransaction. Indexer reads and enumeration hand out non-owning
 * descriptor wrappers, while CopyTo fills arrays with owning ones, and the nested enumerator
 * treats any change in Count as a modification.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class mapTrueTypeFont : IDisposable, IEnumerable, IList<QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor> {
  /// <summary>
  /// Handle to the native list; HandleRef keeps this wrapper reachable while a native call that
  /// uses it is running. Dispose sets it to a zero handle and nothing here sets it again.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose(bool) deletes the native list; when false, Dispose only drops the handle
  /// and leaves the native memory alone.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();
  /// <summary>
  /// Wraps an existing native pointer without allocating; cMemoryOwn decides whether this wrapper's
  /// Dispose frees it. The public constructors, GetRange and Repeat all end up here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public mapTrueTypeFont(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle to pass to native calls; a null wrapper maps to a zero handle instead of
  /// throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(mapTrueTypeFont obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization; it applies the
  /// same ownership rule.
  /// </summary>
  ~mapTrueTypeFont() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears the ownership flag before deleting and zeroes the handle afterwards, so a second
  /// Dispose or a later finalizer sees a zero handle and does nothing. A non-owning wrapper only
  /// drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_mapTrueTypeFont(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the default constructor, so the transaction ownership rule applies, then appends
  /// each element with Add. Every element must be an OdTtfDescriptor or the foreach cast throws
  /// InvalidCastException; an empty collection gives an empty list.
  /// </summary>
  public mapTrueTypeFont(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// This wrapper owns the native list only when bGCMemory_Own is true or no MemoryTransaction is
  /// current. Otherwise it does not own the list, and a second, owning wrapper over the same
  /// pointer is handed to the transaction, so the list is freed with the transaction rather than by
  /// this object. Example: with a transaction active and the default false, swigCMemOwn is false
  /// and _curTransaction receives the owner.
  /// </summary>
  public mapTrueTypeFont(bool bGCMemory_Own = false) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_mapTrueTypeFont__SWIG_0(), (bGCMemory_Own|| QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)) {
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction _curTransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own&&(_curTransaction != null))
      _curTransaction.AddObject(new mapTrueTypeFont(swigCPtr.Handle, true));
    // The pending-error check runs after the transaction registration, so a native constructor
    // error surfaces here once the wrapper is already built.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native list from other under the same ownership rule; a null other is passed as a
  /// zero handle.
  /// </summary>
  public mapTrueTypeFont(mapTrueTypeFont other, bool bGCMemory_Own = false) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_mapTrueTypeFont__SWIG_1(mapTrueTypeFont.getCPtr(other)), (bGCMemory_Own|| QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)) {
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction _curTransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own&&(_curTransaction != null))
      _curTransaction.AddObject(new mapTrueTypeFont(swigCPtr.Handle, true));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native list with capacity reserved, under the same ownership rule.
  /// </summary>
  public mapTrueTypeFont(int capacity, bool bGCMemory_Own = false) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_mapTrueTypeFont__SWIG_2(capacity), (bGCMemory_Own|| QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)) {
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction _curTransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own&&(_curTransaction != null))
      _curTransaction.AddObject(new mapTrueTypeFont(swigCPtr.Handle, true));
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

  public QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The getter reads the native capacity. The setter reserves room but rejects any value below
  /// Count; the int and uint comparison is done as long, so negative values also throw. Example:
  /// with Count 5, setting Capacity to 3 or to -1 throws ArgumentOutOfRangeException.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  /// <summary>
  /// The native size is unsigned and is cast to int for the IList contract.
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

  public void CopyTo(QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before copying, so a failed check leaves array untouched. Example: with
  /// Count 4, index 2 and count 3, 2+3 = 5 &gt; 4 and it throws ArgumentException. Elements come
  /// from getitemcopy, so the array receives owning wrappers, unlike the indexer's views.
  /// </summary>
  public void CopyTo(int index, QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor> System.Collections.Generic.IEnumerable<QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor>.GetEnumerator() {
    return new mapTrueTypeFontEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new mapTrueTypeFontEnumerator(this);
  }

  /// <summary>
  /// Public strongly typed enumerator for foreach; both explicit interface versions return the same
  /// enumerator type.
  /// </summary>
  public mapTrueTypeFontEnumerator GetEnumerator() {
    return new mapTrueTypeFontEnumerator(this);
  }

  /// <summary>
  /// Walks the list by index, reading each element through the indexer, and compares Count on each
  /// step against a snapshot to detect insertions or removals.
  /// </summary>
  public class mapTrueTypeFontEnumerator : System.Collections.IEnumerator, IEnumerator<QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor>, IDisposable {
    private mapTrueTypeFont collectionRef;
    private int currentIndex;
    /// <summary>
    /// Last element read; it is null before the first step and after a failed MoveNext, Reset or
    /// Dispose, and Current treats null as an error.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count taken at construction; Reset checks against it but does not refresh it.
    /// </summary>
    private int currentSize;

    public mapTrueTypeFontEnumerator(mapTrueTypeFont collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Throws unless the last MoveNext succeeded; the message names the first state check that
    /// fails.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is in range and Count still equals the snapshot. Example:
    /// created at Count 3, then Add makes Count 4; MoveNext returns false and Current then throws
    /// "Collection modified."
    /// </summary>
    public bool MoveNext() {
      int _size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < _size) && (_size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    /// <summary>
    /// Rewinds first and then throws if Count differs from the snapshot, so the rewind has already
    /// happened when it throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Private wrappers for the native size, capacity and reserve; each one rethrows a pending native
  /// error before returning.
  /// </summary>
  private uint size() {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_size(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_capacity(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_reserve(swigCPtr, n);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes logicalLength straight to the native list with no managed check.
  /// </summary>
  public void resize(uint logicalLength) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_resize(swigCPtr, logicalLength);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_Clear(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_Add(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper (true), so disposing it frees its own native object; CopyTo is its
  /// only caller.
  /// </summary>
  private QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor getitemcopy(int index) {
    QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor ret = new QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor(TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_getitemcopy(swigCPtr, index), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper (false), so disposing it never deletes the element from the list;
  /// the indexer, and so the enumerator, use it.
  /// </summary>
  private QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor getitem(int index) {
    QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor ret = new QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor(TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_getitem(swigCPtr, index), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends val's handle to native code; a null val goes as a zero handle.
  /// </summary>
  private void setitem(int index, QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_setitem(swigCPtr, index, QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(mapTrueTypeFont values) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_AddRange(swigCPtr, mapTrueTypeFont.getCPtr(values));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned list wrapper is created with ownership true, so its Dispose frees the
  /// native list; Repeat does the same.
  /// </summary>
  public mapTrueTypeFont GetRange(int index, int count) {
    mapTrueTypeFont ret = new mapTrueTypeFont(TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_GetRange(swigCPtr, index, count), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor x) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_Insert(swigCPtr, index, QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor.getCPtr(x));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, mapTrueTypeFont values) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_InsertRange(swigCPtr, index, mapTrueTypeFont.getCPtr(values));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_RemoveAt(swigCPtr, index);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_RemoveRange(swigCPtr, index, count);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static mapTrueTypeFont Repeat(QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor value, int count) {
    mapTrueTypeFont ret = new mapTrueTypeFont(TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_Repeat(QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor.getCPtr(value), count), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_Reverse__SWIG_0(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, mapTrueTypeFont values) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_SetRange(swigCPtr, index, mapTrueTypeFont.getCPtr(values));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass only the handle of value; all comparison is
  /// done natively, with no managed equality logic.
  /// </summary>
  public bool Contains(QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor value) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_Contains(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor.getCPtr(value));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor value) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_IndexOf(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor.getCPtr(value));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor value) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_LastIndexOf(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor.getCPtr(value));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor value) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.mapTrueTypeFont_Remove(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor.getCPtr(value));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
