/*
 * Lets managed code ask a native intersection protocol-extension object for the intersection
 * points of two entities. Each method forwards its arguments and the held native pointer through
 * TD_DbCoreIntegrated_GlobalsPINVOKE, then checks SWIGPendingException and rethrows anything the
 * native call recorded before it returns. The six intersectWith overloads differ only in two ways:
 * whether a projection plane is given, and how many trailing marker pointers are passed. Lifetime
 * is shared with the base wrapper: Dispose releases this level's native object at most once, then
 * hands on to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class OdDbEntityIntersectionExtPE : OdDbEntityIntersectionPE {
  /// <summary>
  /// Holds the native pointer exactly as it was passed in. The base class gets the upcast pointer
  /// instead, so each level keeps its own view of the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new System.Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbEntityIntersectionExtPE(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbEntityIntersectionExtPE obj) {
    // A null wrapper maps to a HandleRef holding IntPtr.Zero. The intersectWith overloads can
    // therefore take null entities without a NullReferenceException, and the native side receives
    // a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing at once cannot both see a non-zero handle. The
  /// ownership flag is cleared before delete_OdDbEntityIntersectionExtPE and the handle is zeroed
  /// afterwards. A second call finds IntPtr.Zero and goes straight to base.Dispose. A wrapper built
  /// with cMemoryOwn false only has its handle zeroed, and its native object is not deleted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbEntityIntersectionExtPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Reached on every call, even when the handle was already zero, so the base wrapper's own
      // cleanup always runs, still inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base class's cast with new. The returned smart-pointer wrapper is built with its
  /// owning flag set to true. A null pObj is sent to native code as a zero pointer through
  /// OdRxObject.getCPtr.
  /// </summary>
  public static new SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t ret = new SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    // Native errors do not arrive as return values; the native call records them in
    // SWIGPendingException, and this check throws the recorded exception, discarding ret. The same
    // check follows every native call in this class.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. The native class descriptor pointer is turned into a managed
  /// OdRxClass by Helpers.GetRXObject.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, this passes swigCPtr, so the descriptor is asked of this instance's native object
  /// rather than of the class.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up protocolClass on this instance's native object. A null protocolClass goes over as a
  /// zero pointer, and the native result is wrapped through Helpers.GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and returns it in an owning smart-pointer wrapper, not as an
  /// OdDbEntityIntersectionExtPE.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t createObject() {
    SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t ret = new SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_createObject(), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual rather than override, so this form with two markers starts at this level.
  /// intType is cast to int, and the native int result is cast back to OdResult; a code the enum
  /// does not name still comes back as an OdResult value.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, QUALENIX.Kernel.TD_RootIntegrated.Intersect intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray points, IntPtr thisGsMarker, IntPtr otherGsMarker) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(points).Handle, thisGsMarker, otherGsMarker);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Overrides the base form that takes only thisGsMarker. It calls its own native entry point
  /// (__SWIG_1) rather than delegating to the form with two markers, so each overload reaches
  /// native code independently.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, QUALENIX.Kernel.TD_RootIntegrated.Intersect intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray points, IntPtr thisGsMarker) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(points).Handle, thisGsMarker);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Shortest form without a projection plane; no marker pointers are passed at all.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, QUALENIX.Kernel.TD_RootIntegrated.Intersect intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray points) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_2(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(points).Handle);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same as the first overload, with projPlane passed before points. It is also declared virtual,
  /// and OdGePlane.getCPtr turns a null plane into a zero pointer.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, QUALENIX.Kernel.TD_RootIntegrated.Intersect intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane projPlane, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray points, IntPtr thisGsMarker, IntPtr otherGsMarker) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_3(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(projPlane), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(points).Handle, thisGsMarker, otherGsMarker);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Form with a projection plane and only thisGsMarker; it overrides the base and uses native
  /// entry point __SWIG_4.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, QUALENIX.Kernel.TD_RootIntegrated.Intersect intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane projPlane, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray points, IntPtr thisGsMarker) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_4(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(projPlane), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(points).Handle, thisGsMarker);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Form with a projection plane and no markers; it overrides the base and uses native entry point
  /// __SWIG_5.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, QUALENIX.Kernel.TD_RootIntegrated.Intersect intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane projPlane, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray points) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_5(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(projPlane), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(points).Handle);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

}

}
