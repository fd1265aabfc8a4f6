/*
 * Wraps a native extended graphics state dictionary. Calls go to matching
 * TD_PDFToolkit_GlobalsPINVOKE functions with the stored pointer. Each one is followed by a
 * SWIGPendingException check that rethrows native errors. createObject makes a new object for a
 * document through Helpers.GetObject, and Dispose frees the native side only if this wrapper owns
 * it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PdfExtGState : TD_PDF_PDFDictionary {
  /// <summary>
  /// The pointer given to the base is upcast first, while this class keeps the raw pointer for its
  /// own calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PdfExtGState(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PdfExtGState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a HandleRef with a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PdfExtGState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Clearing the owner flag before deleting, and zeroing the handle after, keeps a repeated
  /// Dispose from deleting twice; the base Dispose always follows.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PdfExtGState(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The type id is sent to native code as an int.
  /// </summary>
  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PdfExtGState_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast from int has no range check.
  /// </summary>
  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PdfExtGState_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// The document goes through getCPtr, so null is sent as a zero pointer, and a pending native
  /// error is thrown before returning.
  /// </summary>
  public static TD_PDF_PdfExtGState createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PdfExtGState ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PdfExtGState>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PdfExtGState_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect),true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native entry point that takes only the document.
  /// </summary>
  public static TD_PDF_PdfExtGState createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PdfExtGState ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PdfExtGState>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PdfExtGState_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)),true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and based on an IntPtr, so no wrapper is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PdfExtGState_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holding the pointer in a HandleRef keeps the wrapper alive during native calls, and Dispose
  /// zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}
}
