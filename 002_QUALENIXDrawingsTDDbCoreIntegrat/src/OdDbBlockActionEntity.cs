/*
 * Wraps a native block action entity in a managed class that sits on OdDbBlockElementEntity. It
 * forwards class lookup, creation, display location, highlighting, drawing, transformation and
 * grip handling to entry points on TD_DbCoreIntegrated_GlobalsPINVOKE. The constructor gives the
 * base an upcast pointer and stores the original pointer in swigCPtr. Every call passes that
 * pointer, then rethrows any exception the native side has queued. Dispose deletes the native
 * entity once, only when owned, then disposes the base.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbBlockActionEntity : OdDbBlockElementEntity {
  /// <summary>
  /// Pointer to the entity as this type, kept apart from the base-class pointer that the
  /// constructor upcasts.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cPtr stays unconverted for this level's own calls, and the base gets the upcast value it needs
  /// for its members.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockActionEntity(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockActionEntity obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Same release order as the other block wrappers. The lock serialises Dispose, and clearing
    // the owner flag first prevents a double delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlockActionEntity(swigCPtr);
        }
        // Zeroing the handle here turns any later use of this wrapper into a null-pointer call,
        // not a call on freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base gets its Dispose call whether or not this level still held a pointer.
      base.Dispose(disposing);
    }
  }

  public static new OdDbBlockActionEntity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The object is converted through its OdRxObject handle, and the result is wrapped as
    // OdDbBlockActionEntity.
    OdDbBlockActionEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockActionEntity>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static lookup of the class descriptor, with no instance pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Reports the class of the actual native entity behind swigCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Extension lookup by protocol class, returned as a plain OdRxObject that the caller must
    // cast.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbBlockActionEntity createObject() {
    // Creates a new native entity and returns it wrapped as this type.
    OdDbBlockActionEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockActionEntity>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new, not override. A call made through an OdDbBlockElementEntity reference runs the
  /// base method, and only calls through this type reach this entry point.
  /// </summary>
  public new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d displayLocation() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_displayLocation(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also declared new, so it hides the base setter in the same way as displayLocation.
  /// </summary>
  public new void setDisplayLocation(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_setDisplayLocation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subHighlight(bool bDoIt, OdDbFullSubentPath pSubId) {
    // The three subHighlight overloads map to three separate native entry points, numbered 0 to 2,
    // so dropped arguments are filled in on the native side, not here.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_subHighlight__SWIG_0(swigCPtr, bDoIt, OdDbFullSubentPath.getCPtr(pSubId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subHighlight(bool bDoIt) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_subHighlight__SWIG_1(swigCPtr, bDoIt);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subHighlight() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_subHighlight__SWIG_2(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SubViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw pVd) {
    // Drawing is handed to the native entity through the viewport-draw handle. Nothing is
    // returned, so errors arrive only as exceptions.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_SubViewportDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult SubTransformBy(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xfm) {
    // The matrix is passed by handle, and the native int status is cast to OdResult.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_SubTransformBy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetGripPoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray gripPoints) {
    // The array is passed as the raw IntPtr from getCPtr(...).Handle and not as a HandleRef. The
    // caller must therefore keep gripPoints reachable until the call returns.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_SubGetGripPoints(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(gripPoints).Handle);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubMoveGripPointsAt(QUALENIX.Kernel.TD_RootIntegrated.OdIntArray indices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d offset) {
    // The indices also go across as a raw IntPtr, while the offset vector keeps its HandleRef.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_SubMoveGripPointsAt(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdIntArray.getCPtr(indices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(offset));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void SubHighlight(bool bDoIt, OdDbFullSubentPath pSubId, bool highlightAll) {
    // This is a separate method from subHighlight above, even though only the case of the name
    // differs, and it adds the highlightAll flag.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_SubHighlight(swigCPtr, bDoIt, OdDbFullSubentPath.getCPtr(pSubId), highlightAll);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Static and keyed by a raw pointer, this reports the native class name. The new keyword hides
    // the base version.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockActionEntity_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
