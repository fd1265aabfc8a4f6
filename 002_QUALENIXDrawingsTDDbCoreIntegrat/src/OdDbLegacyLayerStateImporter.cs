/*
 * Wraps a native importer that, for a given database, reports whether legacy layer states exist
 * and imports them. The database constructor creates the native object and owns it.
 * hasLegacyLayerStates and importLegacyLayerStates are independent calls, and import does not run
 * the check itself. Dispose or the finalizer deletes the owned native object once and zeroes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class OdDbLegacyLayerStateImporter: global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private object locker = new System.Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLegacyLayerStateImporter(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLegacyLayerStateImporter obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbLegacyLayerStateImporter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, swigCMemOwn is cleared before delete_OdDbLegacyLayerStateImporter and the
  /// handle is zeroed, so repeated calls delete nothing more.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbLegacyLayerStateImporter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the pointer constructor with cMemoryOwn true, so this wrapper deletes the native
  /// importer when disposed. The pending-exception check runs only after the chained constructor
  /// has stored the pointer.
  /// </summary>
  public OdDbLegacyLayerStateImporter(OdDbDatabase pDb) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbLegacyLayerStateImporter(OdDbDatabase.getCPtr(pDb)), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasLegacyLayerStates() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLegacyLayerStateImporter_hasLegacyLayerStates(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result code as OdResult. Nothing here calls hasLegacyLayerStates first.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult importLegacyLayerStates() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLegacyLayerStateImporter_importLegacyLayerStates(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

}

}
