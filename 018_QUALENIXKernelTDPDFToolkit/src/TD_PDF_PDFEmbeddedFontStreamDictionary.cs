/*
 * Wraps a native embedded-font stream dictionary. Each method sends the stored pointer to a
 * matching TD_PDFToolkit_GlobalsPINVOKE function. It then rethrows any error that native code
 * flagged through SWIGPendingException. createObject makes and wraps a new dictionary for a
 * document. Dispose frees the native object when this wrapper owns it and then passes control to
 * the TD_PDF_PDFStreamDictionary base.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFEmbeddedFontStreamDictionary : TD_PDF_PDFStreamDictionary {
  /// <summary>
  /// The SWIGUpcast result goes to the base constructor, while this class keeps the pointer as
  /// received for its own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFEmbeddedFontStreamDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFontStreamDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a HandleRef with a zero pointer for null, so native code sees a null object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFEmbeddedFontStreamDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Because ownership is cleared before the delete and the handle is zeroed after it, disposing
  /// twice performs at most one native delete, and the base class is disposed each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFEmbeddedFontStreamDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The enum is passed as its int value and the native boolean is returned as is.
  /// </summary>
  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFontStreamDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No check is made that the native int names a defined TD_PDF_PDFTypeId member.
  /// </summary>
  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFontStreamDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// The document's pointer comes from getCPtr, so a null document is sent as a zero pointer.
  /// </summary>
  public static TD_PDF_PDFEmbeddedFontStreamDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFEmbeddedFontStreamDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFEmbeddedFontStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFontStreamDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect),true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native entry point that takes no isIndirect argument.
  /// </summary>
  public static TD_PDF_PDFEmbeddedFontStreamDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFEmbeddedFontStreamDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFEmbeddedFontStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFontStreamDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)),true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it can run before a wrapper is built.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFontStreamDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Kept as a HandleRef so the wrapper outlives any native call that is using the pointer; it is
  /// zeroed on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}
}
