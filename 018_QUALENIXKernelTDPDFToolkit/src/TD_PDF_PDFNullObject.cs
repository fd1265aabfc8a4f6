/*
 * Wraps a native PDF null object so managed code can create one in a document, ask its type, and
 * export it. Each method forwards the stored handle to TD_PDFToolkit_GlobalsPINVOKE and rethrows
 * any error the native side left pending before returning. Dispose deletes the native object only
 * while this wrapper owns it, and then zeroes the handle so later calls receive a zero pointer.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFNullObject : TD_PDF_PDFObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFNullObject(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNullObject_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class gets the upcast pointer, and this class keeps the original pointer for its
    // own native calls.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFNullObject obj) {
    // Null maps to a zero handle rather than throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deletion, so a second Dispose on the same
          // instance does not free the object again.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFNullObject(swigCPtr);
        }
        // The handle is zeroed even when the memory belonged to someone else, so this wrapper
        // never reuses a pointer after Dispose.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base Dispose is called on every pass, including after the handle was already cleared.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNullObject_isKindOf(swigCPtr, (int)objType);
    // After each native call, any error left pending is raised as a managed exception instead of
    // the result being returned.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    // The int from native code is cast to the enum without checking its range.
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNullObject_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNullObject createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // A null document is sent as a zero handle, and the pointer that comes back is wrapped by
    // Helpers.GetObject.
    TD_PDF_PDFNullObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNullObject>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNullObject_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNullObject createObject(TD_PDF_PDFDocument pDoc) {
    // Without isIndirect, the native overload decides that choice.
    TD_PDF_PDFNullObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNullObject>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNullObject_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    // The returned bool comes straight from the native export.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNullObject_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // This works from a bare pointer, so no wrapper needs to exist first.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNullObject_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
