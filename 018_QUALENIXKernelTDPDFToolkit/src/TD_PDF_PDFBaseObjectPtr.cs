/*
 * Wraps a native smart pointer to a PDF base object and exposes the object it points to plus a
 * null test. The wrapper owns its native handle according to cMemoryOwn and frees it through the
 * same guarded Dispose pattern as the object wrappers. Objects handed out by get never own their
 * native memory.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFBaseObjectPtr : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFBaseObjectPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFBaseObjectPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TD_PDF_PDFBaseObjectPtr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFBaseObjectPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TD_PDF_PDFBaseObject get() {
    IntPtr cPtr = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBaseObjectPtr_get(swigCPtr);
    // A zero native pointer becomes null. Otherwise the object is wrapped as the base type with
    // ownership false, so disposing the result never deletes the object the smart pointer still
    // refers to. The pending-exception check happens after the wrapper is built.
    TD_PDF_PDFBaseObject ret = (cPtr == IntPtr.Zero) ? null : new TD_PDF_PDFBaseObject(cPtr, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNull() {
    // The null test is asked of the native pointer, so it can be used before get to avoid
    // receiving a null result.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBaseObjectPtr_isNull(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
