/*
 * Lets managed code work with a native table object. Most instance methods pass the stored native
 * pointer to a TD_DbCoreIntegrated_GlobalsPINVOKE entry point, wrap the returned pointer or value,
 * and rethrow any exception the native call left pending. Each virtual method first uses
 * reflection, through SwigDerivedClassHasMethod and the matching swigMethodTypes array, to see
 * whether a managed subclass overrides it, and calls an explicit native entry point when one does.
 * The reverse path runs through SwigDirectorConnect, which gives the native side one delegate per
 * overridden method. Each SwigDirectorMethod callback turns native pointers into wrappers, calls
 * the managed virtual method, and turns managed exceptions into native errors.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  /// <summary>
  /// This class calls into native code through its public methods. Through the director members
  /// lower down, native code can also call into it when a managed subclass overrides one of the
  /// virtual methods. The numbered delegate types, delegate fields, swigMethodTypes arrays and
  /// SwigDirectorMethod callbacks share one index per overridable method. For example, index 61 is
  /// getAt(string, OdDb_OpenMode, bool) in all four places, so adding or reordering an overload
  /// means updating all four together.
  /// </summary>
  public class OdDbSymbolTable : OdDbObject {
    /// <summary>
    /// Holds the native pointer exactly as the constructor received it, before the upcast that the
    /// base class gets. Dispose sets it to zero, and getCPtr hands it to other wrappers, so once
    /// the wrapper is disposed any call that passes it sends IntPtr.Zero to the native side.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
    /// object. The base class is built from OdDbSymbolTable_SWIGUpcast(cPtr), so the base-class
    /// calls see the pointer as the base type. This class keeps the unconverted pointer for the
    /// table-specific entry points. The attribute only hides the constructor from editor
    /// completion; it can still be called.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbSymbolTable(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_SWIGUpcast(cPtr), cMemoryOwn) {
      // HandleRef pairs the pointer with this wrapper, so the garbage collector cannot reclaim the
      // wrapper while a platform-invoke call that uses the handle is still running.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the native handle of obj for passing to platform-invoke calls, without exposing the
    /// private field. The attribute only hides it from editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbSymbolTable obj) {
      // A null obj gives a HandleRef to IntPtr.Zero instead of throwing, so a null table argument
      // reaches the native side as a zero pointer rather than failing in managed code.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once. When the wrapper owns it, the first call deletes it
    /// through delete_OdDbSymbolTable. A second call finds the handle already zero and goes
    /// straight to base.Dispose. When the wrapper does not own it, the native object is left alone
    /// and only the handle is cleared.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Locking on the instance serialises concurrent Dispose calls on the same wrapper, so two
      // threads disposing it together cannot both reach the native delete.
      lock(this) {
        // A zero handle means this wrapper was already released, or never held a pointer. In that
        // case nothing native is touched, which makes repeated Dispose calls harmless.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The inherited ownership flag is cleared before the delete call, so even if
            // delete_OdDbSymbolTable throws, a later Dispose will not try the delete a second
            // time.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbSymbolTable(swigCPtr);
          }
          // Resetting the handle to IntPtr.Zero marks the wrapper as released, and the check above
          // relies on this. It happens for owned and non-owned pointers alike.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs whether or not this class still held a pointer, so the base class always gets its
        // own chance to release its state. It runs inside the same lock as the code above.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to cast pObj to this table type and wraps the result. A null pObj is
    /// sent as a zero pointer through OdRxObject.getCPtr. The wrapper is built with true as the
    /// second GetRXObject argument, whereas desc, isA and queryX pass false.
    /// </summary>
    public static OdDbSymbolTable cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbSymbolTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Every native call in this class except the delete in Dispose is followed by this check.
      // The native layer records an error instead of unwinding through managed frames, and the
      // error becomes a managed exception here, after the call has returned. The value in ret is
      // then dropped, so a caller never gets a result and an exception from the same call.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so it returns the class descriptor for the table type without needing an instance.
    /// It has no override check, because static members cannot be overridden.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses between two native entry points. If a managed subclass declares its own isA, the
    /// explicit entry point is used. A base call from that override then reaches the native
    /// implementation instead of being sent back into the managed override. Otherwise the ordinary
    /// virtual entry point is called. Every virtual method below makes the same two-way choice.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // Example: for a plain OdDbSymbolTable, GetType() is OdDbSymbolTable and the isA found is
      // declared in OdDbSymbolTable. IsSubclassOf(OdDbSymbolTable) is then false, so
      // OdDbSymbolTable_isA is called. For a subclass that overrides isA the check is true, so
      // OdDbSymbolTable_isASwigExplicitOdDbSymbolTable is called instead.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_isASwigExplicitOdDbSymbolTable(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_isA(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Dispatches like isA, using swigMethodTypes0, whose single OdRxClass entry matches this
    /// signature. protocolClass is converted with OdRxClass.getCPtr before the native call, and the
    /// result is wrapped as a plain OdRxObject.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_queryXSwigExplicitOdDbSymbolTable(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// There are four getAt overloads. The two that take an OdDb_OpenMode return the record itself;
    /// the two without it return only its OdDbObjectId. This overload also forwards
    /// getErasedRecord. The enum is sent as its int value, matching the int parameter of delegate
    /// type 61. The override lookup uses swigMethodTypes61, so the parameter list string,
    /// OdDb_OpenMode, bool must match that array exactly.
    /// </summary>
    public virtual OdDbSymbolTableRecord getAt(string sName, OdDb_OpenMode openMode, bool getErasedRecord) {
      OdDbSymbolTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableRecord>(SwigDerivedClassHasMethod("getAt", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_getAtSwigExplicitOdDbSymbolTable__SWIG_0(swigCPtr, sName, (int)openMode, getErasedRecord) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_getAt__SWIG_0(swigCPtr, sName, (int)openMode, getErasedRecord), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Leaves out getErasedRecord, so the native side chooses that value itself. Dispatch uses
    /// swigMethodTypes62, which lists only string and OdDb_OpenMode. A subclass that overrides only
    /// the three-argument form therefore leaves this overload on the ordinary native entry point.
    /// </summary>
    public virtual OdDbSymbolTableRecord getAt(string sName, OdDb_OpenMode openMode) {
      OdDbSymbolTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableRecord>(SwigDerivedClassHasMethod("getAt", swigMethodTypes62) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_getAtSwigExplicitOdDbSymbolTable__SWIG_1(swigCPtr, sName, (int)openMode) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_getAt__SWIG_1(swigCPtr, sName, (int)openMode), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an OdDbObjectId rather than an opened record. The native result pointer is wrapped
    /// by constructing OdDbObjectId directly with true as the second argument, not through
    /// GetRXObject as the record-returning overloads do.
    /// </summary>
    public virtual OdDbObjectId getAt(string sName, bool getErasedRecord) {
      OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("getAt", swigMethodTypes63) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_getAtSwigExplicitOdDbSymbolTable__SWIG_2(swigCPtr, sName, getErasedRecord) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_getAt__SWIG_2(swigCPtr, sName, getErasedRecord), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-only lookup that returns the id. It follows the same path as the previous overload but
    /// has its own override check through swigMethodTypes64.
    /// </summary>
    public virtual OdDbObjectId getAt(string sName) {
      OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("getAt", swigMethodTypes64) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_getAtSwigExplicitOdDbSymbolTable__SWIG_3(swigCPtr, sName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_getAt__SWIG_3(swigCPtr, sName), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The two has overloads test membership by name or by id. Each has its own override check
    /// (arrays 65 and 66), so overriding one leaves the other on the ordinary native entry point.
    /// The bool result is returned directly, with no wrapper.
    /// </summary>
    public virtual bool has(string sName) {
      bool ret = SwigDerivedClassHasMethod("has", swigMethodTypes65) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_hasSwigExplicitOdDbSymbolTable__SWIG_0(swigCPtr, sName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_has__SWIG_0(swigCPtr, sName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// objectId is converted with OdDbObjectId.getCPtr before the call, and the native bool comes
    /// back unchanged.
    /// </summary>
    public virtual bool has(OdDbObjectId objectId) {
      bool ret = SwigDerivedClassHasMethod("has", swigMethodTypes66) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_hasSwigExplicitOdDbSymbolTable__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(objectId)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_has__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(objectId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a native iterator over the table and wraps it with GetRXObject. Both flags are
    /// forwarded unchanged. The shorter overloads below leave the omitted flags to the native side
    /// and have their own override checks, arrays 68 and 69.
    /// </summary>
    public virtual OdDbSymbolTableIterator newIterator(bool atBeginning, bool skipDeleted) {
      OdDbSymbolTableIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableIterator>(SwigDerivedClassHasMethod("newIterator", swigMethodTypes67) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_newIteratorSwigExplicitOdDbSymbolTable__SWIG_0(swigCPtr, atBeginning, skipDeleted) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_newIterator__SWIG_0(swigCPtr, atBeginning, skipDeleted), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards only atBeginning to the native overload; overriding the two-flag form does not
    /// change how this one dispatches.
    /// </summary>
    public virtual OdDbSymbolTableIterator newIterator(bool atBeginning) {
      OdDbSymbolTableIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableIterator>(SwigDerivedClassHasMethod("newIterator", swigMethodTypes68) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_newIteratorSwigExplicitOdDbSymbolTable__SWIG_1(swigCPtr, atBeginning) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_newIterator__SWIG_1(swigCPtr, atBeginning), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameterless form; its override check uses the empty array 69.
    /// </summary>
    public virtual OdDbSymbolTableIterator newIterator() {
      OdDbSymbolTableIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableIterator>(SwigDerivedClassHasMethod("newIterator", swigMethodTypes69) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_newIteratorSwigExplicitOdDbSymbolTable__SWIG_2(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_newIterator__SWIG_2(swigCPtr), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the methods above, ids is not virtual. It has no override check, always calls the
    /// ordinary native entry point, and cannot be replaced by a subclass. The returned view is
    /// constructed directly with true as its second argument.
    /// </summary>
    public OdDbRecordIdCollectionView ids(bool atBeginning, bool skipDeleted) {
      OdDbRecordIdCollectionView ret = new OdDbRecordIdCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_ids__SWIG_0(swigCPtr, atBeginning, skipDeleted), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same direct call, with skipDeleted left to the native overload.
    /// </summary>
    public OdDbRecordIdCollectionView ids(bool atBeginning) {
      OdDbRecordIdCollectionView ret = new OdDbRecordIdCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_ids__SWIG_1(swigCPtr, atBeginning), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same direct call with both flags left to the native overload.
    /// </summary>
    public OdDbRecordIdCollectionView ids() {
      OdDbRecordIdCollectionView ret = new OdDbRecordIdCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_ids__SWIG_2(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Works like ids but returns a view of records instead of ids. It has the same non-virtual,
    /// direct-call shape and the same three overloads.
    /// </summary>
    public OdDbRecordCollectionView records(bool atBeginning, bool skipDeleted) {
      OdDbRecordCollectionView ret = new OdDbRecordCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_records__SWIG_0(swigCPtr, atBeginning, skipDeleted), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDbRecordCollectionView records(bool atBeginning) {
      OdDbRecordCollectionView ret = new OdDbRecordCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_records__SWIG_1(swigCPtr, atBeginning), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDbRecordCollectionView records() {
      OdDbRecordCollectionView ret = new OdDbRecordCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_records__SWIG_2(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Adds pRecord to the table on the native side and returns the id it receives there. pRecord
    /// goes through OdDbSymbolTableRecord.getCPtr, and the returned pointer becomes a new
    /// OdDbObjectId. If the native call fails, the pending check below throws and no id is
    /// returned.
    /// </summary>
    public virtual OdDbObjectId add(OdDbSymbolTableRecord pRecord) {
      OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("add", swigMethodTypes70) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_addSwigExplicitOdDbSymbolTable(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_add(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native side returns the result code as an int, which is cast to OdResult on the way out.
    /// The cast does not check that the value is a defined member of the enum. The override check
    /// uses array 21, which holds OdDbDwgFiler.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dwgInFieldsSwigExplicitOdDbSymbolTable(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Write counterpart of dwgInFields. It has no result, so the choice is made with if/else
    /// instead of a conditional expression, and the pending check still runs afterwards.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dwgOutFieldsSwigExplicitOdDbSymbolTable(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads this object's fields through a DXF filer, with the same int-to-OdResult conversion as
    /// dwgInFields. The override check uses array 23.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfInFieldsSwigExplicitOdDbSymbolTable(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Writes this object's fields through a DXF filer; the override check uses array 24.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfOutFieldsSwigExplicitOdDbSymbolTable(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// dxfIn and dxfOut use arrays 19 and 20. Those arrays hold the same single OdDbDxfFiler type
    /// as arrays 23 to 26. The method name passed with each array is what keeps these lookups
    /// apart.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfIn(OdDbDxfFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfInSwigExplicitOdDbSymbolTable(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Void counterpart of dxfIn, chosen with if/else like dwgOutFields.
    /// </summary>
    public override void dxfOut(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfOutSwigExplicitOdDbSymbolTable(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The _R12 pair uses arrays 25 and 26 and follows the same pattern as dxfInFields and
    /// dxfOutFields.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfInFields_R12SwigExplicitOdDbSymbolTable(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Write side of the _R12 pair, with the same if/else dispatch and pending check.
    /// </summary>
    public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfOutFields_R12SwigExplicitOdDbSymbolTable(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Works on a raw native pointer rather than an instance, and returns the class name string the
    /// native side reports for it. It is static and protected, so only this class and its
    /// subclasses can call it.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static factory: the native side creates the object, and the pointer is wrapped through
    /// GetRXObject with the same true, true arguments that cast uses.
    /// </summary>
    public static OdDbSymbolTable createObject() {
      OdDbSymbolTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private object locker = new object();
    /// <summary>
    /// These delegate types describe the callbacks handed to the native side, one per overridable
    /// method, numbered like the swigMethodTypes arrays. Object arguments and results cross as
    /// IntPtr, and enums cross as int; the SwigDirectorMethod callbacks convert them back. This one
    /// is slot 0, for queryX.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_1();
    public delegate void SwigDelegateOdDbSymbolTable_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbSymbolTable_3();
    public delegate bool SwigDelegateOdDbSymbolTable_4();
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_5();
    public delegate void SwigDelegateOdDbSymbolTable_6(global::System.IntPtr pNode);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_7();
    public delegate uint SwigDelegateOdDbSymbolTable_8(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDbSymbolTable_9();
    public delegate void SwigDelegateOdDbSymbolTable_10(global::System.IntPtr ownerId);
    public delegate int SwigDelegateOdDbSymbolTable_11(int mode);
    public delegate void SwigDelegateOdDbSymbolTable_12();
    public delegate int SwigDelegateOdDbSymbolTable_13(bool erasing);
    public delegate void SwigDelegateOdDbSymbolTable_14(global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbSymbolTable_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbSymbolTable_16(global::System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbSymbolTable_17(global::System.IntPtr otherId);
    public delegate void SwigDelegateOdDbSymbolTable_18(global::System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbSymbolTable_19(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbSymbolTable_20(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbSymbolTable_21(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbSymbolTable_22(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbSymbolTable_23(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbSymbolTable_24(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbSymbolTable_25(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbSymbolTable_26(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbSymbolTable_27();
    /// <summary>
    /// String parameters are marshalled as LPWStr, a null-terminated UTF-16 string. The xData
    /// callback receives regappName in this form, and its SwigDirectorMethod parameter carries the
    /// same attribute.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName);
    public delegate void SwigDelegateOdDbSymbolTable_29(global::System.IntPtr pRb);
    public delegate void SwigDelegateOdDbSymbolTable_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbSymbolTable_31(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbSymbolTable_32(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbSymbolTable_33(global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbSymbolTable_34();
    public delegate void SwigDelegateOdDbSymbolTable_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
    public delegate void SwigDelegateOdDbSymbolTable_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbSymbolTable_37(global::System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbSymbolTable_38(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbSymbolTable_39(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbSymbolTable_40(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbSymbolTable_41(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbSymbolTable_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbSymbolTable_43(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbSymbolTable_44(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbSymbolTable_45(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbSymbolTable_46(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbSymbolTable_47(global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbSymbolTable_48(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbSymbolTable_49(global::System.IntPtr pSource);
    /// <summary>
    /// MaintReleaseVer is a by-value parameter in this callback type. swigMethodTypes50, by
    /// contrast, looks up the managed override with that type made by-reference, because the array
    /// describes the managed method, not the native callback.
    /// </summary>
    public delegate int SwigDelegateOdDbSymbolTable_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbSymbolTable_51(global::System.IntPtr pFiler);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbSymbolTable_54(int format, int version, global::System.IntPtr pAuditInfo);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_55();
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, global::System.IntPtr pField);
    public delegate int SwigDelegateOdDbSymbolTable_57(global::System.IntPtr fieldId);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_59(global::System.IntPtr pClass);
    public delegate int SwigDelegateOdDbSymbolTable_60(global::System.IntPtr pClsid);
    /// <summary>
    /// Delegates 61 to 70 cover this table's own virtual methods: getAt, has, newIterator and add.
    /// Those below 61 are the inherited virtual methods, such as copyFrom and dwgInFields.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_61([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string sName, int openMode, bool getErasedRecord);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_62([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string sName, int openMode);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_63([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string sName, bool getErasedRecord);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_64([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string sName);
    public delegate bool SwigDelegateOdDbSymbolTable_65([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string sName);
    public delegate bool SwigDelegateOdDbSymbolTable_66(global::System.IntPtr objectId);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_67(bool atBeginning, bool skipDeleted);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_68(bool atBeginning);
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_69();
    public delegate global::System.IntPtr SwigDelegateOdDbSymbolTable_70(global::System.IntPtr pRecord);
    /// <summary>
    /// Each field keeps its delegate reachable for as long as this wrapper lives. A delegate
    /// marshalled to native code as a function pointer must stay referenced from managed code, or
    /// the garbage collector may reclaim it while native code can still call it. Fields for methods
    /// a subclass does not override stay null.
    /// </summary>
    private SwigDelegateOdDbSymbolTable_0 swigDelegate0;
    private SwigDelegateOdDbSymbolTable_1 swigDelegate1;
    private SwigDelegateOdDbSymbolTable_2 swigDelegate2;
    private SwigDelegateOdDbSymbolTable_3 swigDelegate3;
    private SwigDelegateOdDbSymbolTable_4 swigDelegate4;
    private SwigDelegateOdDbSymbolTable_5 swigDelegate5;
    private SwigDelegateOdDbSymbolTable_6 swigDelegate6;
    private SwigDelegateOdDbSymbolTable_7 swigDelegate7;
    private SwigDelegateOdDbSymbolTable_8 swigDelegate8;
    private SwigDelegateOdDbSymbolTable_9 swigDelegate9;
    private SwigDelegateOdDbSymbolTable_10 swigDelegate10;
    private SwigDelegateOdDbSymbolTable_11 swigDelegate11;
    private SwigDelegateOdDbSymbolTable_12 swigDelegate12;
    private SwigDelegateOdDbSymbolTable_13 swigDelegate13;
    private SwigDelegateOdDbSymbolTable_14 swigDelegate14;
    private SwigDelegateOdDbSymbolTable_15 swigDelegate15;
    private SwigDelegateOdDbSymbolTable_16 swigDelegate16;
    private SwigDelegateOdDbSymbolTable_17 swigDelegate17;
    private SwigDelegateOdDbSymbolTable_18 swigDelegate18;
    private SwigDelegateOdDbSymbolTable_19 swigDelegate19;
    private SwigDelegateOdDbSymbolTable_20 swigDelegate20;
    private SwigDelegateOdDbSymbolTable_21 swigDelegate21;
    private SwigDelegateOdDbSymbolTable_22 swigDelegate22;
    private SwigDelegateOdDbSymbolTable_23 swigDelegate23;
    private SwigDelegateOdDbSymbolTable_24 swigDelegate24;
    private SwigDelegateOdDbSymbolTable_25 swigDelegate25;
    private SwigDelegateOdDbSymbolTable_26 swigDelegate26;
    private SwigDelegateOdDbSymbolTable_27 swigDelegate27;
    private SwigDelegateOdDbSymbolTable_28 swigDelegate28;
    private SwigDelegateOdDbSymbolTable_29 swigDelegate29;
    private SwigDelegateOdDbSymbolTable_30 swigDelegate30;
    private SwigDelegateOdDbSymbolTable_31 swigDelegate31;
    private SwigDelegateOdDbSymbolTable_32 swigDelegate32;
    private SwigDelegateOdDbSymbolTable_33 swigDelegate33;
    private SwigDelegateOdDbSymbolTable_34 swigDelegate34;
    private SwigDelegateOdDbSymbolTable_35 swigDelegate35;
    private SwigDelegateOdDbSymbolTable_36 swigDelegate36;
    private SwigDelegateOdDbSymbolTable_37 swigDelegate37;
    private SwigDelegateOdDbSymbolTable_38 swigDelegate38;
    private SwigDelegateOdDbSymbolTable_39 swigDelegate39;
    private SwigDelegateOdDbSymbolTable_40 swigDelegate40;
    private SwigDelegateOdDbSymbolTable_41 swigDelegate41;
    private SwigDelegateOdDbSymbolTable_42 swigDelegate42;
    private SwigDelegateOdDbSymbolTable_43 swigDelegate43;
    private SwigDelegateOdDbSymbolTable_44 swigDelegate44;
    private SwigDelegateOdDbSymbolTable_45 swigDelegate45;
    private SwigDelegateOdDbSymbolTable_46 swigDelegate46;
    private SwigDelegateOdDbSymbolTable_47 swigDelegate47;
    private SwigDelegateOdDbSymbolTable_48 swigDelegate48;
    private SwigDelegateOdDbSymbolTable_49 swigDelegate49;
    private SwigDelegateOdDbSymbolTable_50 swigDelegate50;
    private SwigDelegateOdDbSymbolTable_51 swigDelegate51;
    private SwigDelegateOdDbSymbolTable_52 swigDelegate52;
    private SwigDelegateOdDbSymbolTable_53 swigDelegate53;
    private SwigDelegateOdDbSymbolTable_54 swigDelegate54;
    private SwigDelegateOdDbSymbolTable_55 swigDelegate55;
    private SwigDelegateOdDbSymbolTable_56 swigDelegate56;
    private SwigDelegateOdDbSymbolTable_57 swigDelegate57;
    private SwigDelegateOdDbSymbolTable_58 swigDelegate58;
    private SwigDelegateOdDbSymbolTable_59 swigDelegate59;
    private SwigDelegateOdDbSymbolTable_60 swigDelegate60;
    private SwigDelegateOdDbSymbolTable_61 swigDelegate61;
    private SwigDelegateOdDbSymbolTable_62 swigDelegate62;
    private SwigDelegateOdDbSymbolTable_63 swigDelegate63;
    private SwigDelegateOdDbSymbolTable_64 swigDelegate64;
    private SwigDelegateOdDbSymbolTable_65 swigDelegate65;
    private SwigDelegateOdDbSymbolTable_66 swigDelegate66;
    private SwigDelegateOdDbSymbolTable_67 swigDelegate67;
    private SwigDelegateOdDbSymbolTable_68 swigDelegate68;
    private SwigDelegateOdDbSymbolTable_69 swigDelegate69;
    private SwigDelegateOdDbSymbolTable_70 swigDelegate70;

    /// <summary>
    /// Builds the callback table. For each overridable method, a delegate is created only when
    /// SwigDerivedClassHasMethod reports a managed override; the other slots stay null. All 71
    /// slots, 0 to 70, are then passed to the native side in index order in one call, so the
    /// argument order below must match the numbering of the delegate types.
    /// </summary>
    private void SwigDirectorConnect() {
      // Example: a subclass that overrides only has(string) gets swigDelegate65 set, and every
      // other field stays null.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbSymbolTable_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbSymbolTable_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbSymbolTable_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbSymbolTable_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbSymbolTable_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbSymbolTable_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbSymbolTable_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbSymbolTable_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbSymbolTable_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbSymbolTable_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbSymbolTable_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbSymbolTable_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbSymbolTable_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbSymbolTable_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbSymbolTable_14(SwigDirectorMethodsubHandOverTo);
      // Three subSwapIdWith overloads share one name. Arrays 15, 16 and 17 list three, two and one
      // parameter types, so each lookup finds exactly one overload and each overload gets its own
      // delegate slot.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbSymbolTable_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbSymbolTable_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbSymbolTable_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbSymbolTable_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbSymbolTable_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbSymbolTable_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbSymbolTable_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbSymbolTable_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbSymbolTable_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbSymbolTable_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbSymbolTable_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbSymbolTable_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbSymbolTable_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbSymbolTable_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbSymbolTable_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbSymbolTable_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbSymbolTable_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbSymbolTable_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbSymbolTable_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbSymbolTable_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbSymbolTable_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbSymbolTable_36(SwigDirectorMethodcopied);
      // erased has two overloads, told apart by arrays 37 (OdDbObject, bool) and 38 (OdDbObject
      // alone).
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbSymbolTable_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbSymbolTable_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbSymbolTable_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbSymbolTable_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbSymbolTable_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbSymbolTable_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbSymbolTable_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbSymbolTable_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbSymbolTable_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbSymbolTable_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbSymbolTable_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbSymbolTable_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbSymbolTable_49(SwigDirectorMethodcopyMeFrom);
      // The overloads of getObjectSaveVersion and decomposeForSave are told apart by arrays whose
      // by-reference entries come from MakeByRefType, matching the out parameters of the managed
      // methods.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbSymbolTable_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbSymbolTable_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbSymbolTable_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbSymbolTable_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbSymbolTable_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbSymbolTable_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbSymbolTable_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbSymbolTable_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbSymbolTable_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbSymbolTable_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbSymbolTable_60(SwigDirectorMethodsubGetClassID);
      // The four getAt overloads take slots 61 to 64, in the same order as the public getAt
      // methods above.
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbSymbolTable_61(SwigDirectorMethodgetAt__SWIG_0);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbSymbolTable_62(SwigDirectorMethodgetAt__SWIG_1);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbSymbolTable_63(SwigDirectorMethodgetAt__SWIG_2);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbSymbolTable_64(SwigDirectorMethodgetAt__SWIG_3);
      if (SwigDerivedClassHasMethod("has", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbSymbolTable_65(SwigDirectorMethodhas__SWIG_0);
      if (SwigDerivedClassHasMethod("has", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbSymbolTable_66(SwigDirectorMethodhas__SWIG_1);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbSymbolTable_67(SwigDirectorMethodnewIterator__SWIG_0);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbSymbolTable_68(SwigDirectorMethodnewIterator__SWIG_1);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbSymbolTable_69(SwigDirectorMethodnewIterator__SWIG_2);
      if (SwigDerivedClassHasMethod("add", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbSymbolTable_70(SwigDirectorMethodadd);

      // Null delegates are passed for methods without a managed override. The fields are only read
      // here; it is the fields, not this call, that keep the delegates alive afterwards.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSymbolTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70);
    }

    /// <summary>
    /// Reports whether the runtime type of this object declares its own override of the named
    /// method. Reflection looks for an instance method, public or non-public, whose parameter types
    /// match methodTypes exactly. The lookup runs every time a virtual method is called, not once
    /// per type.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf returns false for OdDbSymbolTable itself, so a method declared here counts as
      // not overridden. Example: for MyTable : OdDbSymbolTable overriding add, DeclaringType is
      // MyTable and the result is true. For a method MyTable inherits from a class above
      // OdDbSymbolTable, DeclaringType is that class and the result is false.
      return (methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbSymbolTable)));
    }

    /// <summary>
    /// Native code calls the director callbacks, starting here, through the delegates. Each
    /// callback turns its pointer arguments into managed wrappers, calls the virtual method, which
    /// reaches the subclass override, and returns a raw handle. This one has no try/catch, so an
    /// exception from queryX leaves the callback unconverted.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the OdRxClass that the override's isA produces; like queryX, it
    /// has no exception conversion.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks wrap the call in try/catch so that no managed exception travels back into
    /// native code unhandled. The three OdError-family types go to throw_native_OdError. Anything
    /// else is reduced to its ToString text and passed to throw_native_exception_string.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // The catch clauses run from the most specific types down to System.Exception. C# rejects
        // a clause placed after one that already catches its base type, so a new exception type
        // must go above any clause that would catch it.
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        // ToString gives the exception type, message and stack trace as one string, which is the
        // only form handed across here.
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The drawableType enum result is sent back as its int value, with no exception conversion.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Callbacks that return a value and convert errors put their body in a Func lambda. Each catch
    /// passes the error to the native-error helper and then rethrows, because every path of a
    /// lambda that returns IntPtr must end in a return or a throw.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      global::System.Func<global::System.IntPtr> delegate1 = () => {
try {
// OdDbStub.getCPtr turns the result of id() into the raw handle sent back to the native side.
System.Runtime.InteropServices.HandleRef ptr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return ptr.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      // Reached only if throw_native_OdError returns; the rethrow keeps the lambda from finishing
      // without a value.
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
}
      };
        // The lambda is invoked at once, so its result becomes the method's result.
        return delegate1();
    }

    /// <summary>
    /// pNode is wrapped with GetRXObject&lt;OdGsCache&gt;, with false as the second argument,
    /// before the override receives it; errors are converted as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the handle of the override's OdGsCache result, with no exception conversion.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// The viewport-draw pointer is wrapped before the call, and the uint flags pass back
    /// unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// The owner-id pointer becomes an OdDbObjectId built with true as the second argument.
    /// subSwapIdWith and the reactor callbacks pass false instead.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The open mode arrives as an int and is cast to OdDb_OpenMode; the result code goes back as
    /// an int.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Same try/catch conversion as copyFrom, with no arguments to convert.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// erasing is forwarded unchanged, and the int result code is returned with no exception
    /// handling.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// pNewObject is wrapped as an OdDbObject; errors from the override are converted as in
    /// copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// otherId becomes an OdDbObjectId, and both flags pass through unchanged. The two shorter
    /// overloads below forward fewer arguments to the matching managed overloads.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero pAuditInfo reaches the override as null, not as a wrapper around IntPtr.Zero, so
    /// overrides of audit must accept null. A non-zero pointer is wrapped with false as the second
    /// constructor argument.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The read callbacks return the OdResult as an int and have no try/catch. The matching write
    /// callbacks below wrap their call in the error conversion.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    }

    /// <summary>
    /// The DXF filer pointer is wrapped before dxfOut runs, and errors go through the usual
    /// conversion.
    /// </summary>
    private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same shape as dxfIn, for the DWG filer.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
    }

    /// <summary>
    /// DWG write callback, with the same wrapping and error conversion as dxfOut.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Field-level DXF read; returns the result code as an int without exception handling.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    }

    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The _R12 read callback, with the same shape as dxfInFields.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    }

    private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The mergeStyle enum result returns as an int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// regappName arrives already converted from LPWStr to a managed string, and the override's
    /// OdResBuf result goes back as its raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// The result-buffer pointer is wrapped as OdResBuf before setXData runs.
    /// </summary>
    private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Both native pointers are wrapped before the call: the undo filer as OdDbDwgFiler and the
    /// class as OdRxClass.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// objId becomes an OdDbObjectId with false as the second argument; removePersistentReactor and
    /// objectClosed do the same.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// recvPropagateModify and xmitPropagateModify use the same conversion; the second takes no
    /// arguments.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// This is the only callback with a ref parameter. idMap arrives packed, and
    /// director_UnpackData yields the pointer to wrap (impl_cPtr) and the pointer that identifies
    /// the original (orig_cPtr). The override receives idMap_wrapper by ref and may replace it.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
global::System.IntPtr impl_cPtr;
global::System.IntPtr orig_cPtr;
QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out impl_cPtr, out orig_cPtr);
      // Wrapped with true as the third GetRXObject argument, unlike the two-argument calls used
      // for the other parameters.
      OdDbIdMapping idMap_wrapper = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(impl_cPtr, false, true);
      try {
        // The ref matches swigMethodTypes35, whose last entry is OdDbIdMapping made by-reference.
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false), ref idMap_wrapper);
// The explicit returns here and in each catch still run the finally block below before the method
// exits.
return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      return;
} finally {
// Reads back whatever the override left in idMap_wrapper. Example: if the override assigns a
// different mapping, new_cPtr differs from impl_cPtr, and director_callUpdateFunction receives
// orig_cPtr and the new pointer. If the override leaves the wrapper alone, no update call is made.
var new_cPtr = OdDbIdMapping.getCPtr(idMap_wrapper).Handle;
// director_freeData runs on every path, normal or exception, so the packed data unpacked above is
// freed by one call each time.
if (impl_cPtr != new_cPtr) {  QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(orig_cPtr, new_cPtr);
}  QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
}
    }

    /// <summary>
    /// Both object pointers are wrapped as OdDbObject before the notification is passed on.
    /// </summary>
    private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// This erased overload forwards the erasing flag; the one-argument overload below forwards
    /// only the object.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), erasing);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// goodbye, openedForModify, modified, modifyUndone, modifiedXData, unappended, reappended and
    /// modifiedGraphics each take one object pointer and share this shape.
    /// </summary>
    private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps two object pointers, the object and its sub-object, in argument order.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The id pointer is wrapped with false before objectClosed is called.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Like copyFrom, copyMeFrom receives its source as a generic OdRxObject wrapper.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The save version goes back as an int. The managed override is called with an out
    /// MaintReleaseVer, matching the by-reference type in swigMethodTypes50.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer  pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false), out pMaintVer);
    }

    /// <summary>
    /// Overload without the maintenance version, matched by swigMethodTypes51.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false));
    }

    /// <summary>
    /// ver arrives as an int and is cast to DwgVersion, and replaceId is wrapped with false.
    /// exchangeXData is passed to the override as an out argument, and the override's OdDbObject
    /// result goes back as a raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Same as above, with an extra format int that is cast to OdDb_SaveType and passed first.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Casts format and version from int to their enums; a zero pAuditInfo becomes null, as in
    /// audit.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the handle of the override's OdGiDrawable result, with no exception conversion.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// pField is wrapped as OdDbField, and the id returned by setField goes back as a raw handle.
    /// Error handling uses the same lambda-and-rethrow pattern as id.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      global::System.Func<global::System.IntPtr> delegate2 = () => {
try {
      System.Runtime.InteropServices.HandleRef ptr = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false)));
      return ptr.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
}
      };
        return delegate2();
    }

    /// <summary>
    /// The field id is built with true as the second argument, and removeField's int result code
    /// returns without exception handling.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Returns the OdDbObjectId from removeField(string) as a handle. It uses the lambda pattern
    /// because it both returns a value and converts errors.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      global::System.Func<global::System.IntPtr> delegate3 = () => {
try {
    System.Runtime.InteropServices.HandleRef ptr = OdDbObjectId.getCPtr(removeField(fieldName));
    return ptr.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
}
      };
        return delegate3();
    }

    /// <summary>
    /// The class pointer is wrapped as OdRxClass, and the class the override returns goes back as a
    /// handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false))).Handle;
    }

    /// <summary>
    /// The class-id pointer reaches the override unchanged as an IntPtr, matching
    /// swigMethodTypes60, and the result code returns as an int.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Native calls to getAt through slot 61 end here. getAt is virtual, so the call reaches the
    /// subclass override, and the returned record's handle is sent back. openMode is cast from int.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAt__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord) {
      return OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode, getErasedRecord)).Handle;
    }

    /// <summary>
    /// Slot 62: the same, without getErasedRecord.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAt__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, int openMode) {
      return OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode)).Handle;
    }

    /// <summary>
    /// The id-returning getAt callbacks use the lambda pattern with error conversion. The
    /// record-returning ones above have none.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAt__SWIG_2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, bool getErasedRecord) {
      global::System.Func<global::System.IntPtr> delegate4 = () => {
try {
    System.Runtime.InteropServices.HandleRef ptr = OdDbObjectId.getCPtr(getAt(sName, getErasedRecord));
    return ptr.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
}
      };
        return delegate4();
    }

    /// <summary>
    /// Slot 64: name-only lookup, converted the same way as slot 63.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAt__SWIG_3([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName) {
      global::System.Func<global::System.IntPtr> delegate5 = () => {
try {
    System.Runtime.InteropServices.HandleRef ptr = OdDbObjectId.getCPtr(getAt(sName));
    return ptr.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
}
      };
        return delegate5();
    }

    /// <summary>
    /// The has(string) result returns as a bool directly, with no error conversion.
    /// </summary>
    private bool SwigDirectorMethodhas__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName) {
      return has(sName);
    }

    /// <summary>
    /// The id pointer is wrapped with false before has(OdDbObjectId) is called.
    /// </summary>
    private bool SwigDirectorMethodhas__SWIG_1(global::System.IntPtr objectId) {
      return has(new OdDbObjectId(objectId, false));
    }

    /// <summary>
    /// Each newIterator callback returns the handle of the iterator produced by the matching
    /// managed overload.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodnewIterator__SWIG_0(bool atBeginning, bool skipDeleted) {
      return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning, skipDeleted)).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodnewIterator__SWIG_1(bool atBeginning) {
      return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning)).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodnewIterator__SWIG_2() {
      return OdDbSymbolTableIterator.getCPtr(newIterator()).Handle;
    }

    /// <summary>
    /// The record pointer is wrapped as OdDbSymbolTableRecord, and the id returned by add goes back
    /// as a handle; errors are converted as in id.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodadd(global::System.IntPtr pRecord) {
      global::System.Func<global::System.IntPtr> delegate6 = () => {
try {
    System.Runtime.InteropServices.HandleRef ptr = OdDbObjectId.getCPtr(add(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableRecord>(pRecord, false)));
    return ptr.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
}
      };
        return delegate6();
    }

    /// <summary>
    /// These are the parameter-type lists that SwigDerivedClassHasMethod uses, one per delegate
    /// slot. They are static, so each is built once for the type. Reflection matches them exactly
    /// against the managed method's parameter list. Array 0 matches queryX(OdRxClass).
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    /// <summary>
    /// An empty array selects the parameterless overload. Arrays 1, 3, 4, 5, 7, 9, 12, 27, 34, 55
    /// and 69 are all empty.
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{typeof(OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{typeof(OdDb_OpenMode)};
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(bool)};
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{typeof(OdDbObjectId), typeof(bool), typeof(bool)};
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{typeof(OdDbObjectId), typeof(bool)};
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{typeof(OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{typeof(OdDbAuditInfo)};
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{typeof(OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{typeof(OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{typeof(OdDbDwgFiler)};
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{typeof(OdDbDwgFiler)};
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{typeof(OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{typeof(OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{typeof(OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{typeof(OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{typeof(string)};
    private static global::System.Type[] swigMethodTypes29 = new global::System.Type[]{typeof(OdResBuf)};
    private static global::System.Type[] swigMethodTypes30 = new global::System.Type[]{typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    private static global::System.Type[] swigMethodTypes31 = new global::System.Type[]{typeof(OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes32 = new global::System.Type[]{typeof(OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes33 = new global::System.Type[]{typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes34 = new global::System.Type[]{};
    /// <summary>
    /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner. Without it,
    /// reflection would look for a by-value parameter and would not find the override.
    /// </summary>
    private static global::System.Type[] swigMethodTypes35 = new global::System.Type[]{typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes36 = new global::System.Type[]{typeof(OdDbObject), typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes37 = new global::System.Type[]{typeof(OdDbObject), typeof(bool)};
    private static global::System.Type[] swigMethodTypes38 = new global::System.Type[]{typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes39 = new global::System.Type[]{typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes40 = new global::System.Type[]{typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes41 = new global::System.Type[]{typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes42 = new global::System.Type[]{typeof(OdDbObject), typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes43 = new global::System.Type[]{typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes44 = new global::System.Type[]{typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes45 = new global::System.Type[]{typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes46 = new global::System.Type[]{typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes47 = new global::System.Type[]{typeof(OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes48 = new global::System.Type[]{typeof(OdDbObject)};
    private static global::System.Type[] swigMethodTypes49 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    /// <summary>
    /// The by-reference MaintReleaseVer matches the out parameter of getObjectSaveVersion;
    /// reflection sees both out and ref parameters as by-reference types.
    /// </summary>
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[]{typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[]{typeof(OdDbFiler)};
    /// <summary>
    /// bool made by-reference matches the out exchangeXData parameter of decomposeForSave; array 53
    /// adds OdDb_SaveType in front.
    /// </summary>
    private static global::System.Type[] swigMethodTypes52 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes53 = new global::System.Type[]{typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes54 = new global::System.Type[]{typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo)};
    private static global::System.Type[] swigMethodTypes55 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes56 = new global::System.Type[]{typeof(string), typeof(OdDbField)};
    private static global::System.Type[] swigMethodTypes57 = new global::System.Type[]{typeof(OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes58 = new global::System.Type[]{typeof(string)};
    private static global::System.Type[] swigMethodTypes59 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    /// <summary>
    /// subGetClassID takes a raw System.IntPtr, so the array names that type directly.
    /// </summary>
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[]{typeof(System.IntPtr)};
    /// <summary>
    /// Arrays 61 to 70 belong to this table's own virtual methods and must change together with the
    /// getAt, has, newIterator and add signatures above.
    /// </summary>
    private static global::System.Type[] swigMethodTypes61 = new global::System.Type[]{typeof(string), typeof(OdDb_OpenMode), typeof(bool)};
    private static global::System.Type[] swigMethodTypes62 = new global::System.Type[]{typeof(string), typeof(OdDb_OpenMode)};
    private static global::System.Type[] swigMethodTypes63 = new global::System.Type[]{typeof(string), typeof(bool)};
    private static global::System.Type[] swigMethodTypes64 = new global::System.Type[]{typeof(string)};
    private static global::System.Type[] swigMethodTypes65 = new global::System.Type[]{typeof(string)};
    private static global::System.Type[] swigMethodTypes66 = new global::System.Type[]{typeof(OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes67 = new global::System.Type[]{typeof(bool), typeof(bool)};
    private static global::System.Type[] swigMethodTypes68 = new global::System.Type[]{typeof(bool)};
    private static global::System.Type[] swigMethodTypes69 = new global::System.Type[]{};
    /// <summary>
    /// This is the last slot, for add(OdDbSymbolTableRecord). A new overridable method would need
    /// index 71 in the delegate types, the fields, the connect call and here.
    /// </summary>
    private static global::System.Type[] swigMethodTypes70 = new global::System.Type[]{typeof(OdDbSymbolTableRecord)};
  }

}
