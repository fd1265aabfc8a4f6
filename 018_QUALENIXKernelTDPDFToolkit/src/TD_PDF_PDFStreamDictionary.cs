/*
 * Wraps a native stream dictionary object for managed callers. Two createObject overloads build a
 * new native object from a document handle, one passing an explicit isIndirect flag and one
 * without it, and wrap the returned pointer. Instance calls use the stored handle until Dispose,
 * under a lock on the instance, frees owned native memory and zeroes the handle.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
 using System;
 using System.Runtime.InteropServices;
 using QUALENIX.Kernel.TD_RootIntegrated;
public class TD_PDF_PDFStreamDictionary : TD_PDF_PDFDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFStreamDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStreamDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFStreamDictionary obj) {
    // Static so callers can get a handle for a possibly null wrapper; null yields a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the native side was already released, so the delete step is skipped
      // entirely.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFStreamDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStreamDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStreamDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFStreamDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The new native pointer is wrapped before the pending exception check, which throws instead
    // of returning that wrapper if the native call failed.
    TD_PDF_PDFStreamDictionary ret = Helpers.GetObject<TD_PDF_PDFStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStreamDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFStreamDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFStreamDictionary ret = Helpers.GetObject<TD_PDF_PDFStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStreamDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper and returns the class name reported by the native
    // side, or throws if that call left an exception pending.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStreamDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
