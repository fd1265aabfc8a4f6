/*
 * Wraps a native faceting-settings record. Each property getter and setter forwards to a native
 * field accessor through TD_DbCoreIntegrated_GlobalsPINVOKE, then rethrows any error left in
 * SWIGPendingException. No value is cached on the managed side, so every read goes to the native
 * object, and no range is checked here beyond what the property's numeric type allows. Lifetime
 * follows the same handle-and-ownership scheme as the list wrapper: Dispose frees the native
 * record only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class MeshFaceterSettings : IDisposable {
  /// <summary>
  /// Handle to the native record; HandleRef keeps this wrapper reachable while a native accessor
  /// runs. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native record; the public parameterless constructor always
  /// sets it.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();
  /// <summary>
  /// Wraps an existing native pointer without allocating; cMemoryOwn decides whether Dispose frees
  /// it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public MeshFaceterSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Raw handle for native calls; a null wrapper maps to a zero handle instead of throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MeshFaceterSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~MeshFaceterSettings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears the ownership flag before deleting and zeroes the handle afterwards, so repeated calls
  /// find a zero handle and do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_MeshFaceterSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The double properties pass their value through unchanged; any limit on deviation, ratio or
  /// edge length is applied by native code, if at all.
  /// </summary>
  public double faceterDevSurface {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterDevSurface_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterDevSurface_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double faceterDevNormal {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterDevNormal_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterDevNormal_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double faceterGridRatio {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterGridRatio_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterGridRatio_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double faceterMaxEdgeLength {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterMaxEdgeLength_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterMaxEdgeLength_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The grid properties are ushort, so the type alone limits them to 0 to 65535 before they reach
  /// native code.
  /// </summary>
  public ushort faceterMaxGrid {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterMaxGrid_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ushort ret = TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterMaxGrid_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ushort faceterMinUGrid {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterMinUGrid_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ushort ret = TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterMinUGrid_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ushort faceterMinVGrid {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterMinVGrid_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ushort ret = TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterMinVGrid_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored as a short; the meaning of each mesh type code is defined natively.
  /// </summary>
  public short faceterMeshType {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterMeshType_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.MeshFaceterSettings_faceterMeshType_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Always creates an owning wrapper (true) and never consults MemoryTransaction, unlike the list
  /// constructors, so this object's Dispose or finalizer frees the record.
  /// </summary>
  public MeshFaceterSettings() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_MeshFaceterSettings(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
