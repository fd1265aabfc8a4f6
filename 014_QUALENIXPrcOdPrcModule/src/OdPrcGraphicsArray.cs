/*
 * Wraps a native array of OdPrcGraphics elements behind a handle as a growable .NET list. Most
 * members forward to a P/Invoke entry point and then rethrow any exception the native side left
 * pending. Whether Dispose deletes the native array depends on swigCMemOwn. The allocating
 * constructors set it from bGCMemory_Own and from whether a memory transaction is open. When a
 * transaction is open, a separate owning wrapper is registered with it instead. The nested
 * enumerator reads through the indexer and tracks a size snapshot, which is how it notices the
 * list growing or shrinking.
 */
namespace QUALENIX.Prc.OdPrcModule
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;

    public class OdPrcGraphicsArray : IDisposable, IEnumerable, IList<OdPrcGraphics> {
        /// <summary>
        /// Native pointer for every P/Invoke call; HandleRef keeps this wrapper reachable while a
        /// call runs. Dispose replaces it with a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native array. Dispose clears it before deleting, so a
        /// repeated Dispose cannot delete twice.
        /// </summary>
        protected bool swigCMemOwn;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdPrcGraphicsArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcGraphicsArray obj) {
          return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose() was never called, because Dispose() suppresses finalization.
        /// </summary>
        ~OdPrcGraphicsArray() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock serializes concurrent disposals. The zero-handle test turns any call after the
        /// first into a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OdPrcModule_GlobalsPINVOKE.delete_OdPrcGraphicsArray(swigCPtr);
                    }
                    // Zeroed whether or not this wrapper owned the memory, so later native calls
                    // through this instance get a null pointer.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

    private object locker = new object();
/// <summary>
/// Chains to the parameterless constructor first, so a native array already exists and ownership is
/// already chosen before the null check runs. An element that is not an OdPrcGraphics makes the
/// foreach cast throw partway through.
/// </summary>
public OdPrcGraphicsArray(System.Collections.ICollection c) : this(false) {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (OdPrcGraphics elem in c) {
        this.Add(elem);
      }
    }

    /// <summary>
    /// Ownership rule: own = bGCMemory_Own or no open transaction. Example: bGCMemory_Own false
    /// with a transaction open gives a non-owning wrapper, and the transaction holds the owner.
    /// Example: bGCMemory_Own false with no transaction gives an owning wrapper, freed when this is
    /// disposed or finalized.
    /// </summary>
    public OdPrcGraphicsArray(bool bGCMemory_Own = false ) : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcGraphicsArray__SWIG_0(), bGCMemory_Own || (QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null))
        {
					QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction CurrentTransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
					// The registered wrapper shares this handle with own true, so the native array
					// is freed through the transaction. This instance then never deletes it.
					if ( !bGCMemory_Own && CurrentTransaction != null ) CurrentTransaction.AddObject ( new OdPrcGraphicsArray(swigCPtr.Handle, true) );
		// Native failures are stored rather than thrown across the boundary; this check surfaces
		// them right after the allocation.
		if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}


    /// <summary>
    /// The native side builds the new array from other's contents. A null other is passed as a zero
    /// handle. Ownership follows the same rule as the parameterless constructor.
    /// </summary>
    public OdPrcGraphicsArray(OdPrcGraphicsArray other, bool bGCMemory_Own = false ) : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcGraphicsArray__SWIG_1(OdPrcGraphicsArray.getCPtr(other)), bGCMemory_Own || (QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null))
        {
					QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction CurrentTransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
					if ( !bGCMemory_Own && CurrentTransaction != null ) CurrentTransaction.AddObject ( new OdPrcGraphicsArray(swigCPtr.Handle, true) );
		if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	 }


    /// <summary>
    /// Preallocates native capacity only; Count still starts at whatever the native constructor
    /// sets. Ownership follows the same rule as above.
    /// </summary>
    public OdPrcGraphicsArray(int capacity, bool bGCMemory_Own = false ) : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcGraphicsArray__SWIG_2(capacity), bGCMemory_Own || (QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null))
        {
					QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction CurrentTransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
					if ( !bGCMemory_Own && CurrentTransaction != null ) CurrentTransaction.AddObject ( new OdPrcGraphicsArray(swigCPtr.Handle, true) );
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

    public OdPrcGraphics this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Native capacity and size are unsigned, so both are cast at this boundary.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // Shrinking below the element count is refused. Example: Count 5 makes Capacity = 3 throw,
        // while Capacity = 10 reserves room for 10.
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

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

    public void CopyTo(OdPrcGraphics[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(OdPrcGraphics[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Copies count elements starting at list position index into array at arrayIndex. Example:
    /// with Count 4, index 1 and count 3 gives 1 + 3 = 4, which passes; count 4 gives 5 &gt; 4 and
    /// throws.
    /// </summary>
    public void CopyTo(int index, OdPrcGraphics[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new System.ArgumentNullException("array");
      if (index < 0)
        throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new System.ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      // Each element is fetched with getitemcopy, so the array receives owning copies that stay
      // valid independently of this list.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<OdPrcGraphics> System.Collections.Generic.IEnumerable<OdPrcGraphics>.GetEnumerator() {
      return new OdPrcGraphicsArrayEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new OdPrcGraphicsArrayEnumerator(this);
    }

    /// <summary>
    /// All three GetEnumerator members return the same enumerator type over this list.
    /// </summary>
    public OdPrcGraphicsArrayEnumerator GetEnumerator() {
      return new OdPrcGraphicsArrayEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public class OdPrcGraphicsArrayEnumerator : IEnumerator, System.Collections.Generic.IEnumerator<OdPrcGraphics>
    {
      /// <summary>
      /// The list being walked; the enumerator never changes it.
      /// </summary>
      private OdPrcGraphicsArray collectionRef;
      /// <summary>
      /// -1 means before the first element; Reset and Dispose both return it here.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the element wrapper from the last successful MoveNext. Any failed MoveNext sets it
      /// to null.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at construction. MoveNext compares against it to detect elements being
      /// added or removed.
      /// </summary>
      private int currentSize;

      public OdPrcGraphicsArrayEnumerator(OdPrcGraphicsArray collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public OdPrcGraphics Current {
        // Checks run in order: not started, past the end, then no current element. A failed
        // MoveNext clears currentObject, so Current throws on the third check after one.
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (OdPrcGraphics)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Moving needs another element and an unchanged size. Example: snapshot 3 and an Add since
        // then gives size 4 ≠ 3, so the move fails even if elements remain.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // The indexer returns a non-owning wrapper, so holding it does not keep a separate
          // native copy alive.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// The position is cleared before the size check, so the enumerator is rewound even when the
      /// check throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only rewinds the position; neither the list nor the element wrappers are disposed here.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

    /// <summary>
    /// Native count as unsigned; Count casts it to int.
    /// </summary>
    private uint size() {
      uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_size(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_capacity(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Used only by the Capacity setter, which has already range-checked the value.
    /// </summary>
    private void reserve(uint n) {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_reserve(swigCPtr, n);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets the native element count directly; the length is unsigned, so a negative count cannot
    /// be expressed.
    /// </summary>
    public void resize(uint logicalLength) {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_resize(swigCPtr, logicalLength);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_Clear(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The element is passed by handle; whether the native side stores a copy or a reference is
    /// decided there.
    /// </summary>
    public void Add(OdPrcGraphics val) {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_Add(swigCPtr, OdPrcGraphics.getCPtr(val));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Created with own true, so disposing the returned wrapper frees the native copy it refers to.
    /// </summary>
    private OdPrcGraphics getitemcopy(int index) {
      OdPrcGraphics ret = new OdPrcGraphics(OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_getitemcopy(swigCPtr, index), true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Created with own false, so disposing the returned wrapper never frees native memory; the
    /// native side keeps ownership.
    /// </summary>
    private OdPrcGraphics getitem(int index) {
      OdPrcGraphics ret = new OdPrcGraphics(OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_getitem(swigCPtr, index), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Backs the indexer setter; index range checks, if any, happen natively and surface through
    /// the pending-exception check.
    /// </summary>
    private void setitem(int index, OdPrcGraphics val) {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_setitem(swigCPtr, index, OdPrcGraphics.getCPtr(val));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Appends the contents of values on the native side; a null values is passed as a zero handle.
    /// </summary>
    public void AddRange(OdPrcGraphicsArray values) {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_AddRange(swigCPtr, OdPrcGraphicsArray.getCPtr(values));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdPrcGraphicsArray GetRange(int index, int count) {
      // Built through the raw-pointer constructor with own true, so disposing the returned array
      // deletes its native memory.
      OdPrcGraphicsArray ret = new OdPrcGraphicsArray(OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_GetRange(swigCPtr, index, count), true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Index validation is left to the native side; a failure appears as the pending exception
    /// rethrown here.
    /// </summary>
    public void Insert(int index, OdPrcGraphics x) {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_Insert(swigCPtr, index, OdPrcGraphics.getCPtr(x));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, OdPrcGraphicsArray values) {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_InsertRange(swigCPtr, index, OdPrcGraphicsArray.getCPtr(values));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_RemoveAt(swigCPtr, index);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both bounds are checked natively, with errors rethrown here like every other forwarded call.
    /// </summary>
    public void RemoveRange(int index, int count) {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_RemoveRange(swigCPtr, index, count);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static OdPrcGraphicsArray Repeat(OdPrcGraphics value, int count) {
      // Same as GetRange: the result is an owning wrapper.
      OdPrcGraphicsArray ret = new OdPrcGraphicsArray(OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_Repeat(OdPrcGraphics.getCPtr(value), count), true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_Reverse__SWIG_0(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_Reverse__SWIG_1(swigCPtr, index, count);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, OdPrcGraphicsArray values) {
      OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_SetRange(swigCPtr, index, OdPrcGraphicsArray.getCPtr(values));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Element comparison happens natively on the handles passed in; no .NET equality is involved.
    /// </summary>
    public bool Contains(OdPrcGraphics value) {
      bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_Contains(swigCPtr, OdPrcGraphics.getCPtr(value));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns whatever index the native search reports; IndexOf and LastIndexOf differ only in
    /// search direction, as their names suggest.
    /// </summary>
    public int IndexOf(OdPrcGraphics value) {
      int ret = OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_IndexOf(swigCPtr, OdPrcGraphics.getCPtr(value));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LastIndexOf(OdPrcGraphics value) {
      int ret = OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_LastIndexOf(swigCPtr, OdPrcGraphics.getCPtr(value));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The bool comes from the native removal, mirroring ICollection&lt;T&gt;.Remove.
    /// </summary>
    public bool Remove(OdPrcGraphics value) {
      bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcGraphicsArray_Remove(swigCPtr, OdPrcGraphics.getCPtr(value));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
