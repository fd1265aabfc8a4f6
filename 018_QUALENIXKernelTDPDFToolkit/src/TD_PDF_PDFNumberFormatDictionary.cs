/*
 * Wraps a native PDF dictionary object that is a number-format dictionary, so managed code can
 * create one in a document, ask its type, and dispose of it; other dictionary behaviour comes from
 * the base TD_PDF_PDFDictionary. Each method forwards the stored handle to
 * TD_PDFToolkit_GlobalsPINVOKE and rethrows any error the native side left pending. Dispose
 * deletes the native object only when this wrapper owns it, then zeroes the handle.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFNumberFormatDictionary : TD_PDF_PDFDictionary {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFNumberFormatDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberFormatDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base dictionary wrapper gets the upcast pointer, and this class keeps the original
    // pointer for its own calls.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFNumberFormatDictionary obj) {
    // Null becomes a zero handle rather than an exception.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two threads from both deleting the same native object.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first means that a repeated Dispose does not delete again.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFNumberFormatDictionary(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the memory.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base Dispose is called on every pass.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The type id is passed as an int, and the native object decides the answer.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberFormatDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    // The int result is cast to the enum without a range check.
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberFormatDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNumberFormatDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // A null document is sent as a zero handle, and the result is wrapped by Helpers.GetObject.
    TD_PDF_PDFNumberFormatDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNumberFormatDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberFormatDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNumberFormatDictionary createObject(TD_PDF_PDFDocument pDoc) {
    // When isIndirect is omitted, the native overload chooses it.
    TD_PDF_PDFNumberFormatDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNumberFormatDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberFormatDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // This uses a bare pointer, so no wrapper is needed to ask.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberFormatDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
