/*
 * Wraps a native auto-block object that is built from an OdRemoteGeomProxy. The wrapper owns that
 * native object when it is created through the proxy constructor. Disposing or finalizing the
 * wrapper deletes the native object at most once and then zeroes the pointer.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    
public class OdRemoteGeomProxyAutoBlock : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdRemoteGeomProxyAutoBlock(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRemoteGeomProxyAutoBlock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdRemoteGeomProxyAutoBlock() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. The flag is cleared first so a repeated Dispose cannot
        // delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdRemoteGeomProxyAutoBlock(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the proxy's handle, and a null proxy becomes a zero pointer. Any native exception
  /// raised during construction is thrown here.
  /// </summary>
  public OdRemoteGeomProxyAutoBlock(OdRemoteGeomProxy proxy) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdRemoteGeomProxyAutoBlock(OdRemoteGeomProxy.getCPtr(proxy)), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
