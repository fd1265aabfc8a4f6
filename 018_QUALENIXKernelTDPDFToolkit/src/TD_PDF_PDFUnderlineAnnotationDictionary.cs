/*
 * Exposes a native underline annotation dictionary to managed code through its own handle, kept
 * alongside the one held by its text-markup base class. Type queries and the two createObject
 * factories forward to native functions, then turn any pending native exception into a thrown
 * managed one. Dispose frees the native object only if this wrapper owns it, clears the handle and
 * always chains to the base Dispose.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFUnderlineAnnotationDictionary : TD_PDF_PDFTextMarkupAnnotationDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFUnderlineAnnotationDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnderlineAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFUnderlineAnnotationDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFUnderlineAnnotationDictionary(swigCPtr);
        }
        // Zeroing the handle makes later getCPtr calls return a null pointer, even when the object
        // was not owned and nothing was deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock whether or not the handle was already zero, so the base disposal
      // happens on every call.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnderlineAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TD_PDF_PDFTypeId type() {
    // The native function returns an int that is cast back to TD_PDF_PDFTypeId, and a value with
    // no matching enum member still casts without error.
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnderlineAnnotationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFUnderlineAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The document's native pointer, or zero when pDoc is null, is passed with isIndirect, and
    // Helpers.GetObject wraps the returned native object.
    TD_PDF_PDFUnderlineAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFUnderlineAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnderlineAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFUnderlineAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFUnderlineAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFUnderlineAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnderlineAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnderlineAnnotationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
