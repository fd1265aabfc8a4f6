/*
 * Wraps a native CMap dictionary as a subclass of TD_PDF_PDFStreamDictionary, forwarding each call
 * through TD_PDFToolkit_GlobalsPINVOKE. It provides identity, type queries, factories and
 * disposal. Two views of one native pointer are kept: the upcast one in the base and the original
 * in swigCPtr. Every forwarding method rethrows a pending native exception before handing back a
 * value.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class TD_PDF_PDFCMapDictionary : TD_PDF_PDFStreamDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base is built from the SWIGUpcast pointer and the ownership flag, while this class keeps
  /// the original pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFCMapDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMapDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing dictionary without a managed
  /// exception here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(TD_PDF_PDFCMapDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance. Repeated calls skip the native delete because the handle is already zero,
  /// but they still reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Resetting the flag before the delete leaves it false for base.Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCMapDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // Sends the enum as an int. If a native exception is pending, it is thrown instead of
    // returning.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMapDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base, so a TD_PDF_PDFStreamDictionary reference also reaches this one.
  /// </summary>
  public override TD_PDF_PDFTypeId type() {
    // The native int comes back as a TD_PDF_PDFTypeId, unless a pending exception is thrown first.
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMapDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// Hides the base factory so the result is typed as TD_PDF_PDFCMapDictionary, and forwards
  /// isIndirect.
  /// </summary>
  public static new TD_PDF_PDFCMapDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFCMapDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCMapDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMapDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Goes through the native factory that takes only the document.
  /// </summary>
  public static new TD_PDF_PDFCMapDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFCMapDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCMapDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMapDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the class name the native side reports for a bare pointer, hiding the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMapDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
