/*
 * Exposes a native dictionary object to managed code through a handle-holding proxy that derives
 * from OdDbObject. Most public methods follow the same path: pass swigCPtr and the marshaled
 * arguments to a TD_DbCoreIntegrated_GlobalsPINVOKE entry point, rethrow any exception the native
 * side left pending, then wrap the returned pointer or value. The reverse direction also exists:
 * when a managed subclass overrides a virtual member, SwigDirectorConnect hands native code a
 * delegate for it, so native calls come back through the SwigDirectorMethod* adapters into the
 * override. The shared state is the native handle, the ownership flag inherited from the base
 * proxy, and the per-instance delegate fields, which must stay aligned by number with the
 * swigMethodTypes arrays.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

  using QUALENIX.Kernel.TD_RootIntegrated;
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// The managed wrapper class for OdDbDictionary.
  /// </summary>
  public class OdDbDictionary : OdDbObject {
    /// <summary>
    /// Native pointer typed as this class, kept separately from the pointer the base proxy holds.
    /// The constructor fills it, Dispose sets it to a zero handle, and each instance call passes it
    /// as the first native argument.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    
    /// <summary>
    /// Wraps the result of the native cast of pObj, so the caller gets an OdDbDictionary proxy for
    /// an arbitrary OdRxObject. pObj goes through OdRxObject.getCPtr, so null arrives at the native
    /// side as a zero pointer.
    /// </summary>
    public static OdDbDictionary cast(OdRxObject pObj) {
      // The second flag is true here, as in createObject and the opening getAt overload, whereas
      // desc and isA pass false for the object they return.
      OdDbDictionary ret = Helpers.GetRXObject<OdDbDictionary>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_cast(OdRxObject.getCPtr(pObj)), true, true);
      // Native errors are not returned directly; the native side records them as pending, and this
      // check turns them into a managed throw after the call has returned, discarding ret.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so it needs no instance or handle; it wraps the native class descriptor with the
    /// second flag false.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Describes the runtime class of the native object and can be overridden in managed
    /// subclasses.
    /// </summary>
    public override OdRxClass isA() {
      // When a subclass overrides isA, this body is only reached through base.isA(), so it calls
      // the entry point named for OdDbDictionary explicitly. Dispatching through the native
      // virtual instead would lead back into the managed override. For a plain OdDbDictionary the
      // check is false and the ordinary virtual entry is used.
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_isASwigExplicitOdDbDictionary(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_isA(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same explicit-or-virtual choice as isA, keyed on swigMethodTypes0, which holds the
    /// single OdRxClass parameter. A null protocolClass is passed on as a zero pointer.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_queryXSwigExplicitOdDbDictionary(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static factory for a new native dictionary wrapped with both flags true. Unlike the
    /// protected constructor, it performs no director wiring, so the result never calls back into
    /// managed overrides.
    /// </summary>
    public static OdDbDictionary createObject() {
      OdDbDictionary ret = Helpers.GetRXObject<OdDbDictionary>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
    /// object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbDictionary(nint cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
      // The base constructor received the pointer converted by OdDbDictionary_SWIGUpcast, while
      // this field keeps the original cPtr. Each layer therefore passes a pointer typed for its
      // own native entry points, and both refer to the same object.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbDictionary obj) {
      // A null proxy yields a HandleRef with IntPtr.Zero, so native calls receive a null pointer
      // instead of the method throwing NullReferenceException.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locks on the instance so that two concurrent Dispose calls cannot both delete the native
    /// object.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means this level was already released. The ownership step is then skipped,
        // but base.Dispose still runs.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Only a proxy created as owner deletes the native object. Proxies wrapped with
          // cMemoryOwn false only drop their handle.
          if (swigCMemOwn) {
            // The flag is cleared before delete_OdDbDictionary runs, so a repeated or re-entrant
            // Dispose cannot reach the native delete a second time.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDictionary(swigCPtr);
          }
          // Zeroing the handle makes a second Dispose take the skip path, and any later call
          // passes a null pointer to the native side.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs whether or not this level held a handle, so the base proxy releases its own upcast
        // pointer as well.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Public constant on the type. The two-argument suggestName below takes its length limit as an
    /// explicit argument rather than reading this value.
    /// </summary>
    public const int kMaxSuggestNameSize = 0x0801;

  private object locker = new object();

    /// <summary>
    /// Protected constructor for managed subclasses: it creates a new native dictionary owned by
    /// this proxy and then wires up director callbacks. The chained this(...) has already stored
    /// swigCPtr, which SwigDirectorConnect needs because it passes the handle to the native connect
    /// call.
    /// </summary>
    protected OdDbDictionary() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbDictionary(), true) {
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      var copyConstructed = typeof(OdDbDictionary) != this.GetType();
      // This must follow the pending-exception check; if creation failed, no delegates are
      // registered for a proxy that is about to throw.
      SwigDirectorConnect();
      // Passes the freshly connected instance to DelegateHolder once its delegate fields are set.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      // Obtains the memory manager and calls GetCurrentTransaction on it as the last construction
      // step.
      MemoryManager memoryManager = MemoryManager.GetMemoryManager();
      memoryManager.GetCurrentTransaction();
      
    }

    /// <summary>
    /// Opens the entry stored under name in the given mode and wraps it as an OdDbObject, with both
    /// flags true. mode crosses as its underlying int value.
    /// </summary>
    public OdDbObject getAt(string name, OdDb_OpenMode mode) {
      OdDbObject ret = Helpers.GetRXObject<OdDbObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_getAt__SWIG_0(swigCPtr, name, (int)mode), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entry id for name and reports the native status through pStatus.
    /// </summary>
    public OdDbObjectId getAt(string name, out OdResult pStatus) {
      // The native call writes pStatus through the out parameter before the pending-exception
      // check, so the caller's variable is already assigned even if that check then throws.
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_getAt__SWIG_1(swigCPtr, name, out pStatus), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Id lookup for name without a status result. As elsewhere in this file, the second
    /// OdDbObjectId argument is true, matching the owner flag that this class's own constructor
    /// names cMemoryOwn.
    /// </summary>
    public OdDbObjectId getAt(string name) {
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_getAt__SWIG_2(swigCPtr, name), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reverse lookup from an id to its key. The result is whatever string the native call marshals
    /// back.
    /// </summary>
    public string nameAt(OdDbObjectId objectId) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_nameAt(swigCPtr, OdDbObjectId.getCPtr(objectId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Key-based membership test. Compare the overload below, which tests by id.
    /// </summary>
    public bool has(string name) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_has__SWIG_0(swigCPtr, name);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Id-based membership test. objectId goes through OdDbObjectId.getCPtr, the same conversion
    /// nameAt and remove use.
    /// </summary>
    public bool has(OdDbObjectId objectId) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_has__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(objectId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Entry count as reported by the native object, as an unsigned 32-bit value.
    /// </summary>
    public uint numEntries() {
      uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_numEntries(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes the entry stored under name and returns its id, wrapped with the second argument
    /// true.
    /// </summary>
    public OdDbObjectId remove(string name) {
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_remove__SWIG_0(swigCPtr, name), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes by id and returns nothing, unlike the name-based overload, which hands back the
    /// removed id.
    /// </summary>
    public void remove(OdDbObjectId objectId) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_remove__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(objectId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Renames oldName to newName and returns the bool from the native call.
    /// </summary>
    public bool setName(string oldName, string newName) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_setName(swigCPtr, oldName, newName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores newValue under name and returns the id produced by the native call. newValue goes
    /// through OdDbObject.getCPtr, so null becomes a zero pointer.
    /// </summary>
    public OdDbObjectId setAt(string name, OdDbObject newValue) {
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_setAt(swigCPtr, name, OdDbObject.getCPtr(newValue)), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the native flag that setTreatElementsAsHard writes.
    /// </summary>
    public bool isTreatElementsAsHard() {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_isTreatElementsAsHard(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the flag that isTreatElementsAsHard reads back.
    /// </summary>
    public void setTreatElementsAsHard(bool doIt) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_setTreatElementsAsHard(swigCPtr, doIt);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new iterator wrapped with both flags true. iterType crosses as its int value.
    /// </summary>
    public OdDbDictionaryIterator newIterator(OdRx_DictIterType iterType) {
      OdDbDictionaryIterator ret = Helpers.GetRXObject<OdDbDictionaryIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_newIterator__SWIG_0(swigCPtr, (int)iterType), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without an iteration type, so the native entry point's own default applies.
    /// </summary>
    public OdDbDictionaryIterator newIterator() {
      OdDbDictionaryIterator ret = Helpers.GetRXObject<OdDbDictionaryIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_newIterator__SWIG_1(swigCPtr), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an opaque pointer wrapper with its flag true. The type exposes no members in this
    /// file; in managed code it only pairs with end.
    /// </summary>
    public SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t begin() {
      SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t ret = new SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_begin(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Counterpart of begin, wrapped the same way.
    /// </summary>
    public SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t end() {
      SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t ret = new SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_end(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native side for a name derived from strFilePath, capped by nMaxLength.
    /// </summary>
    public string suggestName(string strFilePath, int nMaxLength) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_suggestName__SWIG_0(swigCPtr, strFilePath, nMaxLength);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without a length argument; the native entry point applies its own limit.
    /// </summary>
    public string suggestName(string strFilePath) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_suggestName__SWIG_1(swigCPtr, strFilePath);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the object's fields from a DWG filer, using the explicit-or-virtual choice keyed on
    /// swigMethodTypes21. The native result comes back as an int and is cast to OdResult.
    /// </summary>
    public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_dwgInFieldsSwigExplicitOdDbDictionary(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Void counterpart of dwgInFields, choosing the explicit entry point when a subclass overrides
    /// it, for the same reason as isA.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_dwgOutFieldsSwigExplicitOdDbDictionary(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// DXF read path using the same override check, keyed on swigMethodTypes23 (one OdDbDxfFiler
    /// parameter).
    /// </summary>
    public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_dxfInFieldsSwigExplicitOdDbDictionary(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// DXF write path, with swigMethodTypes24 selecting between the explicit and virtual entry
    /// points.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_dxfOutFieldsSwigExplicitOdDbDictionary(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the duplicate-record cloning mode, converted from the native int.
    /// </summary>
    public override OdDb_DuplicateRecordCloning mergeStyle() {
      OdDb_DuplicateRecordCloning ret = (OdDb_DuplicateRecordCloning)(SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_mergeStyleSwigExplicitOdDbDictionary(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_mergeStyle(swigCPtr));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Declared virtual rather than override, so this class introduces it to the managed hierarchy.
    /// Director slot 60 lets native callers reach a managed override.
    /// </summary>
    public virtual void setMergeStyle(OdDb_DuplicateRecordCloning mergeStyle) {
      if (SwigDerivedClassHasMethod("setMergeStyle", swigMethodTypes60)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_setMergeStyleSwigExplicitOdDbDictionary(swigCPtr, (int)mergeStyle); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_setMergeStyle(swigCPtr, (int)mergeStyle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Notification entry that uses the explicit entry point when overridden. pObject null becomes
    /// a zero pointer.
    /// </summary>
    public override void goodbye(OdDbObject pObject) {
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_goodbyeSwigExplicitOdDbDictionary(swigCPtr, OdDbObject.getCPtr(pObject)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_goodbye(swigCPtr, OdDbObject.getCPtr(pObject));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Two-argument erased overload. The parameter list (OdDbObject, bool) in swigMethodTypes37
    /// distinguishes it from the one-argument overload during the reflection check.
    /// </summary>
    public override void erased(OdDbObject pObject, bool erasing) {
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_erasedSwigExplicitOdDbDictionary__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObject), erasing); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_erased__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObject), erasing);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// One-argument erased overload, matched through swigMethodTypes38 and routed to the __SWIG_1
    /// native entry points.
    /// </summary>
    public override void erased(OdDbObject pObject) {
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_erasedSwigExplicitOdDbDictionary__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObject)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_erased__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObject));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards both the filer and the class to the native partial-undo entry, choosing explicit or
    /// virtual dispatch by swigMethodTypes30.
    /// </summary>
    public override void applyPartialUndo(OdDbDwgFiler pFiler, OdRxClass pClass) {
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_applyPartialUndoSwigExplicitOdDbDictionary(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdRxClass.getCPtr(pClass)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdRxClass.getCPtr(pClass));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Close hook, slot 12. The SwigDirectorMethodsubClose adapter reaches it from native code when
    /// a subclass overrides it.
    /// </summary>
    public override void subClose() {
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_subCloseSwigExplicitOdDbDictionary(swigCPtr); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_subClose(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes pClsid to native code as a raw pointer with no marshaling. It is absent from the
    /// director delegate list, so native callers never reach a managed override of it.
    /// </summary>
    public virtual OdResult SubGetClassID(nint pClsid) {
      OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_SubGetClassID(swigCPtr, pClsid);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static helper for subclasses that returns the native class-name string for an arbitrary raw
    /// pointer. It does not use swigCPtr.
    /// </summary>
    protected static string getRealClassName(nint ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Callback signatures handed to native code, one per overridable member. The numeric suffix
  /// matches swigDelegateN, swigMethodTypesN and the argument position in director_connect.
  /// Declaration order is textual (0, 1, 10, 11, ...), but the connect call passes them
  /// numerically. Pointers cross as nint and enums as int.
  /// </summary>
  public delegate nint SwigDelegateOdDbDictionary_0(nint protocolClass);
  public delegate nint SwigDelegateOdDbDictionary_1();
  public delegate void SwigDelegateOdDbDictionary_10(nint ownerId);
  public delegate int SwigDelegateOdDbDictionary_11(int mode);
  public delegate void SwigDelegateOdDbDictionary_12();
  public delegate int SwigDelegateOdDbDictionary_13(bool erasing);
  public delegate void SwigDelegateOdDbDictionary_14(nint pNewObject);
  public delegate void SwigDelegateOdDbDictionary_15(nint otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbDictionary_16(nint otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbDictionary_17(nint otherId);
  public delegate void SwigDelegateOdDbDictionary_18(nint pAuditInfo);
  public delegate int SwigDelegateOdDbDictionary_19(nint pFiler);
  public delegate void SwigDelegateOdDbDictionary_2(nint pSource);
  public delegate void SwigDelegateOdDbDictionary_20(nint pFiler);
  public delegate int SwigDelegateOdDbDictionary_21(nint pFiler);
  public delegate void SwigDelegateOdDbDictionary_22(nint pFiler);
  public delegate int SwigDelegateOdDbDictionary_23(nint pFiler);
  public delegate void SwigDelegateOdDbDictionary_24(nint pFiler);
  public delegate int SwigDelegateOdDbDictionary_25(nint pFiler);
  public delegate void SwigDelegateOdDbDictionary_26(nint pFiler);
  public delegate int SwigDelegateOdDbDictionary_27();
  /// <summary>
  /// The regappName string is marshaled as a wide LPWStr, matching the attribute on
  /// SwigDirectorMethodxData.
  /// </summary>
  public delegate nint SwigDelegateOdDbDictionary_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbDictionary_29(nint pRb);
  public delegate int SwigDelegateOdDbDictionary_3();
  public delegate void SwigDelegateOdDbDictionary_30(nint pFiler, nint pClass);
  public delegate void SwigDelegateOdDbDictionary_31(nint objId);
  public delegate void SwigDelegateOdDbDictionary_32(nint objId);
  public delegate void SwigDelegateOdDbDictionary_33(nint pSubObj);
  public delegate void SwigDelegateOdDbDictionary_34();
  public delegate void SwigDelegateOdDbDictionary_35(nint idPair, nint pOwnerObject, nint idMap);
  public delegate void SwigDelegateOdDbDictionary_36(nint pObject, nint pNewObject);
  public delegate void SwigDelegateOdDbDictionary_37(nint pObject, bool erasing);
  public delegate void SwigDelegateOdDbDictionary_38(nint pObject);
  public delegate void SwigDelegateOdDbDictionary_39(nint pObject);
  public delegate bool SwigDelegateOdDbDictionary_4();
  public delegate void SwigDelegateOdDbDictionary_40(nint pObject);
  public delegate void SwigDelegateOdDbDictionary_41(nint pObject);
  public delegate void SwigDelegateOdDbDictionary_42(nint pObject, nint pSubObj);
  public delegate void SwigDelegateOdDbDictionary_43(nint pObject);
  public delegate void SwigDelegateOdDbDictionary_44(nint pObject);
  public delegate void SwigDelegateOdDbDictionary_45(nint pObject);
  public delegate void SwigDelegateOdDbDictionary_46(nint pObject);
  public delegate void SwigDelegateOdDbDictionary_47(nint objectId);
  public delegate void SwigDelegateOdDbDictionary_48(nint pObject);
  public delegate void SwigDelegateOdDbDictionary_49(nint pSource);
  public delegate nint SwigDelegateOdDbDictionary_5();
  /// <summary>
  /// MaintReleaseVer is received by value here, while the reflection signature in swigMethodTypes50
  /// marks the managed parameter as by-ref.
  /// </summary>
  public delegate int SwigDelegateOdDbDictionary_50(nint pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbDictionary_51(nint pFiler);
  public delegate nint SwigDelegateOdDbDictionary_52(int ver, nint replaceId, bool exchangeXData);
  /// <summary>
  /// Extends slot 52's signature with a leading save-format int; both carry a bool that the managed
  /// overloads declare as by-ref.
  /// </summary>
  public delegate nint SwigDelegateOdDbDictionary_53(int format, int ver, nint replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbDictionary_54(int format, int version, nint pAuditInfo);
  public delegate nint SwigDelegateOdDbDictionary_55();
  public delegate nint SwigDelegateOdDbDictionary_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, nint pField);
  public delegate int SwigDelegateOdDbDictionary_57(nint fieldId);
  public delegate nint SwigDelegateOdDbDictionary_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate nint SwigDelegateOdDbDictionary_59(nint pClass);
  public delegate void SwigDelegateOdDbDictionary_6(nint pNode);
  public delegate void SwigDelegateOdDbDictionary_60(int mergeStyle);
  public delegate nint SwigDelegateOdDbDictionary_7();
  public delegate uint SwigDelegateOdDbDictionary_8(nint vd);
  public delegate uint SwigDelegateOdDbDictionary_9();

    /// <summary>
    /// Delegate instances passed to native code. Holding them in fields keeps them referenced for
    /// the life of the proxy, because a delegate collected by the garbage collector must not be
    /// invoked through a native function pointer. A field stays null when the subclass does not
    /// override the matching member.
    /// </summary>
    private SwigDelegateOdDbDictionary_0 swigDelegate0;
    private SwigDelegateOdDbDictionary_1 swigDelegate1;
    private SwigDelegateOdDbDictionary_10 swigDelegate10;
    private SwigDelegateOdDbDictionary_11 swigDelegate11;
    private SwigDelegateOdDbDictionary_12 swigDelegate12;
    private SwigDelegateOdDbDictionary_13 swigDelegate13;
    private SwigDelegateOdDbDictionary_14 swigDelegate14;
    private SwigDelegateOdDbDictionary_15 swigDelegate15;
    private SwigDelegateOdDbDictionary_16 swigDelegate16;
    private SwigDelegateOdDbDictionary_17 swigDelegate17;
    private SwigDelegateOdDbDictionary_18 swigDelegate18;
    private SwigDelegateOdDbDictionary_19 swigDelegate19;
    private SwigDelegateOdDbDictionary_2 swigDelegate2;
    private SwigDelegateOdDbDictionary_20 swigDelegate20;
    private SwigDelegateOdDbDictionary_21 swigDelegate21;
    private SwigDelegateOdDbDictionary_22 swigDelegate22;
    private SwigDelegateOdDbDictionary_23 swigDelegate23;
    private SwigDelegateOdDbDictionary_24 swigDelegate24;
    private SwigDelegateOdDbDictionary_25 swigDelegate25;
    private SwigDelegateOdDbDictionary_26 swigDelegate26;
    private SwigDelegateOdDbDictionary_27 swigDelegate27;
    private SwigDelegateOdDbDictionary_28 swigDelegate28;
    private SwigDelegateOdDbDictionary_29 swigDelegate29;
    private SwigDelegateOdDbDictionary_3 swigDelegate3;
    private SwigDelegateOdDbDictionary_30 swigDelegate30;
    private SwigDelegateOdDbDictionary_31 swigDelegate31;
    private SwigDelegateOdDbDictionary_32 swigDelegate32;
    private SwigDelegateOdDbDictionary_33 swigDelegate33;
    private SwigDelegateOdDbDictionary_34 swigDelegate34;
    private SwigDelegateOdDbDictionary_35 swigDelegate35;
    private SwigDelegateOdDbDictionary_36 swigDelegate36;
    private SwigDelegateOdDbDictionary_37 swigDelegate37;
    private SwigDelegateOdDbDictionary_38 swigDelegate38;
    private SwigDelegateOdDbDictionary_39 swigDelegate39;
    private SwigDelegateOdDbDictionary_4 swigDelegate4;
    private SwigDelegateOdDbDictionary_40 swigDelegate40;
    private SwigDelegateOdDbDictionary_41 swigDelegate41;
    private SwigDelegateOdDbDictionary_42 swigDelegate42;
    private SwigDelegateOdDbDictionary_43 swigDelegate43;
    private SwigDelegateOdDbDictionary_44 swigDelegate44;
    private SwigDelegateOdDbDictionary_45 swigDelegate45;
    private SwigDelegateOdDbDictionary_46 swigDelegate46;
    private SwigDelegateOdDbDictionary_47 swigDelegate47;
    private SwigDelegateOdDbDictionary_48 swigDelegate48;
    private SwigDelegateOdDbDictionary_49 swigDelegate49;
    private SwigDelegateOdDbDictionary_5 swigDelegate5;
    private SwigDelegateOdDbDictionary_50 swigDelegate50;
    private SwigDelegateOdDbDictionary_51 swigDelegate51;
    private SwigDelegateOdDbDictionary_52 swigDelegate52;
    private SwigDelegateOdDbDictionary_53 swigDelegate53;
    private SwigDelegateOdDbDictionary_54 swigDelegate54;
    private SwigDelegateOdDbDictionary_55 swigDelegate55;
    private SwigDelegateOdDbDictionary_56 swigDelegate56;
    private SwigDelegateOdDbDictionary_57 swigDelegate57;
    private SwigDelegateOdDbDictionary_58 swigDelegate58;
    private SwigDelegateOdDbDictionary_59 swigDelegate59;
    private SwigDelegateOdDbDictionary_6 swigDelegate6;
    private SwigDelegateOdDbDictionary_60 swigDelegate60;
    private SwigDelegateOdDbDictionary_7 swigDelegate7;
    private SwigDelegateOdDbDictionary_8 swigDelegate8;
    private SwigDelegateOdDbDictionary_9 swigDelegate9;
    /// <summary>
    /// Called once from the protected constructor. For each of the 61 slots it checks whether the
    /// runtime type overrides the member and, if so, binds the matching adapter. It then registers
    /// all slots, null or not, with the native object in a single call.
    /// </summary>
    private void SwigDirectorConnect() {
      // For a plain OdDbDictionary no check succeeds, so every delegate stays null and native code
      // keeps its own implementations.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbDictionary_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbDictionary_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbDictionary_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbDictionary_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbDictionary_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbDictionary_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbDictionary_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbDictionary_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbDictionary_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbDictionary_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbDictionary_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbDictionary_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbDictionary_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbDictionary_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbDictionary_14(SwigDirectorMethodsubHandOverTo);
      // The three subSwapIdWith overloads share one method name and are told apart only by the
      // parameter arrays in slots 15, 16 and 17.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbDictionary_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbDictionary_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbDictionary_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbDictionary_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbDictionary_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbDictionary_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbDictionary_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbDictionary_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbDictionary_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbDictionary_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbDictionary_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbDictionary_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbDictionary_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbDictionary_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbDictionary_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbDictionary_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbDictionary_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbDictionary_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbDictionary_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbDictionary_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbDictionary_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbDictionary_36(SwigDirectorMethodcopied);
      // Slots 37 and 38 split erased by arity, mirroring the two public erased overrides above.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbDictionary_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbDictionary_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbDictionary_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbDictionary_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbDictionary_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbDictionary_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbDictionary_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbDictionary_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbDictionary_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbDictionary_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbDictionary_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbDictionary_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbDictionary_49(SwigDirectorMethodcopyMeFrom);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbDictionary_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbDictionary_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbDictionary_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbDictionary_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbDictionary_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbDictionary_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbDictionary_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbDictionary_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbDictionary_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbDictionary_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("setMergeStyle", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbDictionary_60(SwigDirectorMethodsetMergeStyle);
      // Argument order is by slot number 0 through 60. Adding or removing a slot means updating
      // the delegate type, the field, the type array, this binding and the position here together.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionary_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
    }

    /// <summary>
    /// Uses reflection to report whether a class below OdDbDictionary declares the member. For
    /// example, with class MyDict : OdDbDictionary overriding isA, GetMethod("isA", empty types)
    /// finds MyDict.isA, whose DeclaringType MyDict is a subclass, so the result is true. For a
    /// plain OdDbDictionary the declaring type is OdDbDictionary itself or an ancestor, and
    /// IsSubclassOf returns false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Matching on the exact parameter-type array selects one overload among same-named members.
      // Public and non-public instance members are both searched, so protected overrides are found
      // as well.
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbDictionary));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native-to-managed adapter: wraps the incoming class pointer with both flags false, calls the
    /// virtual queryX so the override runs, and returns the raw handle of the result. A null result
    /// becomes a zero handle through getCPtr.
    /// </summary>
    private nint SwigDirectorMethodqueryX(nint protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns only the handle of the managed isA result. The returned proxy itself is not retained
    /// by this adapter.
    /// </summary>
    private nint SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void adapters share this shape: wrap the pointers, call the virtual member, and convert any
    /// managed exception into a native error instead of letting it escape through the native frame.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(nint pSource) {
      // The specific OdEdEmptyInput and OdEdOtherInput handlers come first, then OdError, and
      // finally any Exception, which is reported to the native side as its ToString text.
      try {
        copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    /// <summary>
    /// Value-returning adapter without exception handlers; the enum result is cast to int for the
    /// native caller.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Returns a value and translates exceptions, so the body runs inside an immediately invoked
    /// Func&lt;nint&gt;. Each catch reports to the native side and then throws, which leaves no
    /// path through the lambda that ends without a value.
    /// </summary>
    private nint SwigDirectorMethodid() {
      return
      new Func<nint>(
      () => {
        try {
          // OdDbStub comes from the kernel namespace, and its getCPtr turns the returned id into
          // the handle the native caller expects.
          var ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
          return ret.Handle;
        }
        catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); throw exc; }
        catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); throw exc; }
        catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); throw exc; }
        catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); throw exc; }
      }
      ).Invoke();
    }

    /// <summary>
    /// The incoming cache pointer is wrapped with both flags false before setGsNode is called, as
    /// with the other pointer arguments in these adapters.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(nint pNode) {
      try {
        setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private nint SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(gsNode()).Handle;
    }

    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
      return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Receives the owner id as a raw pointer and rebuilds a managed id before calling setOwnerId.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(nint ownerId) {
      try {
        // The OdDbObjectId wrapper is built with its second argument true here, whereas the
        // subSwapIdWith and reactor adapters use false for the incoming id.
        setOwnerId(new OdDbObjectId(ownerId, true));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    /// <summary>
    /// Converts the native int back to OdDb_OpenMode for the override and casts the result to int.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    private void SwigDirectorMethodsubHandOverTo(nint pNewObject) {
      try {
        subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    /// <summary>
    /// Each of the three subSwapIdWith adapters wraps otherId with false and forwards only the
    /// arguments its overload takes.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(nint otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(nint otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(nint otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    /// <summary>
    /// A zero pointer reaches the override as null rather than as a wrapper around a zero handle.
    /// Any other value is wrapped directly as OdDbAuditInfo with false.
    /// </summary>
    private void SwigDirectorMethodaudit(nint pAuditInfo) {
      try {
        // OdDbAuditInfo is built through its constructor rather than Helpers.GetRXObject, the call
        // used for the filer and object arguments.
        audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    /// <summary>
    /// Returns the override's OdResult as an int without exception handlers, like the other
    /// value-returning adapters.
    /// </summary>
    private int SwigDirectorMethoddxfIn(nint pFiler) {
      return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOut(nint pFiler) {
      try {
        dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    /// <summary>
    /// DWG read adapter for slot 21. The cast to int is how the public dwgInFields result reaches
    /// the native caller.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(nint pFiler) {
      return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddwgOutFields(nint pFiler) {
      try {
        dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private int SwigDirectorMethoddxfInFields(nint pFiler) {
      return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields(nint pFiler) {
      try {
        dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private int SwigDirectorMethoddxfInFields_R12(nint pFiler) {
      return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields_R12(nint pFiler) {
      try {
        dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// The native side supplies regappName as a wide string. The returned buffer is passed back
    /// only as a raw handle.
    /// </summary>
    private nint SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    private void SwigDirectorMethodsetXData(nint pRb) {
      try {
        setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodapplyPartialUndo(nint pFiler, nint pClass) {
      try {
        applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClass, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodaddPersistentReactor(nint objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodremovePersistentReactor(nint objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodrecvPropagateModify(nint pSubObj) {
      try {
        recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    /// <summary>
    /// Adapter for a by-ref mapping. The native side packs the mapping pointer together with an
    /// update function, and this method must report a replaced mapping back and always release the
    /// packed data.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(nint idPair, nint pOwnerObject, nint idMap) {
      nint ptr;
      nint update_fn;
      // Splits the packed idMap into the current mapping pointer and the function used to install
      // a different one.
      OdSwigDirectorHelper.director_UnpackData(idMap, out ptr, out update_fn);
      // This wrapper uses true for its third flag, unlike the other adapter arguments, and is
      // passed by ref so the override can assign a different mapping.
      OdDbIdMapping idMap_ = Helpers.GetRXObject<OdDbIdMapping>(ptr, false, true);
      try {
        // Calls appendToOwner through the ref parameter; if the override assigns a new
        // OdDbIdMapping, idMap_ afterwards refers to it.
        appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_);
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
      finally {
        // Runs even when the override threw, so the native side is updated and the packed data
        // freed on every path.
        nint __this = OdDbIdMapping.getCPtr(idMap_).Handle;
        // Example: if the override leaves idMap_ unchanged, __this equals ptr and no update is
        // sent; if it assigns a different mapping, the handles differ and update_fn receives the
        // new pointer.
        if (ptr != __this) {
          OdSwigDirectorHelper.director_callUpdateFunction(update_fn, __this);
        }
        // Releases the packed data received from the native caller. This is the last step whether
        // or not an update was sent.
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    private void SwigDirectorMethodcopied(nint pObject, nint pNewObject) {
      try {
        copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethoderased__SWIG_0(nint pObject, bool erasing) {
      try {
        erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethoderased__SWIG_1(nint pObject) {
      try {
        erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodgoodbye(nint pObject) {
      try {
        goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodopenedForModify(nint pObject) {
      try {
        openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodmodified(nint pObject) {
      try {
        modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodsubObjModified(nint pObject, nint pSubObj) {
      try {
        subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodmodifyUndone(nint pObject) {
      try {
        modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodmodifiedXData(nint pObject) {
      try {
        modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodunappended(nint pObject) {
      try {
        unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodreappended(nint pObject) {
      try {
        reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodobjectClosed(nint objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodmodifiedGraphics(nint pObject) {
      try {
        modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    private void SwigDirectorMethodcopyMeFrom(nint pSource) {
      try {
        copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    /// <summary>
    /// Wraps the filer as OdDbFiler and casts the override's result to int. pMaintVer is handed to
    /// the override as its out argument.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(nint pFiler, MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(nint pFiler) {
      return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Converts ver to DwgVersion, wraps replaceId with false, and returns the handle of the object
    /// the override produces. A null result becomes a zero handle.
    /// </summary>
    private nint SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, nint replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    private nint SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, nint replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Converts both ints to their enums and maps a zero audit pointer to null, as the audit
    /// adapter does.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, nint pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }

    /// <summary>
    /// Returns only the raw handle of the drawable the override supplies.
    /// </summary>
    private nint SwigDirectorMethoddrawable() {
      return OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Uses the immediately invoked Func&lt;nint&gt; pattern because it both returns a handle and
    /// translates exceptions. fieldName arrives as a wide string, and pField is wrapped with both
    /// flags false.
    /// </summary>
    private nint SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, nint pField) {
      return
      new Func<nint>(
      () => {
        try {
          var ret = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
          return ret.Handle;
        }
        catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); throw exc; }
        catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); throw exc; }
        catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); throw exc; }
        catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); throw exc; }
      }
      ).Invoke();
    }

    /// <summary>
    /// Id-based removeField adapter. It has no exception handlers and wraps fieldId with true
    /// before converting the OdResult to int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(nint fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Name-based removeField, wrapped in the same lambda pattern as setField so each catch can
    /// rethrow after reporting to the native side.
    /// </summary>
    private nint SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      return
      new Func<nint>(
      () => {
        try {
          var ret = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
          return ret.Handle;
        }
        catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); throw exc; }
        catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); throw exc; }
        catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); throw exc; }
        catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); throw exc; }
      }
      ).Invoke();
    }

    /// <summary>
    /// Wraps the class pointer with both flags false and returns the handle of the class the
    /// override chooses.
    /// </summary>
    private nint SwigDirectorMethodsaveAsClass(nint pClass) {
      return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// Converts the native int to OdDb_DuplicateRecordCloning and calls the virtual setMergeStyle,
    /// so the managed override runs.
    /// </summary>
    private void SwigDirectorMethodsetMergeStyle(int mergeStyle) {
      try {
        setMergeStyle((OdDb_DuplicateRecordCloning)mergeStyle);
      }
      catch(OdEdEmptyInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdEdOtherInput exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(OdError exc) { TD_DbCoreIntegrated_Globals.throw_native_OdError(exc); }
      catch(Exception exc) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString()); }
    }
  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, one per director slot. They are static
  /// and built once per process. An empty array matches only a parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{typeof(OdDbObjectId)};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(OdDb_OpenMode)};
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{typeof(bool)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDbObjectId), typeof(bool), typeof(bool)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDbObjectId), typeof(bool)};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(OdDbObjectId)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(OdDbAuditInfo)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes21 = new Type[]{typeof(OdDbDwgFiler)};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(OdDbDwgFiler)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes29 = new Type[]{typeof(OdResBuf)};
  private static Type[] swigMethodTypes30 = new Type[]{typeof(OdDbDwgFiler), typeof(OdRxClass)};
  private static Type[] swigMethodTypes31 = new Type[]{typeof(OdDbObjectId)};
  private static Type[] swigMethodTypes32 = new Type[]{typeof(OdDbObjectId)};
  private static Type[] swigMethodTypes33 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes34 = new Type[]{  };
  /// <summary>
  /// MakeByRefType is needed because appendToOwner takes its mapping by ref. Without it, GetMethod
  /// would look for a by-value parameter and not find the override.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[]{typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType()};
  private static Type[] swigMethodTypes36 = new Type[]{typeof(OdDbObject), typeof(OdDbObject)};
  private static Type[] swigMethodTypes37 = new Type[]{typeof(OdDbObject), typeof(bool)};
  private static Type[] swigMethodTypes38 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes39 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes40 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes41 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes42 = new Type[]{typeof(OdDbObject), typeof(OdDbObject)};
  private static Type[] swigMethodTypes43 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes44 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes45 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes46 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes47 = new Type[]{typeof(OdDbObjectId)};
  private static Type[] swigMethodTypes48 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes49 = new Type[]{typeof(OdRxObject)};
  /// <summary>
  /// The by-ref MaintReleaseVer marks the out parameter of the two-argument getObjectSaveVersion,
  /// separating it from slot 51.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[]{typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType()};
  private static Type[] swigMethodTypes51 = new Type[]{typeof(OdDbFiler)};
  /// <summary>
  /// Slots 52 and 53 differ only by the leading OdDb_SaveType; both mark the trailing bool as
  /// by-ref for the out parameter.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[]{typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType()};
  private static Type[] swigMethodTypes53 = new Type[]{typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType()};
  private static Type[] swigMethodTypes54 = new Type[]{typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo)};
  private static Type[] swigMethodTypes55 = new Type[]{  };
  private static Type[] swigMethodTypes56 = new Type[]{typeof(string), typeof(OdDbField)};
  private static Type[] swigMethodTypes57 = new Type[]{typeof(OdDbObjectId)};
  private static Type[] swigMethodTypes58 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes59 = new Type[]{typeof(OdRxClass)};
  /// <summary>
  /// Slot 60 matches the virtual setMergeStyle declared above, the one member in this list that
  /// this class introduces rather than overrides.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[]{typeof(OdDb_DuplicateRecordCloning)};
  }

}
