/*
 * Wraps a native PRC geometry base object behind a handle, passing each stream, flag, identifier,
 * name and attribute call to a native function through OdPrcModule_GlobalsPINVOKE. After each
 * native call, any exception the native side left pending is rethrown in .NET. Explicit Dispose
 * and the finalizer share one release path, and the ownership flag decides whether that path
 * deletes the native object.
 */
namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Runtime.InteropServices;

public class OdPrcBaseGeometry : IDisposable {
  /// <summary>
  /// Native pointer for every forwarded call; reset to zero on disposal, so later calls send a null
  /// pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the parameterless constructor sets
  /// it, wrappers built from an existing pointer take the caller's flag.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcBaseGeometry(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcBaseGeometry obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
    // .NET exception being raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdPrcBaseGeometry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit release the finalizer has nothing left to do, so it is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second Dispose call or the finalizer can never free the
          // same object twice.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcBaseGeometry(swigCPtr);
        }
        // Reset even when the object is not owned, so this wrapper no longer refers to native
        // memory it does not control.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public OdPrcBaseGeometry() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcBaseGeometry(), true) {
    // Rethrows a native construction failure instead of returning a wrapper around a failed
    // object.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void prcOut(OdPrcCompressedFiler pStream) {
    // A null stream is passed to native code as a null pointer.
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseGeometry_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void prcIn(OdPrcCompressedFiler pStream) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseGeometry_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBaseInformation(bool value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseGeometry_setBaseInformation(swigCPtr, value);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasBaseInformation() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcBaseGeometry_hasBaseInformation(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcAttributeData attributeData() {
    // Passing false means disposing the returned wrapper never frees the native attribute data.
    OdPrcAttributeData ret = new OdPrcAttributeData(OdPrcModule_GlobalsPINVOKE.OdPrcBaseGeometry_attributeData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcName name() {
    // Passing false as the ownership flag means disposing the returned name never frees the native
    // name.
    OdPrcName ret = new OdPrcName(OdPrcModule_GlobalsPINVOKE.OdPrcBaseGeometry_name__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifier(uint value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseGeometry_setIdentifier(swigCPtr, value);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint identifier() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcBaseGeometry_identifier(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setname(OdPrcName value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseGeometry_setname(swigCPtr, OdPrcName.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setattributeData(OdPrcAttributeData value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseGeometry_setattributeData(swigCPtr, OdPrcAttributeData.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
