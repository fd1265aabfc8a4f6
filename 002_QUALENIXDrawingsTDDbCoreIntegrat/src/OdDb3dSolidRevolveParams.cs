/*
 * Wraps a native revolve-parameter object through P/Invoke calls. The public constructor allocates
 * the object and owns it, and Dispose frees it once. The properties read and write its angle,
 * axis, entity and option fields one native call at a time. Each property accessor and the default
 * constructor check for a pending native exception and rethrow it as a managed one. Object-valued
 * getters return null for a zero pointer, otherwise a wrapper that does not own the native memory.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Drawings;

public class OdDb3dSolidRevolveParams : OdDb3dSolidGeomParams {
  private HandleRef swigCPtr;
    private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDb3dSolidRevolveParams(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  new public static HandleRef getCPtr(OdDb3dSolidRevolveParams obj) {
    // A null wrapper maps to a zero handle, so setters given null pass a null pointer to the
    // native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on the same instance.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
          // free the same native object twice.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDb3dSolidRevolveParams(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip straight to the base call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs whether or not this level had a handle to release.
      base.Dispose(disposing);
    }
  }

  public double revolveAngle {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_revolveAngle_set(swigCPtr, value);
      // SWIG records native errors instead of letting them cross the boundary, so this check turns
      // them into a managed exception after the call.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_revolveAngle_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double startAngle {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_startAngle_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_startAngle_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes only the handle of the given point to the native call.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d axisPoint {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_axisPoint_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_axisPoint_get(swigCPtr);
      // The wrapper is created with cMemoryOwn false, so disposing it frees no native memory, and
      // its validity depends on the native object it came from.
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d axisDir {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_axisDir_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_axisDir_get(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(cPtr, false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdDbEntity revolveEntity {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_revolveEntity_set(swigCPtr, OdDbEntity.getCPtr(value));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_revolveEntity_get(swigCPtr);
      // As with the other getters, a zero pointer yields null, and any other value yields a
      // non-owning OdDbEntity wrapper.
      OdDbEntity ret = (cPtr == IntPtr.Zero) ? null : new OdDbEntity(cPtr, false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdDbRevolveOptions options {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_options_set(swigCPtr, OdDbRevolveOptions.getCPtr(value));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDb3dSolidRevolveParams_options_get(swigCPtr);
      OdDbRevolveOptions ret = (cPtr == IntPtr.Zero) ? null : new OdDbRevolveOptions(cPtr, false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native object is created with ownership set to true, so Dispose on this wrapper deletes
  /// it.
  /// </summary>
  public OdDb3dSolidRevolveParams() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDb3dSolidRevolveParams(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
