/*
 * Wraps a native caret annotation dictionary, derived from TD_PDF_PDFMarkupAnnotationDictionary,
 * so managed code can create it for a TD_PDF_PDFDocument, read its type and test kinds.
 * Construction passes an upcast pointer to the markup base and keeps the original in swigCPtr.
 * Every later call forwards swigCPtr to TD_PDFToolkit_GlobalsPINVOKE and then raises any pending
 * native exception. Dispose deletes the native object once, if owned, before disposing the base.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class TD_PDF_PDFCaretAnnotationDictionary : TD_PDF_PDFMarkupAnnotationDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFCaretAnnotationDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCaretAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // The markup base received the pointer converted by
    // TD_PDF_PDFCaretAnnotationDictionary_SWIGUpcast, while this class keeps the pointer it was
    // given for its own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFCaretAnnotationDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCaretAnnotationDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs inside the lock, after this level's handle is cleared, whether or not anything
      // was deleted.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCaretAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCaretAnnotationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  public static TD_PDF_PDFCaretAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // Both overloads wrap the new native pointer with Helpers.GetObject and rely on getCPtr, which
    // turns a null pDoc into a zero pointer.
    TD_PDF_PDFCaretAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCaretAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCaretAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFCaretAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFCaretAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCaretAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCaretAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCaretAnnotationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
