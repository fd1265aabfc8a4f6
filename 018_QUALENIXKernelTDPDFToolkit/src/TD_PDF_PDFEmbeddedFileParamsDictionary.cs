/*
 * Wraps a native embedded-file parameters dictionary so managed code can create, query and release
 * it. Each method passes the stored native pointer to a matching entry point in
 * TD_PDFToolkit_GlobalsPINVOKE. It then checks SWIGPendingException and rethrows any error the
 * native side recorded before returning the result. The createObject overloads build a new object
 * for a document. Dispose frees the native object only when this wrapper owns it, and then hands
 * off to the base class.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFEmbeddedFileParamsDictionary : TD_PDF_PDFDictionary {
  /// <summary>
  /// The base class gets the pointer converted by the SWIGUpcast call, while this class keeps the
  /// unconverted pointer for its own native calls, so each level reaches the native object through
  /// its own type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFEmbeddedFileParamsDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileParamsDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with a zero pointer, so native code receives a null pointer
  /// instead of the call throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFEmbeddedFileParamsDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Clearing swigCMemOwn before the delete call and zeroing the handle afterwards mean a second
  /// Dispose deletes nothing; base.Dispose runs on every call, even when the handle is already
  /// zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFEmbeddedFileParamsDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The type id crosses to native code as its int value.
  /// </summary>
  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileParamsDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum, so a value with no named member still comes back
  /// without an error.
  /// </summary>
  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileParamsDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// The result of the native call is passed to Helpers.GetObject with the arguments true and
  /// false, and a pending native error is thrown before anything is returned.
  /// </summary>
  public static TD_PDF_PDFEmbeddedFileParamsDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFEmbeddedFileParamsDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFEmbeddedFileParamsDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileParamsDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect),true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload calls a separate native entry point that takes no isIndirect flag.
  /// </summary>
  public static TD_PDF_PDFEmbeddedFileParamsDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFEmbeddedFileParamsDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFEmbeddedFileParamsDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileParamsDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)),true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw IntPtr rather than a wrapper, so it can be used before any wrapper object
  /// exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileParamsDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Held as a HandleRef so this wrapper stays reachable for the garbage collector while a native
  /// call that uses the pointer is running; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}
}
