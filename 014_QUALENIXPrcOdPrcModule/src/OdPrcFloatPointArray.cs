/*
 * Wraps a native array of OdPrcFloatPoint values behind the standard .NET list interfaces and
 * forwards every operation through OdPrcModule_GlobalsPINVOKE. After each native call, any
 * exception the native side left pending is thrown as a managed exception. The wrapper holds a
 * HandleRef plus an ownership flag, and only an owning wrapper deletes the native array on Dispose
 * or finalization. The public constructors choose ownership from the current MemoryTransaction.
 * Indexer reads return non-owning element wrappers, CopyTo returns owning copies, and the nested
 * enumerator walks indexes while watching Count.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

public class OdPrcFloatPointArray : IDisposable, IEnumerable, IList<OdPrcFloatPoint>, ICollection<OdPrcFloatPoint> {
  /// <summary>
  /// Native array pointer, paired with this wrapper so the wrapper is kept alive while the pointer
  /// is in use during a call; Dispose sets it to IntPtr.Zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native array; Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public OdPrcFloatPointArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdPrcFloatPointArray obj) {
    // A null wrapper maps to a zero handle, so methods that take another array pass IntPtr.Zero to
    // native code instead of throwing in managed code.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdPrcFloatPointArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this), so a Dispose call and the finalizer cannot both reach the delete. The
  /// handle is zeroed even for non-owning wrappers, so later calls pass IntPtr.Zero to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcFloatPointArray(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor, so the transaction ownership rule applies. Each
  /// element is then added in enumeration order; an element that is not an OdPrcFloatPoint fails
  /// the foreach cast with InvalidCastException.
  /// </summary>
  public OdPrcFloatPointArray(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OdPrcFloatPoint element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Ownership passed to the raw constructor is true when bGCMemory_Own is set or no transaction is
  /// active. When a transaction is active and bGCMemory_Own is false, this wrapper stays non-owning
  /// and a second, owning wrapper of the same pointer is passed to tr.AddObject.
  /// </summary>
  public OdPrcFloatPointArray(bool bGCMemory_Own = false) : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcFloatPointArray__SWIG_0(), bGCMemory_Own || (QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction)QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction tr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null)
      tr.AddObject(new OdPrcFloatPointArray(swigCPtr.Handle, true));
    // Checked last, so a native failure during allocation surfaces only after the transaction
    // registration above has already happened.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership and transaction rule as the parameterless constructor; the native side builds
  /// the new array from other's pointer, and a null other passes a zero handle.
  /// </summary>
  public OdPrcFloatPointArray(OdPrcFloatPointArray other, bool bGCMemory_Own = false) : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcFloatPointArray__SWIG_1(OdPrcFloatPointArray.getCPtr(other)), bGCMemory_Own || (QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction)QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction tr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null)
      tr.AddObject(new OdPrcFloatPointArray(swigCPtr.Handle, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership and transaction rule; capacity goes to native allocation as a starting reserve,
  /// while Count starts from whatever the native array reports.
  /// </summary>
  public OdPrcFloatPointArray(int capacity, bool bGCMemory_Own = false) : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcFloatPointArray__SWIG_2(capacity), bGCMemory_Own || (QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction)QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction tr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null)
      tr.AddObject(new OdPrcFloatPointArray(swigCPtr.Handle, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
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

  /// <summary>
  /// The getter goes through getitem, so the returned point is a non-owning wrapper over the native
  /// element rather than a copy. The setter passes the value's pointer to setitem.
  /// </summary>
  public OdPrcFloatPoint this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    // Rejects any value below the current size, e.g. Count 5 with Capacity = 3 throws, while
    // Capacity = 10 reserves 10. The int-to-uint comparison is done in long, so every negative
    // value throws before the uint cast.
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// The native size is unsigned and is cast to int here; CopyTo and the enumerator both rely on
  /// this value.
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

  public void CopyTo(OdPrcFloatPoint[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OdPrcFloatPoint[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks null, negative arguments, rank and bounds before touching native memory. Example: with
  /// Count 4, index 2 and count 3 gives 5 &gt; 4 and throws, while index 1 and count 3 copies
  /// elements 1 to 3. Each copied element is an owning copy from getitemcopy, not a view.
  /// </summary>
  public void CopyTo(int index, OdPrcFloatPoint[] array, int arrayIndex, int count)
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

  IEnumerator<OdPrcFloatPoint> System.Collections.Generic.IEnumerable<OdPrcFloatPoint>.GetEnumerator() {
    return new OdPrcFloatPointArrayEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new OdPrcFloatPointArrayEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public overload; the two explicit interface versions above return the
  /// same enumerator type.
  /// </summary>
  public OdPrcFloatPointArrayEnumerator GetEnumerator() {
    return new OdPrcFloatPointArrayEnumerator(this);
  }

  private uint size() {
    // Each native call is followed by a check of SWIGPendingException, which converts a recorded
    // native error into a managed throw before the result is used.
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_size(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_capacity(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_reserve(swigCPtr, n);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the logical length directly. Unlike the Capacity setter, it performs no managed range
  /// check.
  /// </summary>
  public void resize(uint logicalLength) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_resize(swigCPtr, logicalLength);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_Clear(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OdPrcFloatPoint val) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_Add(swigCPtr, OdPrcFloatPoint.getCPtr(val));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private OdPrcFloatPoint getitemcopy(int index) {
    // The element wrapper owns its native memory (true), giving an independent copy that CopyTo
    // can hand out.
    OdPrcFloatPoint ret = new OdPrcFloatPoint(OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_getitemcopy(swigCPtr, index), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private OdPrcFloatPoint getitem(int index) {
    // The element wrapper is constructed as non-owning (false), so disposing it never frees
    // storage that belongs to this array.
    OdPrcFloatPoint ret = new OdPrcFloatPoint(OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_getitem(swigCPtr, index), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdPrcFloatPoint val) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_setitem(swigCPtr, index, OdPrcFloatPoint.getCPtr(val));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(OdPrcFloatPointArray values) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_AddRange(swigCPtr, OdPrcFloatPointArray.getCPtr(values));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcFloatPointArray GetRange(int index, int count) {
    // Wraps the returned pointer as owning and bypasses the transaction constructors, so this
    // result frees its native array but never registers it.
    OdPrcFloatPointArray ret = new OdPrcFloatPointArray(OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_GetRange(swigCPtr, index, count), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OdPrcFloatPoint x) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_Insert(swigCPtr, index, OdPrcFloatPoint.getCPtr(x));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, OdPrcFloatPointArray values) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_InsertRange(swigCPtr, index, OdPrcFloatPointArray.getCPtr(values));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_RemoveAt(swigCPtr, index);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_RemoveRange(swigCPtr, index, count);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdPrcFloatPointArray Repeat(OdPrcFloatPoint value, int count) {
    // Like GetRange, the new array is wrapped as owning and is not registered with any
    // transaction.
    OdPrcFloatPointArray ret = new OdPrcFloatPointArray(OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_Repeat(OdPrcFloatPoint.getCPtr(value), count), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_Reverse__SWIG_0(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with those of values; a null values argument reaches
  /// native code as a zero handle.
  /// </summary>
  public void SetRange(int index, OdPrcFloatPointArray values) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_SetRange(swigCPtr, index, OdPrcFloatPointArray.getCPtr(values));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove compare values on the native side by the point's
  /// native pointer. The managed layer passes their results through unchanged.
  /// </summary>
  public bool Contains(OdPrcFloatPoint value) {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_Contains(swigCPtr, OdPrcFloatPoint.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdPrcFloatPoint value) {
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_IndexOf(swigCPtr, OdPrcFloatPoint.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdPrcFloatPoint value) {
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_LastIndexOf(swigCPtr, OdPrcFloatPoint.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdPrcFloatPoint value) {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcFloatPointArray_Remove(swigCPtr, OdPrcFloatPoint.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Walks the array by index through the indexer. Count is snapshotted at construction, and
  /// enumeration stops once the live Count differs from it.
  /// </summary>
  public class OdPrcFloatPointArrayEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<OdPrcFloatPoint> {
    private OdPrcFloatPointArray collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the wrapper fetched by the last successful MoveNext; null means there is no current
    /// element.
    /// </summary>
    private object currentObject;
    private int currentSize;

    public OdPrcFloatPointArrayEnumerator(OdPrcFloatPointArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Throws before the first MoveNext, past the end, or when the last MoveNext failed. A failed
    /// move leaves currentObject null, which triggers the third check.
    /// </summary>
    public OdPrcFloatPoint Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (OdPrcFloatPoint)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Example: with a snapshot of 3 and an unchanged Count, indexes 0, 1 and 2 succeed, and the
    /// fourth call returns false. Replacing an element through the indexer keeps Count unchanged,
    /// so that change is not detected.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);

      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Clears the position first, so after a detected Count change the enumerator is still back at
    /// its start when the exception is thrown.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");      
      }
    }

    /// <summary>
    /// Only resets the position; the enumerator keeps its reference to the array, and the array
    /// itself is not disposed.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

}

}
