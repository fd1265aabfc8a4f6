/*
 * Wraps a native annotation scale object in a managed class whose methods each pass the held
 * native handle to a P/Invoke entry point, then check the pending-exception flag and rethrow any
 * recorded native error before returning. The constructor stores the handle, and Dispose clears it
 * after deleting the native object when this wrapper owns its memory. The static members cast,
 * desc and createObject need no instance handle. Objects returned by cast, createObject, desc, isA
 * and queryX come back through Helpers.GetRXObject, with the first flag true for cast and
 * createObject and false for the other three. After Dispose, every instance method passes a zero
 * handle to the native side.
 */
namespace QUALENIX.Drawings { namespace TD_DbCoreIntegrated {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbAnnotationScale : OdDbObjectContext {
  /// <summary>
  /// This level's own pointer to the native object; the base class receives an upcast pointer
  /// instead. HandleRef keeps this wrapper reachable for the duration of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAnnotationScale(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAnnotationScale obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into native calls
    // without a separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, and base.Dispose runs whether or not the handle was
  /// already zero, so every level clears its own handle. Calling it a second time finds a zero
  /// handle and skips the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete, so a repeated Dispose or a
            // base-class Dispose reading the same flag cannot delete the object a second time.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbAnnotationScale(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null pObj reaches the native cast as a zero handle, and what comes back depends on that
  /// native cast.
  /// </summary>
  public static OdDbAnnotationScale cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAnnotationScale ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAnnotationScale>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are stored rather than thrown across the interop boundary, so this check must
    // follow the call directly. Otherwise the error would stay pending and surface on some later,
    // unrelated call.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the class descriptor, made without any instance handle.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass is passed as a zero handle, and the returned object is wrapped with the
  /// first flag false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native object and wraps it with the first flag true, the same way cast does.
  /// </summary>
  public static OdDbAnnotationScale createObject() {
    OdDbAnnotationScale ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAnnotationScale>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string getName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_getName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Failures reported as a status code come back only in the returned OdResult. Only errors left
  /// pending by the native side raise an exception, so callers must inspect the result.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult setName(string name) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_setName(swigCPtr, name);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw native pointer unwrapped, so no managed lifetime management applies to it.
  /// </summary>
  public override IntPtr uniqueIdentifier() {
    IntPtr ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_uniqueIdentifier(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string collectionName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_collectionName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pSource is passed as a zero handle, and any failure shows up only as a pending
  /// exception because nothing is returned.
  /// </summary>
  public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pSource) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getPaperUnits() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_getPaperUnits(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native status rather than throwing, so a rejected value leaves the caller to
  /// inspect the OdResult.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setPaperUnits(double dPaperUnits) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_setPaperUnits(swigCPtr, dPaperUnits);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getDrawingUnits() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_getDrawingUnits(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setDrawingUnits(double dDrawingUnits) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_setDrawingUnits(swigCPtr, dDrawingUnits);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dScale receives whatever the native call writes, and the returned OdResult says whether that
  /// value is usable.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getScale(out double dScale) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_getScale(swigCPtr, out dScale);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getIsTemporaryScale() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_getIsTemporaryScale(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed through as a raw pointer with no wrapper or null handling on the managed
  /// side.
  /// </summary>
  public virtual bool matchScaleId(IntPtr id) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_matchScaleId(swigCPtr, id);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class before any managed
  /// wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScale_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} }
