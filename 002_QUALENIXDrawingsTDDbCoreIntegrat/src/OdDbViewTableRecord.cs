/*
 * Exposes a native view table record to managed code through a wrapper that holds its native
 * pointer, forwards each accessor to a native entry point and then rethrows any exception the
 * native side left pending. Overridable members choose between two native entries at call time,
 * depending on whether a managed subclass declares its own override, which is found by reflection
 * over the parameter-type arrays at the end of the class. In the other direction, 62 delegate
 * slots can be registered with the native object so that native virtual calls reach managed
 * overrides. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
/// <summary>
/// Keeps its own pointer in swigCPtr beside the upcast pointer handed to the base class, so the
/// calls in this class use OdDbViewTableRecord entry points while the base receives the address
/// converted to its own type.
/// </summary>
public class OdDbViewTableRecord : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAbstractViewTableRecord {
  /** Interop object for native type OdDbViewTableRecord */
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Wraps a native object that already exists. The base gets the pointer after
  /// OdDbViewTableRecord_SWIGUpcast converts it, together with the ownership flag, and this class
  /// keeps the unconverted pointer for its own calls. No native object is created here;
  /// createObject calls the native factory for that.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  /// <summary>
  /// For internal use by wrapper code.  Do not call from managed code.
  /// </summary>
  public OdDbViewTableRecord(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for as long as a
    // P/Invoke call that receives swigCPtr is running and cannot be finalized in the middle of it.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers and P/Invoke calls the raw handle without moving ownership, so if this
  /// wrapper owns the memory and is later disposed, anyone still holding the returned pointer holds
  /// a deleted object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  /// <summary>
  /// For internal use by wrapper code. Do not call from managed code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbViewTableRecord obj) {
    // A null wrapper becomes a HandleRef around IntPtr.Zero, so native code receives a null
    // pointer instead of this method throwing. A disposed wrapper also yields IntPtr.Zero, because
    // Dispose resets swigCPtr.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both pass the
  /// nonzero check. It is idempotent: the first call zeroes swigCPtr, and later calls go straight
  /// to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // The flag is cleared before the delete runs, so a later Dispose cannot delete a second
        // time. That includes a re-entrant call on the same thread, which C#'s lock lets through.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only when this wrapper owns the memory. A wrapper built with cMemoryOwn false
          // just drops its pointer and leaves the native object in place.
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbViewTableRecord(swigCPtr);
        }
        // From here on getCPtr returns IntPtr.Zero, so any accessor called after disposal passes a
        // null pointer to native code instead of the old address.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Called on every path, even when the handle was already zero, so the base can release its
      // own upcast pointer; it still runs inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Casts any RX object to this type on the native side. A null pObject crosses as a null pointer.
  /// The result is built by GetRXObject with both flags true, as createObject and annotationScale
  /// do, while desc and isA pass false first.
  /// </summary>
  public static OdDbViewTableRecord cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbViewTableRecord ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbViewTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // This check follows every native call in the class. A native error is recorded in
    // SWIGPendingException instead of being thrown across the P/Invoke boundary, and this line
    // rethrows it. The wrapper already built in ret is then abandoned, so the caller sees only the
    // exception.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it returns the native class descriptor without an instance. isA, by contrast, asks
  /// a particular object and can be overridden.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entries. When a managed subclass declares its own isA, the explicit
  /// entry runs only this class's native implementation; otherwise the ordinary virtual entry is
  /// used. This stops a subclass override that calls base.isA() from being routed back through the
  /// callback into itself. The empty array swigMethodTypes1 is what picks the parameterless isA for
  /// reflection.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_isASwigExplicitOdDbViewTableRecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-entry dispatch as isA, checked with swigMethodTypes0, which holds one
  /// OdRxClass parameter. A null protocolClass crosses as a null pointer through OdRxClass.getCPtr,
  /// and the result is wrapped with flags false, true.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_queryXSwigExplicitOdDbViewTableRecord(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual and absent from the callback slots, so it forwards straight to its native entry
  /// with none of the reflection checks the overridable members make.
  /// </summary>
  public bool isPaperspaceView() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_isPaperspaceView(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pspaceView goes to the native record unchecked; a native failure shows up only through the
  /// pending-exception check that follows.
  /// </summary>
  public void setIsPaperspaceView(bool pspaceView) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_setIsPaperspaceView(swigCPtr, pspaceView);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only query. The only way this wrapper changes the association is disassociateUcsFromView,
  /// which takes no arguments.
  /// </summary>
  public bool isUcsAssociatedToView() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_isUcsAssociatedToView(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the pending-exception check on the next line is the only way a native
  /// failure can reach the caller.
  /// </summary>
  public void disassociateUcsFromView() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_disassociateUcsFromView(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the record's fields from a DWG filer. If a subclass overrides this method, the explicit
  /// entry is used, so a base.dwgInFields call from the override runs this class's native reader
  /// instead of re-entering the override. The native int is cast straight to OdResult, with no
  /// range check.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dwgInFieldsSwigExplicitOdDbViewTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writer counterpart of dwgInFields, checked against slot 22. It returns void, so a write
  /// failure reaches the caller only as a pending exception.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dwgOutFieldsSwigExplicitOdDbViewTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF reader for slot 23. Its reflection array differs from dwgInFields' only in naming
  /// OdDbDxfFiler instead of OdDbDwgFiler.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dxfInFieldsSwigExplicitOdDbViewTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF writer for slot 24, with the same dispatch and exception handling as dwgOutFields.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dxfOutFieldsSwigExplicitOdDbViewTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 25 has the same parameter array as slot 23, so GetMethod tells dxfInFields_R12 and
  /// dxfInFields apart by name alone, not by signature.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dxfInFields_R12SwigExplicitOdDbViewTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Slot 26, again distinguished from dxfOutFields, slot 24, only by the method name passed to the
  /// reflection check.
  /// </summary>
  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dxfOutFields_R12SwigExplicitOdDbViewTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with setCategoryName. The value lives only in the native record and this wrapper caches
  /// nothing, so each call asks the native side again.
  /// </summary>
  public string getCategoryName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_getCategoryName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// categoryName is passed on as given, null or empty included; this wrapper adds no check of its
  /// own.
  /// </summary>
  public void setCategoryName(string categoryName) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_setCategoryName(swigCPtr, categoryName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored name string, as set by setLayerState; like the category, nothing is cached
  /// on the managed side.
  /// </summary>
  public string getLayerState() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_getLayerState(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores only the name given; this wrapper does not look up whether anything by that name
  /// exists.
  /// </summary>
  public void setLayerState(string layerStateName) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_setLayerState(swigCPtr, layerStateName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new OdDbObjectId wrapper with true as its second constructor argument, as
  /// camera and liveSection do. Ids handed into the callbacks further down are mostly wrapped with
  /// false instead. Two calls return two distinct wrapper objects.
  /// </summary>
  public OdDbObjectId getLayout() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_getLayout(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id crosses through OdDbObjectId.getCPtr; the caller keeps its own wrapper, and this record
  /// keeps no managed link to it.
  /// </summary>
  public void setLayout(OdDbObjectId layoutId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_setLayout(swigCPtr, OdDbObjectId.getCPtr(layoutId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query half of a flag pair; setViewAssociatedToViewport writes the same native flag.
  /// </summary>
  public bool isViewAssociatedToViewport() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_isViewAssociatedToViewport(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes only this record's flag. Nothing on the managed side touches any viewport.
  /// </summary>
  public void setViewAssociatedToViewport(bool viewAssociated) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_setViewAssociatedToViewport(swigCPtr, viewAssociated);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's OdBinaryData instead of returning a new buffer, so the caller creates and
  /// owns that object. A null pThumbnail reaches native code as a null pointer.
  /// </summary>
  public void getThumbnail(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData pThumbnail) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_getThumbnail(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(pThumbnail));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the caller's buffer over by pointer; the managed OdBinaryData wrapper stays with the
  /// caller.
  /// </summary>
  public void setThumbnail(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData pThumbnail) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_setThumbnail(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(pThumbnail));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Flag getter paired with setIsCameraPlottable; both forward directly, with no dispatch check.
  /// </summary>
  public bool isCameraPlottable() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_isCameraPlottable(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsCameraPlottable(bool plottable) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_setIsCameraPlottable(swigCPtr, plottable);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the id of a separate camera object rather than camera data, with the same OdDbObjectId
  /// construction as getLayout.
  /// </summary>
  public OdDbObjectId camera() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_camera(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of camera(). The OdDbObjectId wrapper passed in remains the caller's.
  /// </summary>
  public void setCamera(OdDbObjectId cameraId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_setCamera(swigCPtr, OdDbObjectId.getCPtr(cameraId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overridable hook for slot 12. When a subclass overrides it, native code reaches the override
  /// through SwigDirectorMethodsubClose, and an override that calls base.subClose() lands here and
  /// takes the explicit entry, so the chain ends in the native implementation instead of looping.
  /// </summary>
  public override void subClose() {
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_subCloseSwigExplicitOdDbViewTableRecord(swigCPtr); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_subClose(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three overloads share this name, so each has its own type array (15, 16 and 17) and its own
  /// pair of native entries with the suffixes __SWIG_0, __SWIG_1 and __SWIG_2. Matching is on the
  /// exact parameter list, so overriding one overload does not reroute the other two.
  /// </summary>
  public override void subSwapIdWith(OdDbObjectId otherId, bool swapXdata, bool swapExtDict) {
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_subSwapIdWithSwigExplicitOdDbViewTableRecord__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata, swapExtDict); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_subSwapIdWith__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata, swapExtDict);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-argument form, checked against swigMethodTypes16; swapExtDict is not passed.
  /// </summary>
  public override void subSwapIdWith(OdDbObjectId otherId, bool swapXdata) {
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_subSwapIdWithSwigExplicitOdDbViewTableRecord__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_subSwapIdWith__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One-argument form, slot 17; only the id crosses.
  /// </summary>
  public override void subSwapIdWith(OdDbObjectId otherId) {
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_subSwapIdWithSwigExplicitOdDbViewTableRecord__SWIG_2(swigCPtr, OdDbObjectId.getCPtr(otherId)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_subSwapIdWith__SWIG_2(swigCPtr, OdDbObjectId.getCPtr(otherId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same construction as getLayout: a fresh OdDbObjectId wrapper with true as its second argument
  /// on every call.
  /// </summary>
  public OdDbObjectId liveSection() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_liveSection(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by its native pointer; this wrapper stores nothing.
  /// </summary>
  public void setLiveSection(OdDbObjectId liveSectionId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_setLiveSection(swigCPtr, OdDbObjectId.getCPtr(liveSectionId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native status cast to OdResult. A null pScaleObj reaches native code as a null
  /// pointer.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setAnnotationScale(OdDbAnnotationScale pScaleObj) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_setAnnotationScale(swigCPtr, OdDbAnnotationScale.getCPtr(pScaleObj));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The result is built by GetRXObject with flags true, true, the same as cast and createObject.
  /// </summary>
  public OdDbAnnotationScale annotationScale() {
    OdDbAnnotationScale ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAnnotationScale>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_annotationScale(swigCPtr), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual only on the managed side. It has no delegate slot, so a managed override is never
  /// registered with the native object and only managed callers reach it. pClsid is passed through
  /// unchanged as a raw pointer.
  /// </summary>
  virtual public QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(System.IntPtr pClsid) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can ask about a native object for which no
  /// managed wrapper exists yet.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The one member here that makes a new native record rather than wrapping one; the result
  /// wrapper is built with both flags true.
  /// </summary>
  public static OdDbViewTableRecord createObject() {
    OdDbViewTableRecord ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbViewTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type per callback slot, numbered to match swigDelegateN and swigMethodTypesN.
  /// Native pointers cross as IntPtr, enums as int, flag sets as uint, and bool stays bool. The
  /// delegates become native function pointers, so a change to any signature here has to be matched
  /// on the native side of director_connect.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDbViewTableRecord_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDbViewTableRecord_1();
  public delegate void SwigDelegateOdDbViewTableRecord_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdDbViewTableRecord_3();
  public delegate bool SwigDelegateOdDbViewTableRecord_4();
  public delegate System.IntPtr SwigDelegateOdDbViewTableRecord_5();
  public delegate void SwigDelegateOdDbViewTableRecord_6(System.IntPtr pNode);
  public delegate System.IntPtr SwigDelegateOdDbViewTableRecord_7();
  public delegate uint SwigDelegateOdDbViewTableRecord_8(System.IntPtr vd);
  public delegate uint SwigDelegateOdDbViewTableRecord_9();
  public delegate void SwigDelegateOdDbViewTableRecord_10(System.IntPtr ownerId);
  public delegate int SwigDelegateOdDbViewTableRecord_11(int mode);
  public delegate void SwigDelegateOdDbViewTableRecord_12();
  public delegate int SwigDelegateOdDbViewTableRecord_13(bool erasing);
  public delegate void SwigDelegateOdDbViewTableRecord_14(System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbViewTableRecord_15(System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbViewTableRecord_16(System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbViewTableRecord_17(System.IntPtr otherId);
  public delegate void SwigDelegateOdDbViewTableRecord_18(System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbViewTableRecord_19(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbViewTableRecord_20(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbViewTableRecord_21(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbViewTableRecord_22(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbViewTableRecord_23(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbViewTableRecord_24(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbViewTableRecord_25(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbViewTableRecord_26(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbViewTableRecord_27();
  /// <summary>
  /// LPWStr marshals the string as a null-terminated UTF-16 pointer; this is the application-name
  /// argument of xData.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDbViewTableRecord_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbViewTableRecord_29(System.IntPtr pRb);
  public delegate void SwigDelegateOdDbViewTableRecord_30(System.IntPtr pUndoFiler, System.IntPtr pClassObj);
  public delegate void SwigDelegateOdDbViewTableRecord_31(System.IntPtr objId);
  public delegate void SwigDelegateOdDbViewTableRecord_32(System.IntPtr objId);
  public delegate void SwigDelegateOdDbViewTableRecord_33(System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbViewTableRecord_34();
  public delegate void SwigDelegateOdDbViewTableRecord_35(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr ownerIdMap);
  public delegate void SwigDelegateOdDbViewTableRecord_36(System.IntPtr pObject, System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbViewTableRecord_37(System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbViewTableRecord_38(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbViewTableRecord_39(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbViewTableRecord_40(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbViewTableRecord_41(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbViewTableRecord_42(System.IntPtr pObject, System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbViewTableRecord_43(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbViewTableRecord_44(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbViewTableRecord_45(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbViewTableRecord_46(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbViewTableRecord_47(System.IntPtr objectId);
  public delegate void SwigDelegateOdDbViewTableRecord_48(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbViewTableRecord_49(System.IntPtr pSource);
  public delegate int SwigDelegateOdDbViewTableRecord_50(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbViewTableRecord_51(System.IntPtr pFiler);
  public delegate System.IntPtr SwigDelegateOdDbViewTableRecord_52(int ver, System.IntPtr replaceId, bool exchangeXData);
  public delegate System.IntPtr SwigDelegateOdDbViewTableRecord_53(int format, int ver, System.IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbViewTableRecord_54(int format, int version, System.IntPtr pAuditInfo);
  public delegate System.IntPtr SwigDelegateOdDbViewTableRecord_55();
  public delegate System.IntPtr SwigDelegateOdDbViewTableRecord_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField);
  public delegate int SwigDelegateOdDbViewTableRecord_57(System.IntPtr fieldId);
  public delegate System.IntPtr SwigDelegateOdDbViewTableRecord_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate System.IntPtr SwigDelegateOdDbViewTableRecord_59(System.IntPtr pClass);
  /// <summary>
  /// The return attribute marshals the managed string from getName back to the native caller as an
  /// LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbViewTableRecord_60();
  public delegate void SwigDelegateOdDbViewTableRecord_61([MarshalAs(UnmanagedType.LPWStr)] string sName);

  /// <summary>
  /// These fields keep each registered delegate reachable. The native object holds only a function
  /// pointer, which does not keep a delegate alive, so a delegate with no managed reference could
  /// be collected while native code can still call it. Unregistered slots stay null.
  /// </summary>
  private SwigDelegateOdDbViewTableRecord_0 swigDelegate0;
  private SwigDelegateOdDbViewTableRecord_1 swigDelegate1;
  private SwigDelegateOdDbViewTableRecord_2 swigDelegate2;
  private SwigDelegateOdDbViewTableRecord_3 swigDelegate3;
  private SwigDelegateOdDbViewTableRecord_4 swigDelegate4;
  private SwigDelegateOdDbViewTableRecord_5 swigDelegate5;
  private SwigDelegateOdDbViewTableRecord_6 swigDelegate6;
  private SwigDelegateOdDbViewTableRecord_7 swigDelegate7;
  private SwigDelegateOdDbViewTableRecord_8 swigDelegate8;
  private SwigDelegateOdDbViewTableRecord_9 swigDelegate9;
  private SwigDelegateOdDbViewTableRecord_10 swigDelegate10;
  private SwigDelegateOdDbViewTableRecord_11 swigDelegate11;
  private SwigDelegateOdDbViewTableRecord_12 swigDelegate12;
  private SwigDelegateOdDbViewTableRecord_13 swigDelegate13;
  private SwigDelegateOdDbViewTableRecord_14 swigDelegate14;
  private SwigDelegateOdDbViewTableRecord_15 swigDelegate15;
  private SwigDelegateOdDbViewTableRecord_16 swigDelegate16;
  private SwigDelegateOdDbViewTableRecord_17 swigDelegate17;
  private SwigDelegateOdDbViewTableRecord_18 swigDelegate18;
  private SwigDelegateOdDbViewTableRecord_19 swigDelegate19;
  private SwigDelegateOdDbViewTableRecord_20 swigDelegate20;
  private SwigDelegateOdDbViewTableRecord_21 swigDelegate21;
  private SwigDelegateOdDbViewTableRecord_22 swigDelegate22;
  private SwigDelegateOdDbViewTableRecord_23 swigDelegate23;
  private SwigDelegateOdDbViewTableRecord_24 swigDelegate24;
  private SwigDelegateOdDbViewTableRecord_25 swigDelegate25;
  private SwigDelegateOdDbViewTableRecord_26 swigDelegate26;
  private SwigDelegateOdDbViewTableRecord_27 swigDelegate27;
  private SwigDelegateOdDbViewTableRecord_28 swigDelegate28;
  private SwigDelegateOdDbViewTableRecord_29 swigDelegate29;
  private SwigDelegateOdDbViewTableRecord_30 swigDelegate30;
  private SwigDelegateOdDbViewTableRecord_31 swigDelegate31;
  private SwigDelegateOdDbViewTableRecord_32 swigDelegate32;
  private SwigDelegateOdDbViewTableRecord_33 swigDelegate33;
  private SwigDelegateOdDbViewTableRecord_34 swigDelegate34;
  private SwigDelegateOdDbViewTableRecord_35 swigDelegate35;
  private SwigDelegateOdDbViewTableRecord_36 swigDelegate36;
  private SwigDelegateOdDbViewTableRecord_37 swigDelegate37;
  private SwigDelegateOdDbViewTableRecord_38 swigDelegate38;
  private SwigDelegateOdDbViewTableRecord_39 swigDelegate39;
  private SwigDelegateOdDbViewTableRecord_40 swigDelegate40;
  private SwigDelegateOdDbViewTableRecord_41 swigDelegate41;
  private SwigDelegateOdDbViewTableRecord_42 swigDelegate42;
  private SwigDelegateOdDbViewTableRecord_43 swigDelegate43;
  private SwigDelegateOdDbViewTableRecord_44 swigDelegate44;
  private SwigDelegateOdDbViewTableRecord_45 swigDelegate45;
  private SwigDelegateOdDbViewTableRecord_46 swigDelegate46;
  private SwigDelegateOdDbViewTableRecord_47 swigDelegate47;
  private SwigDelegateOdDbViewTableRecord_48 swigDelegate48;
  private SwigDelegateOdDbViewTableRecord_49 swigDelegate49;
  private SwigDelegateOdDbViewTableRecord_50 swigDelegate50;
  private SwigDelegateOdDbViewTableRecord_51 swigDelegate51;
  private SwigDelegateOdDbViewTableRecord_52 swigDelegate52;
  private SwigDelegateOdDbViewTableRecord_53 swigDelegate53;
  private SwigDelegateOdDbViewTableRecord_54 swigDelegate54;
  private SwigDelegateOdDbViewTableRecord_55 swigDelegate55;
  private SwigDelegateOdDbViewTableRecord_56 swigDelegate56;
  private SwigDelegateOdDbViewTableRecord_57 swigDelegate57;
  private SwigDelegateOdDbViewTableRecord_58 swigDelegate58;
  private SwigDelegateOdDbViewTableRecord_59 swigDelegate59;
  private SwigDelegateOdDbViewTableRecord_60 swigDelegate60;
  private SwigDelegateOdDbViewTableRecord_61 swigDelegate61;

  /// <summary>
  /// Registers managed overrides with the native object. Each of the 62 slots gets a delegate only
  /// when the reflection check finds an override declared in a subclass; the rest stay null and
  /// cross as null function pointers. Adding or moving a slot means changing the delegate type, the
  /// field, the type array, this check and the final argument list together.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0 is queryX with one OdRxClass parameter. The same array is used by the queryX
    // wrapper's dispatch, so the two agree on whether an override exists.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbViewTableRecord_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbViewTableRecord_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbViewTableRecord_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbViewTableRecord_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbViewTableRecord_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbViewTableRecord_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbViewTableRecord_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbViewTableRecord_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbViewTableRecord_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbViewTableRecord_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbViewTableRecord_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbViewTableRecord_11(SwigDirectorMethodsubOpen);
    // Slot 12 uses swigMethodTypes12, the array the subClose wrapper above also checks, so
    // registration and dispatch agree.
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbViewTableRecord_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbViewTableRecord_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbViewTableRecord_14(SwigDirectorMethodsubHandOverTo);
    // Three checks under one name, kept apart only by their type arrays. A subclass that overrides
    // just the one-argument overload registers slot 17 alone.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbViewTableRecord_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbViewTableRecord_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbViewTableRecord_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbViewTableRecord_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbViewTableRecord_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbViewTableRecord_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbViewTableRecord_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbViewTableRecord_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbViewTableRecord_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbViewTableRecord_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbViewTableRecord_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbViewTableRecord_26(SwigDirectorMethoddxfOutFields_R12);
    // mergeStyle and many of the following slots cover members this class neither declares nor
    // dispatches; only their callbacks are defined here.
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbViewTableRecord_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbViewTableRecord_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbViewTableRecord_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbViewTableRecord_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbViewTableRecord_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbViewTableRecord_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbViewTableRecord_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbViewTableRecord_34(SwigDirectorMethodxmitPropagateModify);
    // Slot 35's array lists a by-ref OdDbIdMapping, so GetMethod finds only an override declared
    // with a ref parameter in that position.
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbViewTableRecord_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbViewTableRecord_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbViewTableRecord_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbViewTableRecord_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbViewTableRecord_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbViewTableRecord_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbViewTableRecord_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbViewTableRecord_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbViewTableRecord_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbViewTableRecord_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbViewTableRecord_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbViewTableRecord_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbViewTableRecord_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbViewTableRecord_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbViewTableRecord_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion and decomposeForSave have two overloads each, slots 50 to 53, told
    // apart by their parameter lists, by-ref types included.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbViewTableRecord_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbViewTableRecord_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbViewTableRecord_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbViewTableRecord_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbViewTableRecord_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbViewTableRecord_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbViewTableRecord_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbViewTableRecord_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbViewTableRecord_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbViewTableRecord_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbViewTableRecord_60(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbViewTableRecord_61(SwigDirectorMethodsetName);
    // Passes every slot, null or not, in order from 0 to 61; the native side knows each callback
    // only by its position in this list.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewTableRecord_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }

  /// <summary>
  /// Reports whether this object's runtime type declares the named method, with these parameter
  /// types, in a class below OdDbViewTableRecord. For a plain OdDbViewTableRecord, GetMethod("isA",
  /// empty array) finds the override in this class; its DeclaringType is OdDbViewTableRecord
  /// itself, and IsSubclassOf is false for the same type, so the result is false. For a subclass
  /// that overrides isA, DeclaringType is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // NonPublic is included so that protected or internal overrides are found too. Binder and
    // modifiers are null, so the lookup goes by the given parameter types.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Members declared only in a base class, such as copyFrom when no subclass overrides it,
    // resolve to that base, which is not a subclass of this type, so they also yield false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbViewTableRecord));
    return hasDerivedMethod;
  }

  /// <summary>
  /// A delegate exists for this callback only when slot 0 was registered. The protocolClass pointer
  /// is wrapped with both flags false and handed to the managed override, and the result's raw
  /// handle goes back; a null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the descriptor that the override gives back. The managed
  /// wrapper is not kept by this call.
  /// </summary>
  private System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Like every void callback below, it does not let a managed exception unwind into the native
  /// caller. Each catch hands the exception to a helper that reports it to the native side, and
  /// then the method ends.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      // The two input exception types and OdError go to throw_native_OdError as exception objects.
      // They are listed before OdError, and C# picks the first catch clause that matches.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      // Any other exception is reduced to its ToString text (type name, message and stack trace),
      // so the native side receives a string, not the exception object.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's enum result to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// The bool from the override is returned to native code as is.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try block sits inside an immediately invoked Func so that a value-returning callback can
  /// use the same handlers as the void ones. After reporting the exception to native code, each
  /// handler rethrows it, because C# requires every path of the lambda to return a value or throw.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
    return (new System.Func<System.IntPtr>(() => {
      try {
        // id() returns an OdDbStub wrapper; only its raw handle is returned to native code.
        System.Runtime.InteropServices.HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return __result.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        // This throw is reached after throw_native_OdError returns; it keeps the lambda from
        // ending without a value.
        throw __e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      }
      catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
        throw __e;
      }
    }))();
  }

  /// <summary>
  /// Wraps pNode as an OdGsCache with both flags false before calling the override. The delegate
  /// returns void, so nothing comes back except through the exception helpers.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache the override gives back; a null cache becomes IntPtr.Zero.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// vd is wrapped as an OdGiViewportDraw for the override, and the uint flag set it returns goes
  /// back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// No arguments to convert; the override's uint flags are returned directly.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Unlike most callbacks that receive an id, this one builds OdDbObjectId with true as the second
  /// argument, as the getters do; removeField__SWIG_0 is the only other callback that does so.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(System.IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The mode arrives as an int and is cast to OdDb_OpenMode. C# does not range-check enum casts,
  /// so an out-of-range int still reaches the override as an enum value. The result goes back as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// When slot 12 is registered, native code calls this method. subClose() here resolves virtually
  /// to the subclass override, and a base.subClose() call inside that override takes the explicit
  /// entry in the wrapper method above.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// erasing passes through as a bool, and the status the override returns goes back as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The new object's pointer is wrapped as OdDbObject with both flags false before the override
  /// runs.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(System.IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// otherId is wrapped with false as the second argument, and both flags pass through unchanged to
  /// the three-argument override, slot 15.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Two-argument overload, slot 16; the same wrapping of otherId with false.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(System.IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// One-argument overload, slot 17; only the id is converted.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(System.IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// A zero pAuditInfo becomes null explicitly, so the override has to accept null; otherwise it
  /// receives a new OdDbAuditInfo wrapper built with false.
  /// </summary>
  private void SwigDirectorMethodaudit(System.IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The DXF filer is wrapped for the override, and the resulting status crosses back as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(System.IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The void DXF output callback; failures reach native code only through the exception helpers.
  /// </summary>
  private void SwigDirectorMethoddxfOut(System.IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Native field reading reaches this when a subclass overrides dwgInFields. If that override
  /// calls base.dwgInFields, the wrapper above sees the override and takes the explicit native
  /// entry, which ends the chain.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(System.IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Same loop-breaking pair as dwgInFields, for slot 22 and the void writer.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(System.IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// DXF reader callback, slot 23; the status goes back as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(System.IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF writer callback, slot 24.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(System.IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// R12 reader callback, slot 25; it calls dxfInFields_R12, not dxfInFields, even though the
  /// delegate signatures are the same.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(System.IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// R12 writer callback, slot 26.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(System.IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The override's enum result is returned as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a managed string through LPWStr marshalling; the OdResBuf handle
  /// returned by the override goes back, IntPtr.Zero if it is null.
  /// </summary>
  private System.IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The result-buffer pointer is wrapped as OdResBuf with both flags false and handed to the
  /// override.
  /// </summary>
  private void SwigDirectorMethodsetXData(System.IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Converts two pointers: the undo filer is wrapped as OdDbDwgFiler and the class as OdRxClass,
  /// matching swigMethodTypes30.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(System.IntPtr pUndoFiler, System.IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with false as the second OdDbObjectId argument, as are the other
  /// callback ids apart from setOwnerId and removeField__SWIG_0.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(System.IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor, slot 32, with the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(System.IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as OdDbObject for the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(System.IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments, so the only work besides the call is exception conversion.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// ownerIdMap arrives as a packed block rather than the mapping itself. director_UnpackData
  /// yields the mapping's original pointer and a pointer to an update function. The override
  /// receives the mapping by ref; if it assigns a different mapping, the finally block reports the
  /// new pointer through that update function, and the packed block is freed on every path.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr ownerIdMap) {
    System.IntPtr swig_ownerIdMap_data_original, swig_ownerIdMap_data_update_ptr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(ownerIdMap, out swig_ownerIdMap_data_original, out swig_ownerIdMap_data_update_ptr);
    // The mapping wrapper is built with flags false, true, unlike the false, false used for the
    // other two arguments, and it is held in a local so that the ref parameter can replace it.
    OdDbIdMapping ownerIdMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swig_ownerIdMap_data_original, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref ownerIdMap_local);
      // The returns in try and in each catch still run the finally block, so the update check and
      // the free happen after success and after a reported exception alike.
      return;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
      return;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
      return;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
      return;
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
      return;
    } finally {
      // If the override leaves ownerIdMap as it was, replacement_cptr equals the original and no
      // update is made; if it assigns another mapping, that mapping's pointer is sent through the
      // update function.
      System.IntPtr replacement_cptr = OdDbIdMapping.getCPtr(ownerIdMap_local).Handle;
      if (swig_ownerIdMap_data_original != replacement_cptr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_ownerIdMap_data_update_ptr, replacement_cptr);
      }
      // Freed last, after the update function pointer taken from the unpacked data has been used.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(ownerIdMap);
    }
  }

  /// <summary>
  /// Both the source and the new object are wrapped as OdDbObject with both flags false.
  /// </summary>
  private void SwigDirectorMethodcopied(System.IntPtr pObject, System.IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Two-argument erased overload, slot 37; the bool passes through as is.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(System.IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// One-argument erased overload, slot 38. Only the parameter count separates it from slot 37
  /// during reflection.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(System.IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The object pointer is wrapped as OdDbObject before the override runs, as in the other
  /// single-object notifications that follow.
  /// </summary>
  private void SwigDirectorMethodgoodbye(System.IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Slot 40; single object, wrapped with both flags false.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(System.IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Slot 41; single object, wrapped with both flags false.
  /// </summary>
  private void SwigDirectorMethodmodified(System.IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Two objects, each wrapped as OdDbObject, matching swigMethodTypes42.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(System.IntPtr pObject, System.IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Slot 43; single object, wrapped with both flags false.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(System.IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Slot 44; single object, wrapped with both flags false.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(System.IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Slot 45; single object, wrapped with both flags false.
  /// </summary>
  private void SwigDirectorMethodunappended(System.IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Slot 46; single object, wrapped with both flags false.
  /// </summary>
  private void SwigDirectorMethodreappended(System.IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Receives an id instead of an object pointer; it is wrapped with false as the second
  /// OdDbObjectId argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(System.IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Slot 48; single object, wrapped with both flags false.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(System.IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// pSource is wrapped as OdRxObject rather than OdDbObject, matching swigMethodTypes49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(System.IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped as the general OdDbFiler type rather than the DWG or DXF filer, and the
  /// version enum goes back as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Single-argument overload, slot 51; the same filer wrapping and int result.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(System.IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast from int to DwgVersion and the replacement id is wrapped with false. The handle of
  /// the returned object goes back, IntPtr.Zero for null.
  /// </summary>
  private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// The extra format int is cast to OdDb_SaveType before the version; this overload is slot 53.
  /// </summary>
  private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Like audit, a zero audit-info pointer becomes null; both ints are cast to their enum types
  /// without range checks.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, System.IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the OdGiDrawable the override gives back.
  /// </summary>
  private System.IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Value-returning, so it uses the lambda form with rethrows. fieldName comes in through LPWStr
  /// marshalling, and the returned id's handle goes back.
  /// </summary>
  private System.IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField) {
    return (new System.Func<System.IntPtr>(() => {
      try {
        // The field pointer is wrapped as OdDbField, and only the handle of the OdDbObjectId the
        // override returns is passed to native code.
        System.Runtime.InteropServices.HandleRef __result = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return __result.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      }
      catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
        throw __e;
      }
    }))();
  }

  /// <summary>
  /// The id is wrapped with true as the second argument, unlike most callback ids; the override's
  /// status goes back as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(System.IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The string overload returns an id handle rather than a status, so it uses the lambda form with
  /// rethrows, as setField does.
  /// </summary>
  private System.IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return (new System.Func<System.IntPtr>(() => {
      try {
        System.Runtime.InteropServices.HandleRef __result = OdDbObjectId.getCPtr(removeField(fieldName));
        return __result.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      }
      catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
        throw __e;
      }
    }))();
  }

  /// <summary>
  /// The class pointer is wrapped as OdRxClass, and the handle of the class the override chooses
  /// goes back.
  /// </summary>
  private System.IntPtr SwigDirectorMethodsaveAsClass(System.IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The override's managed string is marshalled back to native code as an LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  /// <summary>
  /// sName arrives through LPWStr marshalling; failures are converted by the same four handlers as
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string sName) {
    try {
      setName(sName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    }
    catch (System.Exception __e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Parameter-type arrays matched by index to the callback slots. They are read both by the
  /// dispatching wrappers and by SwigDirectorConnect, and being static they are created once for
  /// the type.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload in the GetMethod lookup.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// Lists the enum type, as the managed method declares it, even though the delegate for this slot
  /// carries an int.
  /// </summary>
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDb_OpenMode) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(OdResBuf) };
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes34 = new System.Type[] {  };
  /// <summary>
  /// MakeByRefType marks the ref parameter, so GetMethod matches appendToOwner's ref OdDbIdMapping
  /// signature.
  /// </summary>
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(OdDbObject), typeof(bool) };
  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// out parameters are by-ref types to reflection as well, so MaintReleaseVer is marked with
  /// MakeByRefType here too.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing bool is by-ref for the same reason; slot 53 adds OdDb_SaveType in front of the
  /// same list.
  /// </summary>
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes55 = new System.Type[] {  };
  /// <summary>
  /// A string plus an OdDbField, matching the two-argument setField the callback invokes.
  /// </summary>
  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes60 = new System.Type[] {  };
  /// <summary>
  /// Last slot, 61; any new slot would follow it here and at the end of the director_connect
  /// argument list.
  /// </summary>
  private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(string) };

}
}
